// Stand-in for the Unity engine: colliders, rigidbodies, physics queries, audio, particles and animation (UnityEngine 4.x API).
// There is no physics world or sound here: these are plain objects that keep the values set on them, and
// rays are tested against the colliders' shapes. The pool table's ball physics is the project's own code.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
	}

	public sealed class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		public override Bounds bounds { get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, transform.lossyScale)); } }
	}

	public sealed class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public override Bounds bounds
		{
			get
			{
				Vector3 s = transform.lossyScale;
				float r = radius * Mathf.Max(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)) * 2f;
				return new Bounds(transform.TransformPoint(center), new Vector3(r, r, r));
			}
		}
	}

	public enum ForceMode
	{
		Force = 0,
		Acceleration = 5,
		Impulse = 1,
		VelocityChange = 2
	}

	public sealed class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public bool isKinematic { get; set; }
		public float mass { get; set; } = 1f;
		public Vector3 centerOfMass { get; set; }

		public void AddForce(Vector3 force, ForceMode mode)
		{
			if (isKinematic) return;
			// The velocity changes at once here, while Unity applies added forces during the next
			// physics step, so velocity read straight after AddForce is still the old value there.
			switch (mode)
			{
				case ForceMode.VelocityChange: velocity += force; break;
				case ForceMode.Impulse: velocity += force / Mathf.Max(mass, 1E-06f); break;
				case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
				default: velocity += force * Time.fixedDeltaTime / Mathf.Max(mass, 1E-06f); break;
			}
		}
		public void AddTorque(Vector3 torque) { AddTorque(torque, ForceMode.Force); }
		public void AddTorque(Vector3 torque, ForceMode mode)
		{
			if (isKinematic) return;
			if (mode == ForceMode.VelocityChange) angularVelocity += torque;
			else angularVelocity += torque * Time.fixedDeltaTime / Mathf.Max(mass, 1E-06f);
		}
	}

	// Rays are tested against the active box and sphere colliders on the mask's layers (boxes as
	// their world bounds); other casts miss.
	public class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, -5); }
		public static bool Raycast(Ray ray, float maxDistance, int layerMask) { RaycastHit hit; return Raycast(ray, out hit, maxDistance, layerMask); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			foreach (Collider c in Object.FindObjectsOfType<Collider>())
			{
				float d;
				if (c.enabled && (layerMask & (1 << c.gameObject.layer)) != 0 && Hit(c, ray, out d) && d <= maxDistance && (hitInfo.collider == null || d < hitInfo.distance))
				{
					hitInfo.collider = c;
					hitInfo.distance = d;
					hitInfo.point = ray.GetPoint(d);
				}
			}
			return hitInfo.collider != null;
		}
		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }

		// The distance along the ray to where it enters the collider.
		static bool Hit(Collider c, Ray ray, out float distance)
		{
			Vector3 o = ray.origin, dir = ray.direction;
			distance = 0f;
			if (c is SphereCollider)
			{
				Bounds b = c.bounds;
				float r = b.extents.x;
				Vector3 oc = o - b.center;
				float along = Vector3.Dot(oc, dir);
				float disc = along * along - (oc.sqrMagnitude - r * r);
				if (disc < 0f) return false;
				// A ray that starts inside the sphere hits it at distance 0 here, while Unity's
				// raycasts do not detect a collider the ray starts inside.
				distance = Mathf.Max(0f, -along - Mathf.Sqrt(disc));
				return -along + Mathf.Sqrt(disc) >= 0f;
			}
			if (!(c is BoxCollider)) return false;
			Vector3 lo = c.bounds.min, hi = c.bounds.max;
			float[] os = { o.x, o.y, o.z }, ds = { dir.x, dir.y, dir.z }, min = { lo.x, lo.y, lo.z }, max = { hi.x, hi.y, hi.z };
			float near = 0f, far = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(ds[i]) < 1e-9f)
				{
					if (os[i] < min[i] || os[i] > max[i]) return false;
					continue;
				}
				float t1 = (min[i] - os[i]) / ds[i], t2 = (max[i] - os[i]) / ds[i];
				near = Mathf.Max(near, Mathf.Min(t1, t2));
				far = Mathf.Min(far, Mathf.Max(t1, t2));
			}
			// Because near starts at 0, an origin inside the box likewise gives a hit at distance
			// 0 here.
			distance = near;
			return near <= far;
		}
	}

	// Audio

	public sealed class AudioClip : Object
	{
		public float length { get; set; }
	}

	public class AudioBehaviour : Behaviour
	{
	}

	// Playing lasts the clip's length (a blank clip plays for the frame it starts in).
	public sealed class AudioSource : AudioBehaviour
	{
		bool m_Playing;
		float m_Started;
		int m_StartFrame;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }

		public bool isPlaying
		{
			get
			{
				if (!m_Playing) return false;
				if (loop || Time.frameCount == m_StartFrame) return true;
				// Pitch is ignored and elapsed time comes from Time.time, so time scale stretches
				// or shortens play here, while Unity's audio keeps its own clock and its play
				// length follows pitch.
				return clip != null && Time.time - m_Started < clip.length;
			}
		}

		public void Play() { m_Playing = clip != null; m_Started = Time.time; m_StartFrame = Time.frameCount; }
		public void Pause() { m_Playing = false; }
		public void Stop() { m_Playing = false; }
	}

	// Particles

	public sealed class ParticleSystem : Component
	{
		bool m_Playing;

		public float startDelay { get; set; }
		public bool loop { get; set; } = true;
		public float time { get; set; }

		IEnumerable<ParticleSystem> All(bool withChildren)
		{
			if (withChildren) return GetComponentsInChildren<ParticleSystem>(true);
			return new[] { this };
		}

		public void Play() { Play(true); }
		public void Play(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) { p.m_Playing = true; p.time = 0f; } }
		public void Stop() { Stop(true); }
		public void Stop(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) p.m_Playing = false; }
		public void Clear() { Clear(true); }
		public void Clear(bool withChildren) { }
		public void Simulate(float t) { Simulate(t, true, true); }
		public void Simulate(float t, bool withChildren, bool restart) { foreach (ParticleSystem p in All(withChildren)) p.time = t; }
	}

	// Animation (legacy)

	public enum WrapMode
	{
		Loop = 2,
		PingPong = 4,
		Default = 0,
		ClampForever = 8,
	}

	public enum PlayMode
	{
		StopSameLayer = 0,
	}

	public class Motion : Object
	{
	}

	public sealed class AnimationClip : Motion
	{
		public float length { get; set; }
		public WrapMode wrapMode { get; set; }
	}

	public class TrackedReference
	{
	}

	// A state plays for its clip's length; a blank clip plays for the frame it starts in.
	[Serializable]
	public sealed class AnimationState : TrackedReference
	{
		internal bool m_Playing;
		internal float m_StartTime;
		internal int m_StartFrame;
		float m_Time;

		public string name { get; set; }
		public AnimationClip clip { get; set; }
		public bool enabled { get; set; }
		public float speed { get; set; } = 1f;
		public WrapMode wrapMode { get; set; }
		public float length { get { return clip != null ? clip.length : 0f; } }

		public float time
		{
			get { return m_Playing ? m_Time + (Time.time - m_StartTime) * speed : m_Time; }
			set { m_Time = value; m_StartTime = Time.time; }
		}

		internal bool IsPlaying
		{
			get
			{
				if (!m_Playing) return false;
				WrapMode w = wrapMode != WrapMode.Default ? wrapMode : (clip != null ? clip.wrapMode : WrapMode.Default);
				if (w == WrapMode.Loop || w == WrapMode.PingPong || w == WrapMode.ClampForever || Time.frameCount == m_StartFrame) return true;
				return time < length;
			}
		}
	}

	public sealed class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> m_States = new List<AnimationState>();

		public AnimationClip clip { get; set; }

		public AnimationState this[string name] { get { return State(name, false); } }

		AnimationState State(string name, bool create)
		{
			foreach (AnimationState s in m_States) if (s.name == name) return s;
			if (!create && (clip == null || clip.name != name)) return null;
			AnimationState st = new AnimationState { name = name, clip = clip != null && clip.name == name ? clip : new AnimationClip { name = name } };
			m_States.Add(st);
			return st;
		}

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState s in m_States) if (s.IsPlaying) return true;
				return false;
			}
		}
		public bool IsPlaying(string name)
		{
			AnimationState s = State(name, false);
			return s != null && s.IsPlaying;
		}

		public bool Play() { return clip != null ? Play(clip.name) : false; }
		public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
		public bool Play(string animation, PlayMode mode)
		{
			AnimationState s = State(animation, clip != null && clip.name == animation);
			if (s == null) return false;
			foreach (AnimationState o in m_States) o.m_Playing = false;
			s.time = 0f;
			s.m_Playing = true;
			s.enabled = true;
			s.m_StartTime = Time.time;
			s.m_StartFrame = Time.frameCount;
			return true;
		}
		/// <summary>
		/// The fade length is ignored and the state starts at once with no blending, whereas Unity
		/// fades over fadeLength.
		/// </summary>
		public void CrossFade(string animation, float fadeLength) { Play(animation); }
		public void Stop() { foreach (AnimationState s in m_States) s.m_Playing = false; }
		public void AddClip(AnimationClip clip, string newName)
		{
			RemoveClip(newName);
			m_States.Add(new AnimationState { name = newName, clip = clip });
		}
		public void RemoveClip(string clipName) { m_States.RemoveAll(s => s.name == clipName); }
		public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }
	}
}
