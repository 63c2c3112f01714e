// Stand-in for the Unity engine: cameras, renderers, materials, textures, meshes, fonts, lights, gizmos (UnityEngine 4.x API).
// Nothing is drawn: these keep the values set on them; the camera maps points with its transform and field of view.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum CameraClearFlags
	{
		Skybox = 1,
		SolidColor = 2,
		Depth = 3,
		Nothing = 4
	}

	public sealed class Camera : Behaviour
	{
		float m_Aspect = -1f;

		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float depth { get; set; }
		public int cullingMask { get; set; } = -1;
		public int eventMask { get; set; } = -1;
		public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public RenderTexture targetTexture { get; set; }
		public bool useOcclusionCulling { get; set; }

		public Rect pixelRect
		{
			get { Rect r = rect; return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height); }
			set { rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); }
		}
		public float pixelWidth { get { return pixelRect.width; } }
		public float pixelHeight { get { return pixelRect.height; } }
		public float aspect
		{
			get { return m_Aspect > 0f ? m_Aspect : (pixelHeight > 0f ? pixelWidth / pixelHeight : 1f); }
			set { m_Aspect = value; }
		}
		public void ResetAspect() { m_Aspect = -1f; }

		public static Camera main
		{
			get
			{
				foreach (Camera c in allCameras) if (c.CompareTag("MainCamera")) return c;
				return null;
			}
		}
		public static Camera mainCamera { get { return main; } }
		public static Camera current { get { return null; } }
		public static Camera[] allCameras
		{
			get
			{
				List<Camera> r = new List<Camera>();
				foreach (Object o in FindObjectsOfType(typeof(Camera)))
					if (((Camera)o).enabled) r.Add((Camera)o);
				return r.ToArray();
			}
		}
		public static int allCamerasCount { get { return allCameras.Length; } }

		public Matrix4x4 worldToCameraMatrix
		{
			get { return Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse; }
		}
		public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }

		float HalfHeight(float z)
		{
			return orthographic ? orthographicSize : z * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float hh = HalfHeight(local.z);
			if (hh == 0f) return new Vector3(0.5f, 0.5f, local.z);
			return new Vector3(local.x / (hh * aspect) * 0.5f + 0.5f, local.y / hh * 0.5f + 0.5f, local.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float hh = HalfHeight(position.z);
			Vector3 local = new Vector3((position.x - 0.5f) * 2f * hh * aspect, (position.y - 0.5f) * 2f * hh, position.z);
			return transform.rotation * local + transform.position;
		}
		public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
		public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }
		public Vector3 ViewportToScreenPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
		}
		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3(r.width != 0f ? (position.x - r.x) / r.width : 0f, r.height != 0f ? (position.y - r.y) / r.height : 0f, position.z);
		}
		public Ray ViewportPointToRay(Vector3 position)
		{
			Vector3 a = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			Vector3 b = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane + 1f));
			return new Ray(a, b - a);
		}
		public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }

		public void Render() { }
	}

	public class Renderer : Component
	{
		Material[] m_Materials = new Material[0];
		bool m_Instanced;

		public bool enabled { get; set; } = true;
		public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
		public bool castShadows { get; set; }
		public bool receiveShadows { get; set; }
		public int sortingOrder { get; set; }
		public string sortingLayerName { get; set; } = "Default";
		public int sortingLayerID { get; set; }
		public int lightmapIndex { get; set; } = -1;
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

		public Material sharedMaterial
		{
			get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
			set { m_Materials = new[] { value }; m_Instanced = false; }
		}
		public Material[] sharedMaterials
		{
			get { return (Material[])m_Materials.Clone(); }
			set { m_Materials = value ?? new Material[0]; m_Instanced = false; }
		}
		// As in Unity, reading material gives this renderer its own copy.
		public Material material
		{
			get
			{
				if (m_Materials.Length == 0) { m_Materials = new[] { new Material((Shader)null) }; m_Instanced = true; }
				else if (!m_Instanced) { Instance(); }
				return m_Materials[0];
			}
			set { sharedMaterial = value; m_Instanced = true; }
		}
		public Material[] materials
		{
			get { if (!m_Instanced) Instance(); return (Material[])m_Materials.Clone(); }
			set { m_Materials = value ?? new Material[0]; m_Instanced = true; }
		}

		void Instance()
		{
			for (int i = 0; i < m_Materials.Length; i++)
				if (m_Materials[i] != null) m_Materials[i] = new Material(m_Materials[i]);
			m_Instanced = true;
		}
	}

	public sealed class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
		public Transform[] bones { get; set; } = new Transform[0];
	}

	public sealed class LineRenderer : Renderer
	{
		Vector3[] m_Positions = new Vector3[0];

		public bool useWorldSpace { get; set; } = true;
		public void SetVertexCount(int count) { Array.Resize(ref m_Positions, Math.Max(0, count)); }
		public void SetPosition(int index, Vector3 position)
		{
			if (index >= m_Positions.Length) Array.Resize(ref m_Positions, index + 1);
			m_Positions[index] = position;
		}
		public Vector3 GetPosition(int index) { return m_Positions[index]; }
		public void SetWidth(float start, float end) { }
		public void SetColors(Color start, Color end) { }
	}

	public sealed class TrailRenderer : Renderer
	{
		public float time { get; set; }
		public float startWidth { get; set; }
		public float endWidth { get; set; }
	}

	public sealed class Shader : Object
	{
		public static Shader Find(string name) { Shader s = new Shader(); s.name = name ?? ""; return s; }
		public static int PropertyToID(string name) { return name.GetHashCode(); }
		public int maximumLOD { get; set; }
		public bool isSupported { get { return true; } }
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> m_Props = new Dictionary<string, object>();

		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source)
		{
			shader = source.shader;
			renderQueue = source.renderQueue;
			foreach (KeyValuePair<string, object> p in source.m_Props) m_Props[p.Key] = p.Value;
			name = source.name;
		}
		public Material(string contents) { }

		public Shader shader { get; set; }
		public int renderQueue { get; set; } = 2000;
		public int passCount { get { return 1; } }

		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
		public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }

		T Get<T>(string key, T def)
		{
			object v;
			return m_Props.TryGetValue(key, out v) && v is T ? (T)v : def;
		}

		public bool HasProperty(string propertyName) { return m_Props.ContainsKey(propertyName); }
		public void SetFloat(string propertyName, float value) { m_Props[propertyName] = value; }
		public float GetFloat(string propertyName) { return Get(propertyName, 0f); }
		public void SetInt(string propertyName, int value) { m_Props[propertyName] = (float)value; }
		public int GetInt(string propertyName) { return (int)Get(propertyName, 0f); }
		public void SetColor(string propertyName, Color color) { m_Props[propertyName] = color; }
		public Color GetColor(string propertyName) { return Get(propertyName, Color.white); }
		public void SetVector(string propertyName, Vector4 vector) { m_Props[propertyName] = vector; }
		public Vector4 GetVector(string propertyName) { return Get(propertyName, Vector4.zero); }
		public void SetTexture(string propertyName, Texture texture) { m_Props[propertyName] = texture; }
		public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }
		public void SetTextureOffset(string propertyName, Vector2 offset) { m_Props[propertyName + "_ST_Offset"] = offset; }
		public Vector2 GetTextureOffset(string propertyName) { return Get(propertyName + "_ST_Offset", Vector2.zero); }
		public void SetTextureScale(string propertyName, Vector2 scale) { m_Props[propertyName + "_ST_Scale"] = scale; }
		public Vector2 GetTextureScale(string propertyName) { return Get(propertyName + "_ST_Scale", Vector2.one); }
		public void SetMatrix(string propertyName, Matrix4x4 matrix) { m_Props[propertyName] = matrix; }
		public void CopyPropertiesFromMaterial(Material mat)
		{
			foreach (KeyValuePair<string, object> p in mat.m_Props) m_Props[p.Key] = p.Value;
		}
		public void EnableKeyword(string keyword) { }
		public void DisableKeyword(string keyword) { }
	}

	public enum FilterMode
	{
		Point = 0,
		Bilinear = 1,
		Trilinear = 2
	}

	public enum TextureWrapMode
	{
		Repeat = 0,
		Clamp = 1
	}

	public enum TextureFormat
	{
		Alpha8 = 1,
		ARGB4444 = 2,
		RGB24 = 3,
		RGBA32 = 4,
		ARGB32 = 5,
		RGB565 = 7
	}

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
		public TextureWrapMode wrapMode { get; set; }
		public int anisoLevel { get; set; }
		public float mipMapBias { get; set; }
	}

	public sealed class Texture2D : Texture
	{
		Color[] m_Pixels;
		byte[] m_Data;

		public Texture2D(int width, int height) : this(width, height, TextureFormat.ARGB32, true) { }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.width = width;
			this.height = height;
			this.format = format;
		}

		public TextureFormat format { get; private set; }
		public int mipmapCount { get { return 1; } }

		public static Texture2D whiteTexture { get { return new Texture2D(4, 4); } }
		public static Texture2D blackTexture { get { return new Texture2D(4, 4); } }

		Color[] Pixels
		{
			get
			{
				int n = Math.Max(0, width * height);
				if (m_Pixels == null || m_Pixels.Length != n) m_Pixels = new Color[n];
				return m_Pixels;
			}
		}

		// Keeps the bytes; a PNG's size is read from its header.
		public bool LoadImage(byte[] data)
		{
			m_Data = data ?? new byte[0];
			if (m_Data.Length >= 24 && m_Data[0] == 0x89 && m_Data[1] == (byte)'P' && m_Data[2] == (byte)'N' && m_Data[3] == (byte)'G')
			{
				width = m_Data[16] << 24 | m_Data[17] << 16 | m_Data[18] << 8 | m_Data[19];
				height = m_Data[20] << 24 | m_Data[21] << 16 | m_Data[22] << 8 | m_Data[23];
				return true;
			}
			return m_Data.Length > 0;
		}
		public byte[] EncodeToPNG() { return m_Data ?? new byte[0]; }
		public byte[] EncodeToJPG() { return m_Data ?? new byte[0]; }
		public void Apply() { }
		public void Apply(bool updateMipmaps) { }
		public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
		public bool Resize(int width, int height) { this.width = width; this.height = height; return true; }
		public Color GetPixel(int x, int y)
		{
			Color[] p = Pixels;
			int i = y * width + x;
			return i >= 0 && i < p.Length ? p[i] : Color.clear;
		}
		public void SetPixel(int x, int y, Color color)
		{
			Color[] p = Pixels;
			int i = y * width + x;
			if (i >= 0 && i < p.Length) p[i] = color;
		}
		public Color GetPixelBilinear(float u, float v) { return GetPixel((int)(u * width), (int)(v * height)); }
		public Color[] GetPixels() { return (Color[])Pixels.Clone(); }
		public void SetPixels(Color[] colors) { if (colors != null) Array.Copy(colors, Pixels, Math.Min(colors.Length, Pixels.Length)); }
		public Color32[] GetPixels32()
		{
			Color[] p = Pixels;
			Color32[] r = new Color32[p.Length];
			for (int i = 0; i < p.Length; i++) r[i] = p[i];
			return r;
		}
		public void SetPixels32(Color32[] colors)
		{
			if (colors == null) return;
			Color[] p = Pixels;
			for (int i = 0; i < colors.Length && i < p.Length; i++) p[i] = colors[i];
		}
	}

	public sealed class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
		public bool Create() { return true; }
		public void Release() { }
		public static RenderTexture active { get; set; }
	}

	public sealed class Sprite : Object
	{
		public Rect rect { get; set; }
		public Texture2D texture { get; set; }
		public Vector2 pivot { get; set; }
		public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width, rect.height, 0f)); } }
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			Sprite s = new Sprite();
			s.texture = texture;
			s.rect = rect;
			s.pivot = pivot;
			return s;
		}
	}

	public struct CharacterInfo
	{
		public int index;
		public Rect uv;
		public Rect vert;
		public float width;
		public int size;
		public FontStyle style;
		public bool flipped;
	}

	public enum FontStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldAndItalic = 3
	}

	public sealed class Font : Object
	{
		public Font() { }
		public Font(string name) { this.name = name; }
		public Material material { get; set; }
		public bool dynamic { get { return true; } }
		public int fontSize { get { return 16; } }
		public int lineHeight { get { return 16; } }
		public int ascent { get { return 12; } }
		public string[] fontNames { get; set; } = new string[0];
		public CharacterInfo[] characterInfo { get; set; } = new CharacterInfo[0];
		public bool HasCharacter(char c) { return true; }
		public void RequestCharactersInTexture(string characters) { }
		public void RequestCharactersInTexture(string characters, int size) { }
		public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }
		public bool GetCharacterInfo(char ch, out CharacterInfo info) { return GetCharacterInfo(ch, out info, 16, FontStyle.Normal); }
		public bool GetCharacterInfo(char ch, out CharacterInfo info, int size) { return GetCharacterInfo(ch, out info, size, FontStyle.Normal); }
		public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
		{
			info = new CharacterInfo();
			info.index = ch;
			info.size = size;
			info.style = style;
			info.width = size * 0.5f;
			info.vert = new Rect(0f, 0f, size * 0.5f, -size);
			return true;
		}
	}

	public sealed class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector3[] normals { get; set; } = new Vector3[0];
		public Vector4[] tangents { get; set; } = new Vector4[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public Vector2[] uv2 { get; set; } = new Vector2[0];
		public Color[] colors { get; set; } = new Color[0];
		public Color32[] colors32 { get; set; } = new Color32[0];
		public int[] triangles { get; set; } = new int[0];
		public Bounds bounds { get; set; }
		public int vertexCount { get { return vertices.Length; } }
		public int subMeshCount { get; set; } = 1;

		public void Clear() { Clear(true); }
		public void Clear(bool keepVertexLayout)
		{
			vertices = new Vector3[0];
			normals = new Vector3[0];
			uv = new Vector2[0];
			colors = new Color[0];
			triangles = new int[0];
		}
		public void RecalculateBounds()
		{
			if (vertices.Length == 0) { bounds = new Bounds(); return; }
			Bounds b = new Bounds(vertices[0], Vector3.zero);
			foreach (Vector3 v in vertices) b.Encapsulate(v);
			bounds = b;
		}
		public void RecalculateNormals() { normals = new Vector3[vertices.Length]; }
		public void MarkDynamic() { }
		public void SetTriangles(int[] triangles, int submesh) { this.triangles = triangles; }
		public int[] GetTriangles(int submesh) { return triangles; }
	}

	public sealed class MeshFilter : Component
	{
		Mesh m_Mesh;
		public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }
		public Mesh mesh
		{
			get { if (m_Mesh == null) m_Mesh = new Mesh(); return m_Mesh; }
			set { m_Mesh = value; }
		}
	}

	public enum LightType
	{
		Spot = 0,
		Directional = 1,
		Point = 2
	}

	public sealed class Light : Behaviour
	{
		public LightType type { get; set; } = LightType.Point;
		public Color color { get; set; } = Color.white;
		public float intensity { get; set; } = 1f;
		public float range { get; set; } = 10f;
		public float spotAngle { get; set; } = 30f;
	}

	public sealed class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
		public static void DrawLine(Vector3 from, Vector3 to) { }
		public static void DrawRay(Vector3 from, Vector3 direction) { }
		public static void DrawRay(Ray r) { }
		public static void DrawSphere(Vector3 center, float radius) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
		public static void DrawCube(Vector3 center, Vector3 size) { }
		public static void DrawWireCube(Vector3 center, Vector3 size) { }
	}

	public sealed class QualitySettings
	{
		public static int vSyncCount { get; set; }
		public static int antiAliasing { get; set; }
		public static int GetQualityLevel() { return 0; }
		public static void SetQualityLevel(int index) { }
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { }
	}
}
