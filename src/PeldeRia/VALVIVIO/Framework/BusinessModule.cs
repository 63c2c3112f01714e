using System.Reflection;

namespace PeldeRia.VALVIVIO.Framework
{
	/// <summary>
	/// A feature module made by ModuleManager.CreateModule from its class name. Other code reaches it
	/// through ModuleManager: SendMessage calls one of its methods by name, and Event gives one of
	/// its events.
	/// </summary>
	public abstract class BusinessModule : Module
	{
		private EventTable m_EventTable;

		public string Name
		{
			get { return GetType().Name; }
		}

		public virtual void Create(object args = null)
		{
			SGF.DebugerExtension.Log(this, "Create");
		}

		/// <summary>
		/// 模块的事件表，第一次调用时创建
		/// </summary>
		public EventTable GetEventTable()
		{
			if (m_EventTable == null)
			{
				m_EventTable = new EventTable();
			}
			return m_EventTable;
		}

		public ModuleEvent Event(string type)
		{
			return GetEventTable().GetEvent(type);
		}

		/// <summary>
		/// Takes over the events that were listened to before this module was created.
		/// </summary>
		internal void SetEventTable(EventTable table)
		{
			m_EventTable = table;
		}

		/// <summary>
		/// Calls the method named msg, public or not, that takes as many arguments as args holds.
		/// An unknown name is logged and ignored.
		/// </summary>
		internal void HandleMessage(string msg, object[] args)
		{
			MethodInfo[] methods = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			for (int i = 0; i < methods.Length; i++)
			{
				if (methods[i].Name == msg && methods[i].GetParameters().Length == args.Length)
				{
					methods[i].Invoke(this, args);
					return;
				}
			}
			SGF.DebugerExtension.LogError(this, "HandleMessage() no method: " + msg);
		}

		protected virtual void Show(object arg)
		{
			SGF.DebugerExtension.Log(this, "Show: " + arg);
		}
	}
}
