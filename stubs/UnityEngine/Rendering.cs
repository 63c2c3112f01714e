// Stand-in for the Unity engine: cameras, renderers, materials, textures, meshes, fonts, lights, gizmos (UnityEngine 4.x API).
// Nothing is drawn: these keep the values set on them; the camera maps points with its transform and field of view.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		float m_Aspect = -1f;

		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);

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

		public static Camera main
		{
			get
			{
				foreach (Camera c in allCameras) if (c.CompareTag("MainCamera")) return c;
				return null;
			}
		}
		public static Camera mainCamera { get { return main; } }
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
	}

	public class Renderer : Component
	{
		Material[] m_Materials = new Material[0];
		bool m_Instanced;

		public bool enabled { get; set; } = true;

		public Material sharedMaterial
		{
			get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
			set { m_Materials = new[] { value }; m_Instanced = false; }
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

	public sealed class LineRenderer : Renderer
	{
		Vector3[] m_Positions = new Vector3[0];

		public void SetPosition(int index, Vector3 position)
		{
			// An index past the end grows the list here; in Unity, SetVertexCount sets the count
			// first and an index outside it is an error.
			if (index >= m_Positions.Length) Array.Resize(ref m_Positions, index + 1);
			m_Positions[index] = position;
		}
	}

	public sealed class Shader : Object
	{
		/// <summary>
		/// This always gives a new shader, even for an unknown name; Unity returns null when no
		/// shader has that name.
		/// </summary>
		public static Shader Find(string name) { Shader s = new Shader(); s.name = name ?? ""; return s; }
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

		public Shader shader { get; set; }
		public int renderQueue { get; set; } = 2000;

		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

		T Get<T>(string key, T def)
		{
			object v;
			return m_Props.TryGetValue(key, out v) && v is T ? (T)v : def;
		}

		public void SetFloat(string propertyName, float value) { m_Props[propertyName] = value; }
		public void SetColor(string propertyName, Color color) { m_Props[propertyName] = color; }
		public Color GetColor(string propertyName) { return Get(propertyName, Color.white); }
		public void SetTexture(string propertyName, Texture texture) { m_Props[propertyName] = texture; }
		public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }
		public void SetTextureOffset(string propertyName, Vector2 offset) { m_Props[propertyName + "_ST_Offset"] = offset; }
	}

	public enum TextureFormat
	{
		ARGB32 = 5,
	}

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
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
			// Neither branch decodes pixels, and any non-empty data that is not a PNG returns
			// true; Unity decodes PNG or JPG into the texture and returns false for data it cannot
			// read.
			m_Data = data ?? new byte[0];
			if (m_Data.Length >= 24 && m_Data[0] == 0x89 && m_Data[1] == (byte)'P' && m_Data[2] == (byte)'N' && m_Data[3] == (byte)'G')
			{
				width = m_Data[16] << 24 | m_Data[17] << 16 | m_Data[18] << 8 | m_Data[19];
				height = m_Data[20] << 24 | m_Data[21] << 16 | m_Data[22] << 8 | m_Data[23];
				return true;
			}
			return m_Data.Length > 0;
		}
		public void Apply() { }
		public Color GetPixel(int x, int y)
		{
			Color[] p = Pixels;
			// An x past width lands on the next row, and an index outside the buffer gives
			// Color.clear; Unity clamps or repeats out-of-range coordinates by the wrap mode.
			int i = y * width + x;
			return i >= 0 && i < p.Length ? p[i] : Color.clear;
		}
		public void SetPixel(int x, int y, Color color)
		{
			Color[] p = Pixels;
			int i = y * width + x;
			if (i >= 0 && i < p.Length) p[i] = color;
		}
		/// <summary>
		/// This truncates to one pixel with no blending; Unity interpolates between the four
		/// nearest pixels.
		/// </summary>
		public Color GetPixelBilinear(float u, float v) { return GetPixel((int)(u * width), (int)(v * height)); }
		public void SetPixels(Color[] colors) { if (colors != null) Array.Copy(colors, Pixels, Math.Min(colors.Length, Pixels.Length)); }
	}

	public sealed class Sprite : Object
	{
	}

	public sealed class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector3[] normals { get; set; } = new Vector3[0];
		public Color[] colors { get; set; } = new Color[0];
		public int[] triangles { get; set; } = new int[0];
		public Bounds bounds { get; set; }

		public void RecalculateBounds()
		{
			if (vertices.Length == 0) { bounds = new Bounds(); return; }
			Bounds b = new Bounds(vertices[0], Vector3.zero);
			foreach (Vector3 v in vertices) b.Encapsulate(v);
			bounds = b;
		}
		/// <summary>
		/// This gives zero vectors only and leaves the triangles unused; Unity computes the normals
		/// from the triangles.
		/// </summary>
		public void RecalculateNormals() { normals = new Vector3[vertices.Length]; }
	}

	public sealed class MeshFilter : Component
	{
		Mesh m_Mesh;
		public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }
	}

	public sealed class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		public static void DrawLine(Vector3 from, Vector3 to) { }
		public static void DrawSphere(Vector3 center, float radius) { }
	}
}
