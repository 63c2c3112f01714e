// Stand-in for the Unity engine: Resources, TextAsset, AssetBundle, WWW, PlayerPrefs, Ping (UnityEngine 4.x API).
// Assets come from the folder Resources/ beside the program: text assets as files (.txt, .bytes, .json ...),
// a prefab as <path>.prefab, a text file naming the root object's component types one a line (or "child/Type" for a child's,
// "child in group/path" to move a child into a group).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		internal byte[] m_Bytes = new byte[0];

		public TextAsset() { }
		internal TextAsset(byte[] bytes) { m_Bytes = bytes; }

		public string text { get { return Encoding.UTF8.GetString(m_Bytes).TrimStart('\uFEFF'); } }
		public override string ToString() { return text; }
	}

	public sealed class Resources
	{
		static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();
		static readonly string[] s_ImageExt = { ".png", ".jpg", ".jpeg", ".tga" };
		static readonly string[] s_AudioExt = { ".wav", ".ogg", ".mp3" };

		public static Object Load(string path) { return Load(path, typeof(Object)); }

		public static Object Load(string path, Type systemTypeInstance)
		{
			if (path == null) return null;
			Type type = systemTypeInstance ?? typeof(Object);
			string key = path + "|" + type.FullName;
			Object o;
			if (s_Cache.TryGetValue(key, out o) && o) return o;
			o = LoadFile(path, type);
			if (!o) o = MakePlaceholder(type, Path.GetFileName(path));
			if (o) s_Cache[key] = o;
			return o;
		}

		// The loaded objects of a type, inactive ones too.
		public static Object[] FindObjectsOfTypeAll(Type type) { return Engine.FindObjects(type, false, true); }
		public static AsyncOperation UnloadUnusedAssets()
		{
			AsyncOperation op = new AsyncOperation();
			op.m_IsDone = true;
			return op;
		}

		internal static void ClearCache() { s_Cache.Clear(); }

		static Object LoadFile(string path, Type type)
		{
			string full = Path.Combine(AppContext.BaseDirectory, "Resources", path.Replace('\\', '/'));
			string dir = Path.GetDirectoryName(full);
			string file = Path.GetFileName(full);
			if (!Directory.Exists(dir)) return null;
			IEnumerable<string> files = Directory.GetFiles(dir).Where(f => Path.GetFileNameWithoutExtension(f) == file)
				.OrderBy(f => Path.GetExtension(f) == ".prefab" ? 0 : 1);
			foreach (string f in files)
			{
				string ext = Path.GetExtension(f).ToLowerInvariant();
				Object o = null;
				if (ext == ".prefab")
				{
					if (type.IsAssignableFrom(typeof(GameObject))) o = LoadPrefab(f, file);
					else if (typeof(Component).IsAssignableFrom(type)) o = LoadPrefab(f, file).GetComponent(type);
				}
				else if (s_ImageExt.Contains(ext))
				{
					if (type == typeof(Sprite)) o = new Sprite();
					else if (type.IsAssignableFrom(typeof(Texture2D))) o = new Texture2D(2, 2);
				}
				else if (s_AudioExt.Contains(ext))
				{
					if (type.IsAssignableFrom(typeof(AudioClip))) o = new AudioClip();
				}
				else if (type.IsAssignableFrom(typeof(TextAsset)))
				{
					o = new TextAsset(File.ReadAllBytes(f));
				}
				if (o)
				{
					o.name = file;
					return o;
				}
			}
			return null;
		}

		// Reads a prefab file: the root object's component types, one a line, or "child/Type" for a child's, or
		// "field: Type ..." for an array field's children, or "child in group" ('#' starts a comment).
		internal static GameObject LoadPrefab(string file, string name)
		{
			return MakeAsset(name, File.ReadAllLines(file));
		}

		internal static GameObject MakeAsset(string name, IEnumerable<string> componentTypes)
		{
			Engine.s_AssetMode++;
			try
			{
				GameObject go = new GameObject(name);
				foreach (string line in componentTypes)
				{
					string n = line.Trim();
					if (n.Length == 0 || n.StartsWith("#")) continue;
					// "child in group/path": the child moved into a group of its own, the missing steps made
					int inAt = n.IndexOf(" in ");
					if (inAt > 0)
					{
						Transform group = go.transform;
						foreach (string step in n.Substring(inAt + 4).Trim().Split('/'))
						{
							Transform next = group.Find(step);
							if (next == null)
							{
								next = new GameObject(step).transform;
								next.parent = group;
							}
							group = next;
						}
						go.transform.Find(n.Substring(0, inAt).Trim()).parent = group;
						continue;
					}
					int colon = n.IndexOf(':');
					if (colon > 0)
					{
						FillArray(go, n.Substring(0, colon).Trim(), n.Substring(colon + 1).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
						continue;
					}
					// "child/Type": a component on a child object (one its script's inspector field made)
					int slash = n.LastIndexOf('/');
					Transform at = slash < 0 ? go.transform : go.transform.Find(n.Substring(0, slash));
					Type t = Engine.FindType(n.Substring(slash + 1));
					if (t == null || at == null) Debug.LogError("Prefab " + name + ": no type or child for " + n);
					else at.gameObject.AddComponent(t);
				}
				return go;
			}
			finally
			{
				Engine.s_AssetMode--;
			}
		}

		// "field: Type Type ...": an array field of a root component, one new child a type, carrying that type.
		static void FillArray(GameObject root, string field, string[] types)
		{
			foreach (Component c in root.GetComponents(typeof(Component)))
			{
				System.Reflection.FieldInfo f = c.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
				if (f == null || !f.FieldType.IsArray) continue;
				Type element = f.FieldType.GetElementType();
				Array items = Array.CreateInstance(element, types.Length);
				for (int i = 0; i < types.Length; i++)
				{
					GameObject child = new GameObject(field + i);
					child.transform.parent = root.transform;
					Component made = child.AddComponent(Engine.FindType(types[i]));
					items.SetValue(element == typeof(GameObject) ? (object)child : made, i);
				}
				f.SetValue(c, items);
				return;
			}
			Debug.LogError("Prefab " + root.name + ": no array field named " + field);
		}

		// A missing art asset (texture, sprite, audio clip, material, font, or an atlas/font of the UI library) comes back blank.
		internal static Object MakePlaceholder(Type type, string name)
		{
			if (type == typeof(Object) || type == typeof(GameObject) || type == typeof(TextAsset) || type.IsAbstract) return null;
			Object o = null;
			if (typeof(Component).IsAssignableFrom(type))
			{
				string asm = type.Assembly.GetName().Name;
				if (asm == "UnityEngine" || asm == "NGUI") o = MakeAsset(name, new[] { type.FullName });
			}
			else if (type.IsAssignableFrom(typeof(Texture2D)))
			{
				o = new Texture2D(2, 2);
			}
			else if (typeof(Object).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
			{
				o = (Object)Activator.CreateInstance(type);
			}
			if (o is GameObject) o = ((GameObject)o).GetComponent(type);
			if (o) o.name = name;
			return o;
		}
	}

	// A bundle file holds one asset a line: "name" or "name: Type1 Type2 ...". An art type (Texture2D, AudioClip ...)
	// gives a blank asset of that type; component types give a prefab object carrying them.
	public sealed class AssetBundle : Object
	{
		readonly List<KeyValuePair<string, string[]>> m_Entries = new List<KeyValuePair<string, string[]>>();
		readonly Dictionary<string, Object> m_Loaded = new Dictionary<string, Object>();

		AssetBundle(byte[] data)
		{
			foreach (string raw in Encoding.UTF8.GetString(data).Split('\n'))
			{
				string line = raw.Trim().TrimStart('\uFEFF');
				if (line.Length == 0 || line.StartsWith("#")) continue;
				int colon = line.IndexOf(':');
				string n = colon >= 0 ? line.Substring(0, colon).Trim() : line;
				string[] types = colon >= 0 ? line.Substring(colon + 1).Split(new[] { ' ', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
				m_Entries.Add(new KeyValuePair<string, string[]>(n, types));
			}
		}

		internal static AssetBundle FromBytes(byte[] data) { return data != null ? new AssetBundle(data) : null; }

		public static AssetBundle CreateFromFile(string path)
		{
			if (!File.Exists(path)) return null;
			AssetBundle ab = new AssetBundle(File.ReadAllBytes(path));
			ab.name = Path.GetFileName(path);
			return ab;
		}

		public Object mainAsset { get { return m_Entries.Count > 0 ? Load(m_Entries[0].Key) : null; } }

		public bool Contains(string name) { return m_Entries.Any(e => e.Key == name); }

		public Object Load(string name) { return Load(name, typeof(Object)); }
		public Object Load(string name, Type type)
		{
			string key = name + "|" + type.FullName;
			Object o;
			if (m_Loaded.TryGetValue(key, out o) && o) return o;
			KeyValuePair<string, string[]> entry = m_Entries.FirstOrDefault(e => e.Key == name);
			if (entry.Key == null) o = Resources.MakePlaceholder(type, name);
			else
			{
				Type first = entry.Value.Length > 0 ? Engine.FindType(entry.Value[0]) : null;
				if (first != null && typeof(Object).IsAssignableFrom(first) && !typeof(Component).IsAssignableFrom(first))
					o = Resources.MakePlaceholder(first, name);
				else
				{
					GameObject go = Resources.MakeAsset(name, entry.Value);
					o = typeof(Component).IsAssignableFrom(type) ? (Object)go.GetComponent(type) : go;
				}
				if (o && !type.IsInstanceOfType(o)) o = null;
			}
			if (o) m_Loaded[key] = o;
			return o;
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects)
				foreach (Object o in m_Loaded.Values) Destroy(o);
			m_Loaded.Clear();
			m_Destroyed = true;
		}
	}

	// Reads file:// addresses (or plain paths) at once and http:// addresses in the background.
	public sealed class WWW : IDisposable
	{
		static readonly HttpClient s_Http = new HttpClient();

		readonly string m_Url;
		volatile bool m_IsDone;
		byte[] m_Bytes;
		string m_Error;
		AssetBundle m_AssetBundle;
		Texture2D m_Texture;

		public WWW(string url) : this(url, null) { }
		public WWW(string url, byte[] postData)
		{
			m_Url = url;
			if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
			{
				Task.Run(() => Fetch(url, postData));
				return;
			}
			try
			{
				string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url;
				m_Bytes = File.ReadAllBytes(path);
			}
			catch (Exception e)
			{
				m_Error = e is FileNotFoundException || e is DirectoryNotFoundException ? "Couldn't open file " + url : e.Message;
			}
			m_IsDone = true;
		}

		async Task Fetch(string url, byte[] postData)
		{
			try
			{
				HttpResponseMessage r = postData != null
					? await s_Http.PostAsync(url, new ByteArrayContent(postData))
					: await s_Http.GetAsync(url);
				byte[] data = await r.Content.ReadAsByteArrayAsync();
				if (r.IsSuccessStatusCode) m_Bytes = data;
				else m_Error = (int)r.StatusCode + " " + r.ReasonPhrase;
			}
			catch (Exception e)
			{
				m_Error = e.InnerException != null ? e.InnerException.Message : e.Message;
			}
			m_IsDone = true;
		}

		public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }

		public bool isDone { get { return m_IsDone; } }
		public string error { get { return m_IsDone ? m_Error : null; } }
		public byte[] bytes { get { return m_IsDone && m_Bytes != null ? m_Bytes : new byte[0]; } }
		public string text { get { return Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF'); } }
		public Texture2D texture
		{
			get
			{
				if (m_Texture == null) { m_Texture = new Texture2D(2, 2); m_Texture.LoadImage(bytes); }
				return m_Texture;
			}
		}
		public AssetBundle assetBundle
		{
			get
			{
				if ((object)m_AssetBundle == null && m_IsDone && m_Bytes != null) m_AssetBundle = AssetBundle.FromBytes(m_Bytes);
				return m_AssetBundle;
			}
		}

		public void Dispose() { }
	}

	// Kept in persistentDataPath/playerprefs.json; written on every change.
	public sealed class PlayerPrefs
	{
		static Dictionary<string, string> s_Values;
		static string s_File;

		static Dictionary<string, string> Values
		{
			get
			{
				string file = Path.Combine(Application.persistentDataPath, "playerprefs.json");
				if (s_Values == null || s_File != file)
				{
					s_File = file;
					s_Values = File.Exists(file)
						? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) ?? new Dictionary<string, string>()
						: new Dictionary<string, string>();
				}
				return s_Values;
			}
		}

		internal static void ClearCache() { s_Values = null; }

		static string Get(string key)
		{
			string v;
			return Values.TryGetValue(key, out v) ? v : null;
		}
		static void Set(string key, string value)
		{
			Values[key] = value;
			Save();
		}

		public static void SetString(string key, string value) { Set(key, "s" + value); }

		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue)
		{
			string v = Get(key);
			return v != null && v[0] == 's' ? v.Substring(1) : defaultValue;
		}

		public static void Save()
		{
			Dictionary<string, string> v = Values;
			File.WriteAllText(s_File, JsonSerializer.Serialize(v));
		}
	}

	// No network probe is sent: the answer comes at once with a loopback round trip.
	public sealed class Ping
	{
		readonly string m_Ip;

		public Ping(string address) { m_Ip = address; }

		public bool isDone { get { return true; } }
		public int time { get { return 1; } }
	}
}
