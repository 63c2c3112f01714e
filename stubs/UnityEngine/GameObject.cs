// Stand-in for the Unity engine: GameObject, its components, tag, layer and activation (UnityEngine 4.x API).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Only RequireReceiver is declared here, while Unity also has DontRequireReceiver and
	/// RequireReceiver's sibling options.
	/// </summary>
	public enum SendMessageOptions
	{
		RequireReceiver = 0,
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal Transform m_Transform;
		internal bool m_ActiveSelf = true;
		internal bool m_IsAsset;
		internal bool m_DontDestroyOnLoad;
		string m_Tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			SetName(name);
			m_IsAsset = Engine.s_AssetMode > 0;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			Engine.AddGameObject(this);
		}

		public Transform transform { get { return m_Transform; } }
		public GameObject gameObject { get { return this; } }
		/// <summary>
		/// Any value is stored here, while Unity accepts only layers 0 to 31 and logs an error for
		/// others.
		/// </summary>
		public int layer { get; set; }

		public string tag
		{
			get { return m_Tag; }
			set { m_Tag = string.IsNullOrEmpty(value) ? "Untagged" : value; }
		}

		public bool activeSelf { get { return m_ActiveSelf; } }
		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
					if (!t.m_GameObject.m_ActiveSelf) return false;
				return true;
			}
		}
		public bool active
		{
			get { return activeInHierarchy; }
			set { SetActive(value); }
		}

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value || m_Destroyed) return;
			Engine.ChangeActive(this, () => m_ActiveSelf = value);
		}

		public void SetActiveRecursively(bool state)
		{
			if (m_Destroyed) return;
			Engine.ChangeActive(this, () => SetActiveFlags(m_Transform, state));
		}

		static void SetActiveFlags(Transform t, bool state)
		{
			t.m_GameObject.m_ActiveSelf = state;
			foreach (Transform c in t.m_Children) SetActiveFlags(c, state);
		}

		// Components

		public Component AddComponent(Type componentType) { return Engine.AddComponent(this, componentType); }
		public T AddComponent<T>() where T : Component { return (T)Engine.AddComponent(this, typeof(T)); }

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
			return null;
		}
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component[] GetComponents(Type type)
		{
			List<Component> r = new List<Component>();
			// Collect skips an object that is not active in the hierarchy, so on an inactive
			// object this returns an empty array, while Unity's GetComponents returns the
			// components whatever the active state.
			Collect(this, type, false, false, r);
			return r.ToArray();
		}
		public T[] GetComponents<T>() { return Cast<T>(GetComponents(typeof(T))); }

		public Component GetComponentInChildren(Type type)
		{
			List<Component> r = new List<Component>();
			Collect(this, type, true, false, r);
			return r.Count > 0 ? r[0] : null;
		}
		public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }

		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			List<Component> r = new List<Component>();
			Collect(this, type, true, includeInactive, r);
			return r.ToArray();
		}
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return Cast<T>(GetComponentsInChildren(typeof(T), includeInactive)); }
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

		static void Collect(GameObject go, Type type, bool children, bool includeInactive, List<Component> result)
		{
			if (!includeInactive && !go.activeInHierarchy) return;
			foreach (Component c in go.m_Components)
				if (type.IsInstanceOfType(c) && !c.m_Destroyed) result.Add(c);
			if (!children) return;
			foreach (Transform t in go.m_Transform.m_Children.ToArray())
				Collect(t.m_GameObject, type, true, includeInactive, result);
		}

		static T[] Cast<T>(Component[] list)
		{
			T[] r = new T[list.Length];
			for (int i = 0; i < list.Length; i++) r[i] = (T)(object)list[i];
			return r;
		}

		// Typed shortcuts of Unity 4.x
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		// Messages

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool found = Engine.SendToObject(this, methodName, value);
			if (!found && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		// Lookup

		public static GameObject Find(string name) { return Engine.FindByPath(name); }

		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
		public static GameObject FindGameObjectWithTag(string tag)
		{
			// A tag that is not defined gives null here, unlike Unity, which throws.
			foreach (GameObject go in Engine.SceneObjects())
				if (go.m_Tag == tag && go.activeInHierarchy) return go;
			return null;
		}
	}
}
