/*
 * One pooled flying sprite. Init copies the launch parameters, places it at the start position,
 * picks a random velocity and sizes the sprite to its atlas size. Update waits delayTime using
 * NGUI RealTime frame time, then runs a ballistic phase under gravity -10. When vertical velocity
 * drops below spawnOverVy it hands off to a world-space TweenPosition toward endPot while scaling
 * toward endScale. _Reset restores defaults for pool reuse.
 */
using UnityEngine;

/// <summary>
/// Dynamic object
///动态对象类
/// 1.金币
///2.技能
/// </summary>
public class DynamicObject: IPoolable
{
	public Transform defaultParentTf;
	public GameObject go; //预制件
	
	public float delayTime;
	public Vector3 startPot;
	public Vector3 endPot;
	
	public float time;
	public bool isShow;
	
	public float spawnOverVy = -3f;
	public bool spawnOver;
	
	public bool isOver;
	
	public Vector3 velocity;
	
	public bool isScale;
	public Vector3 endScale;
	
	public DynamicEffectType type;
	
	public DynamicObject ()
	{
	}
	
	public DynamicObject (GameObject go)
	{
		this.go = go;
	}

	//+++++++++++++++++++++++++++
	//TweenPosition
	//+++++++++++++++++++++++++++
	public void Update ()
	{
		if (!isShow) {
			// Example: launched with vy 5 and a threshold of -5, it falls for about one second of
			// frame time before the tween starts.
			if (time > delayTime) {
				isShow = true;
				go.SetActiveRecursively (true);
				_Update ();
			}
			time += RealTime.deltaTime;
			return;
		}
		_Update ();
	}
#region Position
	//----------------------------
	private Vector3 tmp;
	
	//重力
	private float gravity = -10;	
	public virtual void _Update ()
	{		
		if (spawnOver) {
			UpdateTransformAndScale ();
		} else {
			UpdateSpawn ();
		}
	}	
	
	private void UpdateSpawn ()
	{
		//velocity
		velocity.y += gravity * RealTime.deltaTime;
		tmp = go.transform.position;
		tmp += velocity * RealTime.deltaTime;
		go.transform.position = tmp;
		
		if (velocity.y < spawnOverVy) {
			spawnOver = true;
			StartTweenPosition();			
		}
	}
	
	public void StartTweenPosition()
	{
		TweenPosition tween = go.GetComponent<TweenPosition>();
		tween.worldSpace = true;
		// The tween starts from the current position so there is no jump when the ballistic phase
		// ends.
		tween.from = go.transform.position; 			
		tween.to = endPot;
		tween.ResetToBeginning();
		tween.enabled = true;
	}
	
	private void UpdateTransformAndScale ()
	{
		// Arrival is within 0.1 units (a squared distance of 0.01); the tween is then disabled and
		// the owning effect frees the object.
		if (Vector3.SqrMagnitude (endPot - go.transform.position) < 0.01f) {
			isOver = true;
			go.GetComponent<TweenPosition> ().enabled = false;		
		}
		
		if (isScale) {
			// Scale eases toward endScale by deltaTime × 4 of the remaining gap each frame.
			go.transform.localScale = Vector3.Lerp (go.transform.localScale, endScale, RealTime.deltaTime * 4);
		}		
	}
#endregion
	
	//+++++++++++++++++++

	public void IReset ()
	{
		_Reset ();
	}
	
	public virtual void _Reset ()
	{
		// Reparenting to defaultParentTf on reset brings pooled objects back under the effect
		// group.
		go.transform.parent = defaultParentTf;
		go.SetActiveRecursively (false);
		delayTime = 0;	
		startPot = Vector3.zero;
		endPot = Vector3.zero;
		time = 0f;
		isShow = false;	
		
		spawnOver = false;
		isOver = false;
		
		velocity = Vector3.zero;	
		isScale = true;
		endScale = Vector3.one;	
		type = DynamicEffectType.EMPTY;
		
		spawnOverVy = -3;
		
		
	}
	
	public void IDestory ()
	{
		if (go != null) {
			GameObject.Destroy (go);
		}
	}
	
	public virtual void Init (DBData data)
	{
		Util3D.SetParent (data.parentTf, go.transform);
		
		startPot = data.startPot;
		endPot = data.endPot;
		go.transform.position = data.startPot;
		go.transform.localScale = data.startScale;
		
		float vx = Random.Range (data.minVelocity.x, data.maxVelocity.x);
		float vy = Random.Range (data.minVelocity.y, data.maxVelocity.y);
		velocity = new Vector3 (vx, vy, 0);
		
		delayTime = data.delayTime;
		type = data.type;
		
		spawnOverVy = data.spawnOverVy;
		
		//---------------------
		
		UISprite s = go.GetComponent<UISprite> ();
		s.spriteName = data.spriteName;		
		//resizeTo 1.0
		
		UISpriteData uiSpriteData = s.GetAtlasSprite ();
		// The sprite is sized to its atlas size including padding; for example, width 40 with 2
		// padding on each side gives 44.
		int w = uiSpriteData.width + uiSpriteData.paddingLeft + uiSpriteData.paddingRight;
		int h = uiSpriteData.height + uiSpriteData.paddingTop + uiSpriteData.paddingBottom;
		s.SetDimensions (w, h);
	}
	
	
}
