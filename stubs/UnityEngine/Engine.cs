// Stand-in for the Unity engine: the player loop. The start and the tests drive the engine through this class:
// RegisterScene, LoadScene, Step (one frame), Run (frames on a real clock until Stop), Stop, Reset.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public static class Engine
	{
		class Scene
		{
			public int index;
			public string name;
			public Action build;
		}

		class PendingLoad
		{
			public Scene scene;
			public bool additive;
			public AsyncOperation op;
		}

		class InvokeEntry
		{
			public MonoBehaviour target;
			public string method;
			public float time;
			public float repeat;
			public bool cancelled;
		}

		class Messages
		{
			public MethodInfo Awake, Start, Update, LateUpdate, FixedUpdate, OnEnable, OnDisable, OnDestroy;
		}

		// Called once a frame by Run, before the frame is stepped: the start applies its input here.
		public static Action OnFrame;

		internal static GameObject s_NewOwner;
		internal static int s_AssetMode;
		internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();

		static readonly List<GameObject> s_Objects = new List<GameObject>();
		static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		static readonly List<MonoBehaviour> s_StartQueue = new List<MonoBehaviour>();
		static readonly List<Component> s_AwakeQueue = new List<Component>();
		static readonly List<KeyValuePair<Object, float>> s_DestroyQueue = new List<KeyValuePair<Object, float>>();
		static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
		static readonly List<Scene> s_Scenes = new List<Scene>();
		static readonly List<PendingLoad> s_PendingLoads = new List<PendingLoad>();
		static readonly Dictionary<Type, Messages> s_Messages = new Dictionary<Type, Messages>();
		static readonly Dictionary<string, MethodInfo[]> s_Methods = new Dictionary<string, MethodInfo[]>();
		static readonly Dictionary<Type, FieldInfo[]> s_InspectorFields = new Dictionary<Type, FieldInfo[]>();
		static readonly Dictionary<Type, FieldInfo[]> s_CopyFields = new Dictionary<Type, FieldInfo[]>();
		static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();
		static readonly HashSet<string> s_StubAssemblies = new HashSet<string> { "UnityEngine", "NGUI", "DOTween", "SGF" };
		static int s_DeferDepth;
		static float s_FixedAccum;
		static volatile bool s_Running;

		// Scenes

		public static void RegisterScene(int index, string name, Action build)
		{
			s_Scenes.RemoveAll(s => s.index == index);
			s_Scenes.Add(new Scene { index = index, name = name, build = build });
		}

		// Loads the scene at once, like Application.LoadLevel does at the next frame.
		public static void LoadScene(int index)
		{
			Scene s = s_Scenes.FirstOrDefault(x => x.index == index);
			if (s == null) { Debug.LogError("Level " + index + " couldn't be loaded because it has not been added to the build settings."); return; }
			LoadNow(s, false);
		}

		internal static AsyncOperation QueueLoad(object level, bool additive)
		{
			AsyncOperation op = new AsyncOperation();
			Scene s = level is int ? s_Scenes.FirstOrDefault(x => x.index == (int)level) : s_Scenes.FirstOrDefault(x => x.name == (string)level);
			if (s == null)
			{
				Debug.LogError("Level '" + level + "' (-1) couldn't be loaded because it has not been added to the build settings.");
				op.m_IsDone = true;
				return op;
			}
			s_PendingLoads.Add(new PendingLoad { scene = s, additive = additive, op = op });
			return op;
		}

		static void LoadNow(Scene s, bool additive)
		{
			if (!additive)
			{
				foreach (GameObject go in s_Objects.ToArray())
					if (!go.m_Destroyed && (object)go.m_Transform.m_Parent == null && !go.m_DontDestroyOnLoad) DestroyNow(go);
				Application.s_LoadedLevel = s.index;
				Application.s_LoadedLevelName = s.name;
				Time.s_LevelLoadTime = Time.s_Time;
			}
			BeginDefer();
			try
			{
				s.build();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			finally
			{
				EndDefer();
			}
		}

		// Frames

		public static void Step(float deltaTime)
		{
			Time.Advance(deltaTime);
			foreach (PendingLoad p in s_PendingLoads.ToArray())
			{
				s_PendingLoads.Remove(p);
				LoadNow(p.scene, p.additive);
				p.op.m_IsDone = true;
			}

			RunStarts();
			s_FixedAccum += Time.s_DeltaTime;
			float dt = Time.s_DeltaTime;
			// At most five FixedUpdate steps run per frame, and any leftover larger than one step
			// is dropped; Unity has no such count limit and bounds the catch-up by
			// Time.maximumDeltaTime instead.
			for (int n = 0; s_FixedAccum >= Time.s_FixedDeltaTime && Time.s_FixedDeltaTime > 0f && n < 5; n++)
			{
				s_FixedAccum -= Time.s_FixedDeltaTime;
				Time.s_DeltaTime = Time.s_FixedDeltaTime;
				CallAll(m => m.FixedUpdate);
				Time.s_DeltaTime = dt;
			}
			if (s_FixedAccum > Time.s_FixedDeltaTime) s_FixedAccum = 0f;
			CallAll(m => m.Update);
			RunInvokes();
			StepCoroutines(false);
			CallAll(m => m.LateUpdate);
			StepCoroutines(true);

			foreach (KeyValuePair<Object, float> d in s_DestroyQueue.ToArray())
				if (d.Value <= Time.s_Time)
				{
					s_DestroyQueue.Remove(d);
					DestroyNow(d.Key);
				}
			s_Objects.RemoveAll(g => g.m_Destroyed);
			s_Behaviours.RemoveAll(b => b.m_Destroyed);
			s_Coroutines.RemoveAll(c => c.m_Done);
		}

		public static void Run()
		{
			s_Running = true;
			Stopwatch sw = Stopwatch.StartNew();
			double last = 0;
			while (s_Running)
			{
				double now = sw.Elapsed.TotalSeconds;
				float dt = (float)(now - last);
				last = now;
				if (OnFrame != null)
				{
					try { OnFrame(); }
					catch (Exception e) { Debug.LogException(e); }
				}
				if (!s_Running) break;
				if (dt > Time.maximumDeltaTime)
				{
					Time.s_Realtime += dt - Time.maximumDeltaTime;
					dt = Time.maximumDeltaTime;
				}
				Step(dt);
				// A targetFrameRate of zero or less paces frames at 60 a second here; Unity
				// instead runs frames as fast as the platform allows when vSync is off.
				int fps = Application.targetFrameRate > 0 ? Application.targetFrameRate : 60;
				double wait = 1.0 / fps - (sw.Elapsed.TotalSeconds - now);
				if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
			}
		}

		public static void Stop() { s_Running = false; }

		// Destroys every object and forgets scenes, timers and loaded assets.
		public static void Reset()
		{
			s_Running = false;
			foreach (GameObject go in s_Objects.ToArray())
				if (!go.m_Destroyed && (object)go.m_Transform.m_Parent == null) DestroyNow(go);
			s_Objects.Clear();
			s_Behaviours.Clear();
			s_StartQueue.Clear();
			s_AwakeQueue.Clear();
			s_DestroyQueue.Clear();
			s_Coroutines.Clear();
			s_Invokes.Clear();
			s_Scenes.Clear();
			s_PendingLoads.Clear();
			s_DeferDepth = 0;
			s_AssetMode = 0;
			s_FixedAccum = 0f;
			OnFrame = null;
			Time.Reset();
			Resources.ClearCache();
			PlayerPrefs.ClearCache();
			Application.s_LoadedLevel = 0;
			Application.s_LoadedLevelName = "";
		}

		static void RunStarts()
		{
			foreach (MonoBehaviour mb in s_StartQueue.ToArray())
			{
				if (mb.m_Destroyed) { s_StartQueue.Remove(mb); continue; }
				if (mb.m_Started || !mb.isActiveAndEnabled) continue;
				mb.m_Started = true;
				s_StartQueue.Remove(mb);
				object r = Call(mb, GetMessages(mb.GetType()).Start, null);
				if (r is IEnumerator && mb.isActiveAndEnabled) mb.StartCoroutine((IEnumerator)r);
			}
		}

		static void CallAll(Func<Messages, MethodInfo> pick)
		{
			int count = s_Behaviours.Count;
			for (int i = 0; i < count && i < s_Behaviours.Count; i++)
			{
				MonoBehaviour mb = s_Behaviours[i];
				if (!mb.m_Started || mb.m_Destroyed || !mb.m_Enabled || !mb.m_GameObject.activeInHierarchy) continue;
				MethodInfo m = pick(GetMessages(mb.GetType()));
				if (m != null) Call(mb, m, null);
			}
		}

		static void StepCoroutines(bool endOfFrame)
		{
			int count = s_Coroutines.Count;
			for (int i = 0; i < count && i < s_Coroutines.Count; i++)
			{
				Coroutine co = s_Coroutines[i];
				if (co.m_Done) continue;
				if (co.m_Owner.m_Destroyed) { co.m_Done = true; continue; }
				co.Step(endOfFrame);
			}
		}

		internal static void StopCoroutines(MonoBehaviour mb)
		{
			foreach (Coroutine co in s_Coroutines)
				if ((object)co.m_Owner == mb) co.m_Done = true;
		}

		// Invoke

		internal static void AddInvoke(MonoBehaviour mb, string method, float time, float repeat)
		{
			s_Invokes.Add(new InvokeEntry { target = mb, method = method, time = Time.s_Time + time, repeat = repeat });
		}

		internal static void CancelInvoke(MonoBehaviour mb, string method)
		{
			foreach (InvokeEntry e in s_Invokes)
				if ((object)e.target == mb && (method == null || e.method == method)) e.cancelled = true;
			s_Invokes.RemoveAll(e => e.cancelled);
		}

		static void RunInvokes()
		{
			foreach (InvokeEntry e in s_Invokes.OrderBy(x => x.time).ToArray())
			{
				if (e.cancelled || e.time > Time.s_Time) continue;
				if (e.target.m_Destroyed) { e.cancelled = true; continue; }
				if (e.repeat > 0f) e.time += e.repeat;
				else if (e.repeat == 0f) e.time = Time.s_Time + 0.0001f;
				else e.cancelled = true;
				MethodInfo m = FindMethod(e.target.GetType(), e.method, 0);
				if (m == null) Debug.LogError("Trying to Invoke method: " + e.target.GetType().Name + "." + e.method + " couldn't be called.");
				else Call(e.target, m, ArgsFor(m, null));
			}
			s_Invokes.RemoveAll(e => e.cancelled);
		}

		// Objects

		internal static void AddGameObject(GameObject go)
		{
			if (!go.m_IsAsset) s_Objects.Add(go);
		}

		internal static IEnumerable<GameObject> SceneObjects()
		{
			int count = s_Objects.Count;
			for (int i = 0; i < count && i < s_Objects.Count; i++)
				if (!s_Objects[i].m_Destroyed) yield return s_Objects[i];
		}

		internal static Object[] FindObjects(Type type, bool firstOnly, bool includeInactive = false)
		{
			List<Object> r = new List<Object>();
			foreach (GameObject go in SceneObjects())
			{
				if (!includeInactive && !go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) r.Add(go);
				else foreach (Component c in go.m_Components)
					if (type.IsInstanceOfType(c) && !c.m_Destroyed) r.Add(c);
				if (firstOnly && r.Count > 0) break;
			}
			return r.ToArray();
		}

		internal static GameObject FindByPath(string path)
		{
			if (string.IsNullOrEmpty(path)) return null;
			bool rooted = path.StartsWith("/");
			string[] parts = path.Trim('/').Split(new[] { '/' }, 2);
			foreach (GameObject go in SceneObjects())
			{
				if (go.name != parts[0] || (rooted && (object)go.m_Transform.m_Parent != null)) continue;
				Transform t = parts.Length > 1 ? go.m_Transform.Find(parts[1]) : go.m_Transform;
				if ((object)t != null && t.m_GameObject.activeInHierarchy) return t.m_GameObject;
			}
			return null;
		}

		internal static Type FindType(string name)
		{
			Type t;
			if (s_Types.TryGetValue(name, out t)) return t;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				t = a.GetType(name);
				if (t != null) break;
			}
			if (t == null)
			{
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				{
					Type[] types;
					try { types = a.GetTypes(); }
					catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
					t = types.FirstOrDefault(x => x.Name == name);
					if (t != null) break;
				}
			}
			if (t != null) s_Types[name] = t;
			return t;
		}

		// Components and lifecycle

		internal static Component AddComponent(GameObject go, Type type) { return AddComponent(go, type, false); }

		static Component AddComponent(GameObject go, Type type, bool copy)
		{
			if (!Object.IsAlive(go)) return null;
			if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type == typeof(Transform))
			{
				Debug.LogError("AddComponent asking for invalid type " + type);
				return null;
			}
			if (!copy)
			{
				foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
					foreach (Type req in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
						if (req != null && (object)go.GetComponent(req) == null) AddComponent(go, req, false);
			}
			GameObject prev = s_NewOwner;
			s_NewOwner = go;
			Component c;
			try
			{
				c = (Component)Activator.CreateInstance(type, true);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
			finally
			{
				s_NewOwner = prev;
			}
			c.m_GameObject = go;
			go.m_Components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb != null && !go.m_IsAsset) s_Behaviours.Add(mb);
			if (!copy)
			{
				FillInspectorFields(c);
				Awaken(c);
			}
			return c;
		}

		static void BeginDefer() { s_DeferDepth++; }

		static void EndDefer()
		{
			if (--s_DeferDepth > 0) return;
			while (s_AwakeQueue.Count > 0)
			{
				Component[] list = s_AwakeQueue.ToArray();
				s_AwakeQueue.Clear();
				foreach (Component c in list) Awaken(c);
			}
		}

		// Awake, then OnEnable, once the component stands on an active object.
		internal static void Awaken(Component c)
		{
			if (c.m_Awoken || c.m_Destroyed) return;
			GameObject go = c.m_GameObject;
			if ((object)go == null || go.m_IsAsset || !go.activeInHierarchy) return;
			if (s_DeferDepth > 0) { s_AwakeQueue.Add(c); return; }
			c.m_Awoken = true;
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb != null)
			{
				Call(mb, GetMessages(mb.GetType()).Awake, null);
				s_StartQueue.Add(mb);
			}
			Behaviour b = c as Behaviour;
			if ((object)b != null && b.m_Enabled) EnableNow(b);
		}

		static void EnableNow(Behaviour b)
		{
			if (b.m_OnEnableCalled || b.m_Destroyed || !b.m_GameObject.activeInHierarchy) return;
			b.m_OnEnableCalled = true;
			if (b is MonoBehaviour) Call(b, GetMessages(b.GetType()).OnEnable, null);
		}

		static void DisableNow(Behaviour b)
		{
			if (!b.m_OnEnableCalled) return;
			b.m_OnEnableCalled = false;
			if (b is MonoBehaviour) Call(b, GetMessages(b.GetType()).OnDisable, null);
		}

		internal static void OnEnabledChanged(Behaviour b)
		{
			if (!b.m_Awoken) return;
			if (b.m_Enabled) EnableNow(b);
			else DisableNow(b);
		}

		// Runs mutate (a change of active flags or of parent) and sends OnEnable/OnDisable where activeInHierarchy changed.
		internal static void ChangeActive(GameObject root, Action mutate)
		{
			List<GameObject> nodes = new List<GameObject>();
			List<bool> before = new List<bool>();
			Transform p = root.m_Transform.m_Parent;
			Gather(root, (object)p == null || p.m_GameObject.activeInHierarchy, nodes, before);
			mutate();
			List<GameObject> nodes2 = new List<GameObject>();
			List<bool> after = new List<bool>();
			p = root.m_Transform.m_Parent;
			Gather(root, (object)p == null || p.m_GameObject.activeInHierarchy, nodes2, after);
			for (int i = 0; i < nodes.Count; i++)
			{
				if (before[i] == after[i]) continue;
				GameObject go = nodes[i];
				if (after[i])
				{
					foreach (Component c in go.m_Components.ToArray())
					{
						if (!go.activeInHierarchy) break;
						if (!c.m_Awoken) Awaken(c);
						else if (c is Behaviour && ((Behaviour)c).m_Enabled) EnableNow((Behaviour)c);
					}
				}
				else
				{
					foreach (Component c in go.m_Components.ToArray())
					{
						if (c is Behaviour) DisableNow((Behaviour)c);
						if (c is MonoBehaviour) StopCoroutines((MonoBehaviour)c);
					}
				}
			}
		}

		static void Gather(GameObject go, bool parentActive, List<GameObject> nodes, List<bool> states)
		{
			bool active = parentActive && go.m_ActiveSelf;
			nodes.Add(go);
			states.Add(active);
			foreach (Transform t in go.m_Transform.m_Children) Gather(t.m_GameObject, active, nodes, states);
		}

		// Destroy

		internal static void DestroyLater(Object obj, float t)
		{
			s_DestroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.s_Time + t));
		}

		internal static void DestroyNow(Object obj)
		{
			if (!Object.IsAlive(obj)) return;
			GameObject go = obj as GameObject;
			if ((object)go != null)
			{
				List<GameObject> nodes = new List<GameObject>();
				List<bool> states = new List<bool>();
				Gather(go, true, nodes, states);
				foreach (GameObject n in nodes)
					foreach (Component c in n.m_Components.ToArray())
						if (c is Behaviour) DisableNow((Behaviour)c);
				foreach (GameObject n in nodes)
					foreach (Component c in n.m_Components.ToArray())
						if (c is MonoBehaviour && c.m_Awoken && !c.m_Destroyed) Call(c, GetMessages(c.GetType()).OnDestroy, null);
				foreach (GameObject n in nodes)
				{
					foreach (Component c in n.m_Components) ForgetComponent(c);
					n.m_Destroyed = true;
				}
				Transform parent = go.m_Transform.m_Parent;
				if ((object)parent != null) parent.m_Children.Remove(go.m_Transform);
				go.m_Transform.m_Parent = null;
				return;
			}
			Component comp = obj as Component;
			if ((object)comp != null)
			{
				if (comp is Transform) { Debug.LogError("Can't destroy Transform component of '" + comp.name + "'."); return; }
				if (comp is Behaviour) DisableNow((Behaviour)comp);
				if (comp is MonoBehaviour && comp.m_Awoken) Call(comp, GetMessages(comp.GetType()).OnDestroy, null);
				ForgetComponent(comp);
				if ((object)comp.m_GameObject != null) comp.m_GameObject.m_Components.Remove(comp);
				return;
			}
			obj.m_Destroyed = true;
		}

		static void ForgetComponent(Component c)
		{
			c.m_Destroyed = true;
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb == null) return;
			StopCoroutines(mb);
			CancelInvoke(mb, null);
			s_StartQueue.Remove(mb);
		}

		// Instantiate: a deep copy of the object tree; references inside the tree point to the copies.

		internal static Object Clone(Object original, bool place, Vector3 position, Quaternion rotation)
		{
			if ((object)original == null || original.m_Destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject src = original as GameObject;
			if ((object)src == null && original is Component) src = ((Component)original).m_GameObject;
			if ((object)src == null)
			{
				Object copy = original.CloneShallow();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
			int assetMode = s_AssetMode;
			s_AssetMode = 0;
			BeginDefer();
			GameObject root;
			try
			{
				root = CopyTree(src, null, map, pairs);
				root.name = src.name + "(Clone)";
				root.m_Transform.localPosition = place ? position : src.m_Transform.position;
				root.m_Transform.localRotation = place ? rotation : src.m_Transform.rotation;
				foreach (KeyValuePair<Component, Component> p in pairs) CopyFields(p.Key, p.Value, map);
			}
			finally
			{
				s_AssetMode = assetMode;
				EndDefer();
			}
			if (original is Component) return (Object)map[original];
			return root;
		}

		static GameObject CopyTree(GameObject src, Transform parent, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			GameObject dst = new GameObject(src.name);
			dst.tag = src.tag;
			dst.layer = src.layer;
			dst.m_ActiveSelf = src.m_ActiveSelf;
			Transform st = src.m_Transform, dt = dst.m_Transform;
			dt.localPosition = st.localPosition;
			dt.localRotation = st.localRotation;
			dt.localScale = st.localScale;
			if ((object)parent != null)
			{
				dt.m_Parent = parent;
				parent.m_Children.Add(dt);
			}
			map[src] = dst;
			map[st] = dt;
			foreach (Component c in src.m_Components.ToArray())
			{
				if (c is Transform || c.m_Destroyed) continue;
				Component nc = AddComponent(dst, c.GetType(), true);
				if (c is Behaviour) ((Behaviour)nc).m_Enabled = ((Behaviour)c).m_Enabled;
				map[c] = nc;
				pairs.Add(new KeyValuePair<Component, Component>(c, nc));
			}
			foreach (Transform child in st.m_Children.ToArray())
				CopyTree(child.m_GameObject, dt, map, pairs);
			foreach (Component c in dst.m_Components) if (!(c is Transform)) Awaken(c);
			return dst;
		}

		static void CopyFields(Component src, Component dst, Dictionary<object, object> map)
		{
			foreach (FieldInfo f in CopyableFields(src.GetType()))
			{
				object v;
				if (CopyValue(f.GetValue(src), map, 0, out v)) f.SetValue(dst, v);
			}
		}

		// The fields Unity keeps in a scene or prefab: public or [SerializeField] ones; every field of the stand-in libraries.
		static FieldInfo[] CopyableFields(Type type)
		{
			FieldInfo[] r;
			if (s_CopyFields.TryGetValue(type, out r)) return r;
			List<FieldInfo> list = new List<FieldInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
			{
				bool stub = s_StubAssemblies.Contains(t.Assembly.GetName().Name);
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsDefined(typeof(NonSerializedAttribute), false) || (f.IsInitOnly && !stub)) continue;
					if (stub || f.IsPublic || f.IsDefined(typeof(SerializeField), true)) list.Add(f);
				}
			}
			r = list.ToArray();
			s_CopyFields[type] = r;
			return r;
		}

		static bool CopyValue(object v, Dictionary<object, object> map, int depth, out object result)
		{
			result = v;
			if (v == null) return true;
			object mapped;
			if (v is Object) { if (map.TryGetValue(v, out mapped)) result = mapped; return true; }
			Type t = v.GetType();
			if (t.IsValueType || v is string) return true;
			// Unity does not serialize delegates, so its clone keeps the field's initial value;
			// this stub copies the delegate and moves targets that lie inside the copied tree to
			// their copies.
			if (v is Delegate) { result = RemapDelegate((Delegate)v, map); return true; }
			if (depth > 7) return false;
			if (t.IsArray)
			{
				Array a = (Array)v;
				Array na = Array.CreateInstance(t.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++)
				{
					object e;
					if (!CopyValue(a.GetValue(i), map, depth + 1, out e)) return false;
					na.SetValue(e, i);
				}
				result = na;
				return true;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList l = (IList)v;
				IList nl = (IList)Activator.CreateInstance(t);
				foreach (object x in l)
				{
					object e;
					if (!CopyValue(x, map, depth + 1, out e)) return false;
					nl.Add(e);
				}
				result = nl;
				return true;
			}
			if (!t.IsDefined(typeof(SerializableAttribute), false) || t.Assembly == typeof(object).Assembly || t.Assembly.GetName().Name.StartsWith("System")) return false;
			object o = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
			for (Type bt = t; bt != null && bt != typeof(object); bt = bt.BaseType)
				foreach (FieldInfo f in bt.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object fv;
					if (!f.IsDefined(typeof(NonSerializedAttribute), false) && CopyValue(f.GetValue(v), map, depth + 1, out fv)) f.SetValue(o, fv);
				}
			result = o;
			return true;
		}

		static Delegate RemapDelegate(Delegate d, Dictionary<object, object> map)
		{
			Delegate result = null;
			foreach (Delegate part in d.GetInvocationList())
			{
				object target;
				Delegate nd = part;
				if (part.Target != null && map.TryGetValue(part.Target, out target))
					nd = Delegate.CreateDelegate(part.GetType(), target, part.Method);
				result = Delegate.Combine(result, nd);
			}
			return result;
		}

		// Inspector fields: what the scene or prefab data would have wired, made up as child objects.

		static void FillInspectorFields(Component c)
		{
			if (!(c is MonoBehaviour)) return;
			foreach (FieldInfo f in InspectorFields(c.GetType()))
			{
				if (f.GetValue(c) != null) continue;
				Type ft = f.FieldType;
				if (ft.IsArray)
				{
					if (IsSceneType(ft.GetElementType())) f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
					continue;
				}
				if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
				{
					if (IsSceneType(ft.GetGenericArguments()[0])) f.SetValue(c, Activator.CreateInstance(ft));
					continue;
				}
				// Unity leaves an unassigned GameObject, Transform or component field null; this
				// stub instead makes a child object named after the field and puts it, its
				// transform or a new component of the field's type into the field. A component
				// field stays null only when the object or one of its parents already has a
				// component of that type.
				if (ft == typeof(GameObject))
				{
					f.SetValue(c, NewChild(c, f.Name));
				}
				else if (ft == typeof(Transform))
				{
					f.SetValue(c, NewChild(c, f.Name).transform);
				}
				else if (IsFillableComponent(ft) && !StandsOnPath(c.m_GameObject, ft))
				{
					f.SetValue(c, NewChild(c, f.Name).AddComponent(ft));
				}
			}
		}

		static bool IsSceneType(Type t)
		{
			return t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t);
		}

		static bool IsFillableComponent(Type t)
		{
			return typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters
				&& t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour);
		}

		static bool StandsOnPath(GameObject go, Type type)
		{
			for (Transform t = go.m_Transform; (object)t != null; t = t.m_Parent)
				foreach (Component c in t.m_GameObject.m_Components)
					if (type.IsInstanceOfType(c)) return true;
			return false;
		}

		static GameObject NewChild(Component owner, string name)
		{
			GameObject child = new GameObject(name);
			Transform t = child.m_Transform, p = owner.m_GameObject.m_Transform;
			t.m_Parent = p;
			p.m_Children.Add(t);
			child.layer = owner.m_GameObject.layer;
			return child;
		}

		static FieldInfo[] InspectorFields(Type type)
		{
			FieldInfo[] r;
			if (s_InspectorFields.TryGetValue(type, out r)) return r;
			List<FieldInfo> list = new List<FieldInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				if (s_StubAssemblies.Contains(t.Assembly.GetName().Name)) continue;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsInitOnly) continue;
					if (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) list.Add(f);
				}
			}
			r = list.ToArray();
			s_InspectorFields[type] = r;
			return r;
		}

		// Messages

		static Messages GetMessages(Type type)
		{
			Messages m;
			if (s_Messages.TryGetValue(type, out m)) return m;
			m = new Messages
			{
				Awake = FindMethod(type, "Awake", 0, true),
				Start = FindMethod(type, "Start", 0, true),
				Update = FindMethod(type, "Update", 0, true),
				LateUpdate = FindMethod(type, "LateUpdate", 0, true),
				FixedUpdate = FindMethod(type, "FixedUpdate", 0, true),
				OnEnable = FindMethod(type, "OnEnable", 0, true),
				OnDisable = FindMethod(type, "OnDisable", 0, true),
				OnDestroy = FindMethod(type, "OnDestroy", 0, true)
			};
			s_Messages[type] = m;
			return m;
		}

		static MethodInfo[] Methods(Type type, string name)
		{
			string key = type.AssemblyQualifiedName + ":" + name;
			MethodInfo[] r;
			if (s_Methods.TryGetValue(key, out r)) return r;
			List<MethodInfo> list = new List<MethodInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= 1 && !m.ContainsGenericParameters
						&& !list.Any(x => x.GetBaseDefinition() == m.GetBaseDefinition()))
						list.Add(m);
			r = list.ToArray();
			s_Methods[key] = r;
			return r;
		}

		internal static MethodInfo FindMethod(Type type, string name, int args) { return FindMethod(type, name, args, false); }

		static MethodInfo FindMethod(Type type, string name, int args, bool exact)
		{
			MethodInfo[] all = Methods(type, name);
			foreach (MethodInfo m in all) if (m.GetParameters().Length == args) return m;
			if (exact || all.Length == 0) return null;
			return all[0];
		}

		static object[] ArgsFor(MethodInfo m, object value)
		{
			ParameterInfo[] ps = m.GetParameters();
			if (ps.Length == 0) return null;
			Type pt = ps[0].ParameterType;
			if (value == null || pt.IsInstanceOfType(value)) return new object[] { value ?? (pt.IsValueType ? Activator.CreateInstance(pt) : null) };
			try
			{
				if (pt.IsEnum && value is string) return new object[] { Enum.Parse(pt, (string)value, true) };
				return new object[] { Convert.ChangeType(value, pt, System.Globalization.CultureInfo.InvariantCulture) };
			}
			catch (Exception)
			{
				return new object[] { pt.IsValueType ? Activator.CreateInstance(pt) : null };
			}
		}

		// Sends a message to every script on the object; true if one of them has the method.
		internal static bool SendToObject(GameObject go, string methodName, object value)
		{
			if (!Object.IsAlive(go) || !go.activeInHierarchy) return false;
			bool found = false;
			foreach (Component c in go.m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if ((object)mb == null || mb.m_Destroyed) continue;
				MethodInfo m = FindMethod(mb.GetType(), methodName, value != null ? 1 : 0);
				if (m == null) continue;
				found = true;
				object r = Call(mb, m, ArgsFor(m, value));
				if (r is IEnumerator && mb.isActiveAndEnabled) mb.StartCoroutine((IEnumerator)r);
			}
			return found;
		}

		// Calls a message to all scripts, e.g. OnApplicationQuit.
		internal static void SendToAll(string methodName, object value)
		{
			foreach (MonoBehaviour mb in s_Behaviours.ToArray())
			{
				if (mb.m_Destroyed || !mb.m_Awoken) continue;
				MethodInfo m = FindMethod(mb.GetType(), methodName, value != null ? 1 : 0);
				if (m != null) Call(mb, m, ArgsFor(m, value));
			}
		}

		static object Call(object target, MethodInfo m, object[] args)
		{
			if (m == null) return null;
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
				return null;
			}
		}
	}
}
