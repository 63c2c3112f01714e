/*
 * Runs callbacks after a delay. The manager ticks its list of DelayEvent objects on each Update
 * call and drops those whose timer has run out. The object returned by DelayEvent.Instance() owns
 * the shared ObjectPool. Events are obtained from that pool and freed back to it, both when they
 * finish and when Init clears the list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
///  延時事件
///  例子:
///     DelayEventManager.Instance().AddDelayEvent(CloseGuide, 1f);
///     void CloseGuide()
///     {
///		     CloseAll();
///	    }
/// 
/// </summary>
public class DelayEventManager{
	private List<DelayEvent> delayEvents;
	
	public DelayEventManager(){
		delayEvents = new List<DelayEvent>();
	}
	
	public void Init()
	{
		// Every pending event goes back to the pool before the list is cleared, and none of their
		// callbacks run.
		for (int i = 0; i < delayEvents.Count; i++ )
		{
			DelayEvent.Instance().pools.Free(delayEvents[i]);
		}
		
		delayEvents.Clear();
	}
	
	public void Update()
	{
		int count = delayEvents.Count;
		if (count == 0) {
			return;
		}

		DelayEvent v;
		for (int i = 0; i < delayEvents.Count; i++)
		{
			v = delayEvents[i];
			// Update runs the callback before returning true. Stepping i back keeps the element
			// that slid into slot i from being skipped. The loop rereads Count, so events added by
			// a callback are ticked in the same pass.
			if(v.Update())
			{
				delayEvents.Remove(v);
				i--;
				
				DelayEvent.Instance().pools.Free(v);
			}
		}
	}
	
	public void AddDelayEvent(DelayEvent delayEvent)
	{
		delayEvents.Add(delayEvent);
	}
	
	public void AddDelayEvent(DelayEvent.Delegate_DelayHandle callback, float delayTime)
	{
		DelayEvent delayEvent = DelayEvent.Instance().pools.Obtain();
		
		delayEvent.delayTime = delayTime;
		delayEvent.OnDelay = callback;
		
		delayEvents.Add(delayEvent);
	}
}

public class DelayEvent : IPoolable{
    private static DelayEvent g_Instance;
    #region 对象产生器

    public ObjectPool<DelayEvent> pools;//所有 DelayEvent 的缓存池

    #endregion
    public Delegate_DelayHandle OnDelay;
	/// delayTime 后执行 OnDelay
	private float time;
	public float delayTime;
	public bool ignoreTimeScale = true;
	
	public DelayEvent(){
        InitPools();
	}
	
	/// <summary>
	/// Pooled events come from this constructor, which skips InitPools, so only the Instance()
	/// object builds a pool.
	/// </summary>
	private DelayEvent(float delayTime) {    
        this.delayTime = delayTime;
	}
    public static DelayEvent Instance() {
        if (g_Instance == null) {
            g_Instance = new DelayEvent();
        }
        return g_Instance;
    }

    #region 方法

    public void InitPools() {
        pools = new ObjectPool<DelayEvent>(10, 5);
        pools.NewObject = NewDelayEvent;
        pools.Init();
    }

    /// <summary>
    /// 产生新的 DelayEvent
    /// </summary>
    DelayEvent NewDelayEvent() {
        return new DelayEvent(0);
    }


    public bool Update()
	{
		float delta;
		if (ignoreTimeScale)
            delta = RealTime.deltaTime;
        else
            delta = Time.deltaTime;
			
		// The check runs before time advances, so the callback fires one call after time reaches
		// delayTime. With delayTime 1 and steps of 0.4 it fires on the fourth call; with delayTime
		// 0 it fires on the first.
		if(time >= delayTime)
		{
			if(OnDelay != null)
				OnDelay();
			
			return true;
		}
		time += delta;
		return false;
	}
	

    #endregion

    #region 接口方法
    public void IDestory() {
    }

    public void IReset() {
        time = 0;
        delayTime = 0;
        ignoreTimeScale = true;
    }

    #endregion

    #region 自定义委托
    public delegate void Delegate_DelayHandle();

    #endregion
}
