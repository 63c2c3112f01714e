/*
 * Wrappers around a multicast delegate let listeners join, leave or all be dropped, and Invoke
 * does nothing when none are attached. The variants take one object, one typed argument or two
 * typed arguments. EventTable maps string names to untyped ModuleEvents created on demand.
 */
using System;
using System.Collections.Generic;

namespace PeldeRia.VALVIVIO.Framework
{
	public class ModuleEvent
	{
		private event Action<object> callback;

		public void AddListener(Action<object> call)
		{
			callback += call;
		}
		
		public void RemoveAllListeners()
		{
			callback = null;
		}
		
		public void RemoveListener(Action<object> call)
		{
			callback -= call;
		}
		
		public void Invoke(object args)
		{
			if (callback != null)
			{
				callback(args);
			}
		}
	}

	public class ModuleEvent<T>
	{
    	private event Action<T> callback;
		
		public void AddListener(Action<T> call)
		{
			callback += call;
		}
		
		public void RemoveAllListeners()
		{
			callback = null;
		}
		
		public void Invoke(T arg)
		{
			if (callback != null)
			{
				callback(arg);
			}
		}
	}

	public class ModuleEvent<T1, T2>
	{
    	private event Action<T1, T2> callback;
		
		public void AddListener(Action<T1, T2> call)
		{
			callback += call;
		}
		
		public void RemoveAllListeners()
		{
			callback = null;
		}
		
		public void Invoke(T1 arg1, T2 arg2)
		{
			if (callback != null)
			{
				callback(arg1, arg2);
			}
		}
	}

    //方便Module管理自己的事件
    public class EventTable
	{
		Dictionary<string, ModuleEvent> m_mapEvents;
		Dictionary<string, ModuleEvent> m_mapEventsWithArg;

		/// <summary>
		/// The map and each entry are created on first request, so a name never yields null and
		/// repeated calls return the same instance.
		/// </summary>
		public ModuleEvent GetEvent(string type)
		{
			if(m_mapEvents == null)
			{
				m_mapEvents = new Dictionary<string, ModuleEvent>();
			}
			
			if(!m_mapEvents.ContainsKey(type))
			{
				m_mapEvents.Add(type, new ModuleEvent());
			}
			
			return m_mapEvents[type];
		}

		public void Clear()
		{
			if(m_mapEvents != null)
			{
				foreach(var pair in m_mapEvents)
				{
					// Listeners are detached before the map is emptied, so callers still holding a
					// ModuleEvent from this table stop receiving calls.
					pair.Value.RemoveAllListeners();
				}
				m_mapEvents.Clear();
			}
		} 
	}
}
