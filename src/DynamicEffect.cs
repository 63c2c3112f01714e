/*
 * Base class for effects made of many DynamicObjects. StartEffect takes num objects from ObtainDB,
 * which subclasses supply, then initialises and activates them. Update steps each object, returns
 * finished ones through FreeDB with a sound per arrival, and fires a one-shot completion callback
 * when none are left. Its owner must call Update every frame.
 */
using UnityEngine;
using System.Collections.Generic;

public class DynamicEffect
{
	public delegate void Callback ();

	protected Callback callBack_OnComplete;
	private List<DynamicObject> dynamicObjects = new List<DynamicObject> ();
	
	public DynamicEffect ()
	{
	}

	//获取动态对象
	public virtual DynamicObject ObtainDB ()
	{
		return null;
	}

	//动态对象归还
	public virtual void FreeDB (DynamicObject db)
	{
	}
	
	public virtual void OnCompleted () // 动画播放完
	{
		if (callBack_OnComplete != null) {			
			callBack_OnComplete ();
			// The callback is cleared after it fires, so SetOnComplete must be called again for
			// each effect.
			callBack_OnComplete = null;
		}
	}
	
	public void Update ()
	{
		// With no objects left this returns early, so OnCompleted fires only on the frame the last
		// object finishes. A launch with num 0 never fires it.
		if (this.IsCompleted ())
			return;
		Update_Object ();
	}
	
	private void Update_Object ()
	{
		DynamicObject dynamicObj;
		for (int i= 0; i < dynamicObjects.Count; i++) {
			dynamicObj = dynamicObjects [i];
			dynamicObj.Update ();
			
			//删除
			if (dynamicObj.isOver) {
				FreeDB (dynamicObj);
				dynamicObjects.Remove (dynamicObj);
				// The index steps back after a removal so the next object is not skipped.
				i--; 
				SoundManager.Instance().PlaySound2D(SoundManager.coinLight_ID, 0.8f);
			}
		}
		
		if (IsCompleted ()) // 动画播放完
			OnCompleted ();
	}
	
	public bool IsCompleted ()
	{
		if (dynamicObjects.Count == 0)
			return true;
		return false;
	}
	
	public void SetOnComplete (Callback callback)
	{
		callBack_OnComplete = callback;
	}
	
	public DynamicEffect StartEffect (DBData dbData)
	{
		int num = dbData.num;
		for (int i = 0; i < num; i++) {
			DynamicObject dynamicObj = ObtainDB ();
			dynamicObj.Init (dbData);
			
			dynamicObjects.Add (dynamicObj);
			dynamicObj.go.SetActiveRecursively (true);
		}
		return this;
	}			
}
