using System.Collections.Generic;

/// <summary>
/// 对象池：Obtain先从空闲对象里取，没有空闲对象时才用NewObject生成addSize个新对象
/// </summary>
public class ObjectPool<T> where T : class, IPoolable
{
	public delegate T Delegate_NewObject();

	/// <summary>
	/// 生成新对象的方法，由使用者设置。返回null的对象不进入对象池
	/// </summary>
	public Delegate_NewObject NewObject;

	/// <summary>
	/// Objects handed out and not yet freed, in the order they were obtained.
	/// </summary>
	public List<T> usedObjects = new List<T>();

	private List<T> m_FreeObjects = new List<T>();
	private int m_InitSize;
	private int m_AddSize;

	public ObjectPool(int initSize, int addSize)
	{
		m_InitSize = initSize;
		m_AddSize = addSize > 0 ? addSize : 1;
	}

	/// <summary>
	/// 预先生成initSize个空闲对象
	/// </summary>
	public void Init()
	{
		Add(m_InitSize);
	}

	public T Obtain()
	{
		return Obtain(true);
	}

	/// <summary>
	/// With reset, IReset runs on the object before it is handed out. Returns null when NewObject
	/// is unset or makes nothing.
	/// </summary>
	public T Obtain(bool reset)
	{
		if (m_FreeObjects.Count == 0)
		{
			Add(m_AddSize);
			if (m_FreeObjects.Count == 0)
			{
				return null;
			}
		}
		int last = m_FreeObjects.Count - 1;
		T obj = m_FreeObjects[last];
		m_FreeObjects.RemoveAt(last);
		usedObjects.Add(obj);
		if (reset)
		{
			obj.IReset();
		}
		return obj;
	}

	/// <summary>
	/// 回收：调用IReset后放回空闲列表。已在空闲列表中的对象不再处理
	/// </summary>
	public void Free(T obj)
	{
		if (obj == null || m_FreeObjects.Contains(obj))
		{
			return;
		}
		usedObjects.Remove(obj);
		obj.IReset();
		m_FreeObjects.Add(obj);
	}

	public void FreeAll()
	{
		for (int i = usedObjects.Count - 1; i >= 0; i--)
		{
			Free(usedObjects[i]);
		}
	}

	public void ResetAll()
	{
		FreeAll();
	}

	/// <summary>
	/// 销毁所有对象（使用中的和空闲的），之后对象池为空
	/// </summary>
	public void DestoryAll()
	{
		for (int i = 0; i < usedObjects.Count; i++)
		{
			usedObjects[i].IDestory();
		}
		for (int i = 0; i < m_FreeObjects.Count; i++)
		{
			m_FreeObjects[i].IDestory();
		}
		usedObjects.Clear();
		m_FreeObjects.Clear();
	}

	public int FreeSize()
	{
		return m_FreeObjects.Count;
	}

	public int UsedSize()
	{
		return usedObjects.Count;
	}

	private void Add(int count)
	{
		if (NewObject == null)
		{
			return;
		}
		for (int i = 0; i < count; i++)
		{
			T obj = NewObject();
			if (obj != null)
			{
				m_FreeObjects.Add(obj);
			}
		}
	}
}
