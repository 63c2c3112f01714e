// Stand-in for the Unity engine: Component and Behaviour (UnityEngine 4.x API).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject m_GameObject;
		internal bool m_Awoken;

		public Component()
		{
			m_GameObject = Engine.s_NewOwner;
		}

		internal override string GetName() { return (object)m_GameObject != null ? m_GameObject.name : base.GetName(); }
		internal override void SetName(string value)
		{
			if ((object)m_GameObject != null) m_GameObject.name = value;
			else base.SetName(value);
		}

		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return (object)m_GameObject != null ? m_GameObject.m_Transform : null; } }

		/// <summary>
		/// Only the tag strings are compared, so an undefined tag just gives false in this stub,
		/// unlike Unity, which logs an error for a tag that is not defined.
		/// </summary>
		public bool CompareTag(string tag) { return m_GameObject.tag == tag; }

		public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
		public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }

		public void SendMessage(string methodName) { m_GameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { m_GameObject.SendMessage(methodName, value); }

		// Typed shortcuts of Unity 4.x
		public Rigidbody rigidbody { get { return m_GameObject.rigidbody; } }
		public Collider collider { get { return m_GameObject.collider; } }
		public Renderer renderer { get { return m_GameObject.renderer; } }
		public Animation animation { get { return m_GameObject.animation; } }
		public ParticleSystem particleSystem { get { return m_GameObject.particleSystem; } }
	}

	public class Behaviour : Component
	{
		internal bool m_Enabled = true;
		internal bool m_OnEnableCalled;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				Engine.OnEnabledChanged(this);
			}
		}

		public bool isActiveAndEnabled
		{
			get { return m_Enabled && (object)m_GameObject != null && m_GameObject.activeInHierarchy && !m_Destroyed; }
		}
	}
}
