using System;
using System.Collections.Generic;

namespace PeldeRia.VALVIVIO.Framework
{
	/// <summary>
	/// Creates business modules from their class names and reaches them by those names. A message
	/// sent to a module that does not exist yet is kept until the module is created, and so are the
	/// listeners added to its events.
	/// </summary>
	public class ModuleManager : ServiceModule<ModuleManager>
	{
		private class MessageObject
		{
			public string msg;
			public object[] args;
		}

		private Dictionary<string, BusinessModule> m_mapModules = new Dictionary<string, BusinessModule>();
		private Dictionary<string, EventTable> m_mapPreListenEvents = new Dictionary<string, EventTable>();
		private Dictionary<string, List<MessageObject>> m_mapCacheMessage = new Dictionary<string, List<MessageObject>>();

		/// <summary>
		/// 根据类名创建业务模块。已创建的模块直接返回；找不到该类时返回null
		/// </summary>
		public BusinessModule CreateModule(string name, object args = null)
		{
			if (m_mapModules.ContainsKey(name))
			{
				SGF.DebugerExtension.LogWarning(this, "CreateModule() already created: " + name);
				return m_mapModules[name];
			}

			Type type = Type.GetType(name);
			if (type == null || !typeof(BusinessModule).IsAssignableFrom(type))
			{
				SGF.DebugerExtension.LogError(this, "CreateModule() no module class: " + name);
				return null;
			}

			BusinessModule module = Activator.CreateInstance(type) as BusinessModule;
			m_mapModules.Add(name, module);

			// The listeners added before the module existed go onto its own event table.
			EventTable table;
			if (m_mapPreListenEvents.TryGetValue(name, out table))
			{
				m_mapPreListenEvents.Remove(name);
				module.SetEventTable(table);
			}

			module.Create(args);

			List<MessageObject> messages;
			if (m_mapCacheMessage.TryGetValue(name, out messages))
			{
				m_mapCacheMessage.Remove(name);
				for (int i = 0; i < messages.Count; i++)
				{
					module.HandleMessage(messages[i].msg, messages[i].args);
				}
			}
			return module;
		}

		public BusinessModule GetModule(string name)
		{
			BusinessModule module;
			m_mapModules.TryGetValue(name, out module);
			return module;
		}

		/// <summary>
		/// Releases every module and forgets the kept messages and listeners.
		/// </summary>
		public void ReleaseAll()
		{
			foreach (var pair in m_mapModules)
			{
				pair.Value.Release();
			}
			m_mapModules.Clear();
			m_mapPreListenEvents.Clear();
			m_mapCacheMessage.Clear();
		}

		/// <summary>
		/// 调用目标模块中名为msg的方法，参数为args
		/// </summary>
		public void SendMessage(string target, string msg, params object[] args)
		{
			BusinessModule module = GetModule(target);
			if (module != null)
			{
				module.HandleMessage(msg, args);
				return;
			}

			List<MessageObject> messages;
			if (!m_mapCacheMessage.TryGetValue(target, out messages))
			{
				messages = new List<MessageObject>();
				m_mapCacheMessage.Add(target, messages);
			}
			MessageObject obj = new MessageObject();
			obj.msg = msg;
			obj.args = args;
			messages.Add(obj);
		}

		/// <summary>
		/// 获取目标模块的事件，模块还没有创建时也可以监听
		/// </summary>
		public ModuleEvent Event(string target, string type)
		{
			BusinessModule module = GetModule(target);
			if (module != null)
			{
				return module.Event(type);
			}

			EventTable table;
			if (!m_mapPreListenEvents.TryGetValue(target, out table))
			{
				table = new EventTable();
				m_mapPreListenEvents.Add(target, table);
			}
			return table.GetEvent(type);
		}
	}
}
