/*
 * Hands out pooled instances of two UI item types, UIEventItem and UIRewardItem, through a lazily
 * created singleton manager. Each type has its own ObjectPool<T>. That pool is built on the first
 * GetObject for the type and given a factory that instantiates a prefab loaded from Resources.
 * Loaded prefabs are cached by the type's full name in prefabDict, so each path is loaded from
 * Resources at most once. Free and ResetAll pick the matching pool by comparing typeof(T), and any
 * other T is ignored. Free uses the pool field directly, so GetObject must already have been
 * called for that type.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 任意继承MonoBehaviour的类，希望可以实现对象池管理，那么它需要继承此接口
/// </summary>
public interface IPoolable
{
	// 被回收时，ObjectPool会调用该函数
	void IReset();
	// 销毁时，ObjectPool会调用该函数
	void IDestory();
}

/// <summary>
/// 对象池
/// </summary>
public class ObjectPoolManager
{
	private static ObjectPoolManager _instance;
	public static ObjectPoolManager Instance
	{
		get
		{
			// Created on first access; there is no other way to construct the manager.
			if (_instance == null)
			{
				_instance = new ObjectPoolManager();
			}
			return _instance;
		}
	}
	private Transform _cacheParent;
	public Transform CacheParent
	{
		get{ 
			// Unity's overloaded null check also treats a destroyed object as null, so a destroyed
			// cache root is replaced by a new "CacheParent" object.
			if(_cacheParent==null)
			{ 
				_cacheParent=new GameObject("CacheParent").transform;
			}
			return _cacheParent;
		}
	}
	/// <summary>
	/// 缓存每种T对应的Prefab，由GenItem<T>加载
	/// </summary>
	private Dictionary<string, GameObject> prefabDict;

	/// <summary>
	/// 事件列表对象池
	/// </summary>
	readonly string EventItemPath="VALVIVIO/_Event/UIEventItem";
	private ObjectPool<UIEventItem> _eventItemPool;

	/// <summary>
	/// 奖励列表对象池
	/// </summary>
	readonly string RewardItemPath="VALVIVIO/UI/UIRewardItem";

	private ObjectPool<UIRewardItem> _rewardItemPool;

	/// <summary>
	/// 通过类型获取对象
	/// </summary>
	public T GetObject<T>() where T : MonoBehaviour, IPoolable
	{
		// GenItem reads prefabDict, and GenItem only runs through the pool factories set up below,
		// so the dictionary has to exist before any pool is used.
		if (prefabDict==null)
		{
			prefabDict = new Dictionary<string, GameObject>();
		}
		if (typeof(T) == typeof(UIEventItem))
		{
			if (_eventItemPool==null)
			{
				_eventItemPool=new ObjectPool<UIEventItem>(1, 1);
				_eventItemPool.NewObject=new ObjectPool<UIEventItem>.Delegate_NewObject(GenEventItem);
			}
			// T is only known to be a MonoBehaviour at compile time, so the pooled UIEventItem
			// goes through object and back to T.
			return Convert.ChangeType(_eventItemPool.Obtain(), typeof(T)) as T;
		}
		if (typeof(T) == typeof(UIRewardItem))
		{
			if (_rewardItemPool==null)
			{
				_rewardItemPool=new ObjectPool<UIRewardItem>(1, 1);
				_rewardItemPool.NewObject=new ObjectPool<UIRewardItem>.Delegate_NewObject(GenRewardItem);
			}
			return Convert.ChangeType(_rewardItemPool.Obtain(), typeof(T)) as T;
		}
		// Any type other than the two handled above gets null and no pool.
		return null;
	}

	private UIEventItem GenEventItem()
	{
		return GenItem<UIEventItem>(EventItemPath);
	}

	private UIRewardItem GenRewardItem()
	{
		return GenItem<UIRewardItem>(RewardItemPath);
	}

	/// <summary>
	/// 生成列表对象
	/// </summary>
	/// <returns>物体对象</returns>
	private T GenItem<T>(string path) where T : MonoBehaviour, IPoolable
	{
		string tKey=typeof(T).FullName;
		if (string.IsNullOrEmpty(tKey))
		{
			throw new UnityException("Cannot get Template's class name");
		}
		GameObject prefab;
		// A prefab that failed to load is cached as null too, so every later call for that type
		// throws at the check below without trying to load it again.
		if (prefabDict.ContainsKey(tKey))
		{
			prefab=prefabDict[tKey];
		}
		else
		{
			prefab = Resources.Load(path) as GameObject;
			prefabDict.Add(tKey, prefab);
		}
		if (!prefab)
		{
			throw new UnityException("Prefab of Path:"+path+" is null.");
		}
		GameObject g=UnityEngine.Object.Instantiate(prefab) as GameObject;
		if(g)
		{
			// Yields null if the prefab has no component of type T.
			return g.GetComponent<T>();
		}
		return null;
	}

	/// <summary>
	/// 转交给ObjectPool释放一个对象
	/// </summary>
	public void Free<T>(T t) where T : MonoBehaviour, IPoolable
	{
		if (typeof(T) == typeof(UIEventItem))
		{
			_eventItemPool.Free(t as UIEventItem);
		}
		else if (typeof(T) == typeof(UIRewardItem))
		{
			_rewardItemPool.Free(t as UIRewardItem);
		}
	}

	public void ResetAll<T>() where T : MonoBehaviour, IPoolable
	{
		// Unlike Free, this checks for null, so calling it before any GetObject for the type does
		// nothing.
		if (typeof(T) == typeof(UIEventItem))
		{
			if (_eventItemPool!=null)
			{
				_eventItemPool.ResetAll();
			}
		}
		else if (typeof(T) == typeof(UIRewardItem))
		{
			if (_rewardItemPool!=null)
			{
				_rewardItemPool.ResetAll();
			}
		}
	}
}
