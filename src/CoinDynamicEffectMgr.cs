/*
 * Runs a pooled "coins fly to a target" effect. Init creates an ObjectPool whose factory
 * instantiates copies of the prefab. Each Start1v1WinEffect overload fills one reused DBData and
 * passes it to DynamicEffect.StartEffect, which takes num objects from the pool through ObtainDB.
 * Finished objects come back through FreeDB. Init must be called before any effect starts.
 */
using UnityEngine;

public class CoinDynamicEffectMgr : DynamicEffect
{
	private GameObject m_Prefab;
	private ObjectPool<DynamicObject> m_Pool;
	private Transform m_GroupTf;
	private DBData dbData = null;
	//-------------------------------------------
	//初始化
	//-------------------------------------------
	public void Init (Transform groupTf, GameObject prefab, int initPoolSize, int poolAddSize)
	{
		m_GroupTf = groupTf;
		m_Prefab = prefab;
		m_Pool = new ObjectPool<DynamicObject> (initPoolSize, poolAddSize);
		m_Pool.NewObject = NewDynamicObject;
		m_Pool.Init ();
	}
	private DynamicObject NewDynamicObject ()
	{
		GameObject go = GameObject.Instantiate (m_Prefab) as GameObject;
		// Pooled coins are kept across scene loads.
		GameObject.DontDestroyOnLoad (go);
		DynamicObject bullet = new DynamicObject (go);
		bullet.defaultParentTf = m_GroupTf;
		// IReset parents the new object under the group and deactivates it, so it enters the pool
		// hidden.
		bullet.IReset ();
		return bullet;
	}
	
	//回收
	public override void FreeDB (DynamicObject db)
	{
		m_Pool.Free (db);
	}
	
	//取出
	public override DynamicObject ObtainDB ()
	{	
		return m_Pool.Obtain ();
	}
	
	public CoinDynamicEffectMgr Start1v1WinEffect (int num, Vector3 startPot, Vector3 endPot, float delay)
	{
		// A single DBData is reused; StartEffect copies its values into each object right away, so
		// later calls do not change coins already in flight.
		if (dbData == null)
			dbData = new DBData ();
		// IReset clears only num, type and parentTf; every other field is assigned below.
		dbData.IReset ();
		dbData.spriteName = "Coin";
		dbData.num = num;
		dbData.startPot = startPot;
		dbData.endPot = endPot;
		dbData.delayTime = delay;
		dbData.startScale = Vector3.one;
		dbData.endScale = Vector3.one;
		dbData.type = DynamicEffectType.COIN;
		dbData.parentTf = m_GroupTf;
		
		// Coins launch with x velocity in -2..2 and y velocity in 2..5, and switch to the tween
		// toward endPot once their y velocity drops below -5.
		dbData.spawnOverVy = -5f;
		dbData.minVelocity = new Vector3 (-2f, 2f, 0f);
		dbData.maxVelocity = new Vector3 (2f, 5f, 0f);
		
		base.StartEffect (dbData);
		
		return this;
	}
	
	
	/// <summary>
	/// Same as the other overload, but the caller supplies the launch velocity range and the switch
	/// threshold; delay defaults to 0.
	/// </summary>
	public CoinDynamicEffectMgr Start1v1WinEffect (int num, Vector3 minVelocity, Vector3 maxVelocity, float spawnOverVy, Vector3 startPot, Vector3 endPot, float delay = 0)
	{
		if (dbData == null)
			dbData = new DBData ();
		dbData.IReset ();
		dbData.spriteName = "Coin";
		dbData.num = num;
		dbData.startPot = startPot;
		dbData.endPot = endPot;
		dbData.delayTime = delay;
		dbData.startScale = Vector3.one;
		dbData.endScale = Vector3.one;
		dbData.type = DynamicEffectType.COIN;
		dbData.parentTf = m_GroupTf;
		//--------------------------
		dbData.spawnOverVy = spawnOverVy;
		dbData.minVelocity = minVelocity;
		dbData.maxVelocity = maxVelocity;
		//--------------------------		
		base.StartEffect (dbData);
		
		return this;
	}	
}

/// <summary>
/// Parameters for one effect launch, read by DynamicEffect.StartEffect and copied into each
/// DynamicObject by its Init.
/// </summary>
public class DBData : IPoolable
{	
	public int num;//数量
	public Vector3 startPot;
	public Vector3 endPot;
	public Vector3 startScale;
	public Vector3 endScale;
	public DynamicEffectType type;
	public Transform parentTf;
	public float delayTime;
	//------------
	public string spriteName;
	public Vector3 minVelocity;
	public Vector3 maxVelocity;
	public float spawnOverVy = -5f;
	
	public DBData ()
	{
	}
	
	public void IReset ()
	{
		num = 0;
		type = DynamicEffectType.EMPTY;
		parentTf = null;
	}
	
	public void IDestory ()
	{
	}
}
