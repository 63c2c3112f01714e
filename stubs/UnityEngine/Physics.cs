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
		public PhysicMaterial material { get; set; }
		public PhysicMaterial sharedMaterial { get; set; }
		public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }
		public Vector3 ClosestPointOnBounds(Vector3 position) { return bounds.center; }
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

	public sealed class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public int direction { get; set; } = 1;
	}

	public sealed class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }
		public bool convex { get; set; }
	}

	public sealed class PhysicMaterial : Object
	{
		public float bounciness { get; set; }
		public float dynamicFriction { get; set; }
		public float staticFriction { get; set; }
	}

	public enum ForceMode
	{
		Force = 0,
		Acceleration = 5,
		Impulse = 1,
		VelocityChange = 2
	}

	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionX = 2,
		FreezePositionY = 4,
		FreezePositionZ = 8,
		FreezeRotationX = 16,
		FreezeRotationY = 32,
		FreezeRotationZ = 64,
		FreezePosition = 14,
		FreezeRotation = 112,
		FreezeAll = 126
	}

	public sealed class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public bool isKinematic { get; set; }
		public bool useGravity { get; set; } = true;
		public float mass { get; set; } = 1f;
		public float drag { get; set; }
		public float angularDrag { get; set; } = 0.05f;
		public float maxAngularVelocity { get; set; } = 7f;
		public Vector3 centerOfMass { get; set; }
		public bool detectCollisions { get; set; } = true;
		public RigidbodyConstraints constraints { get; set; }
		public Vector3 position { get { return transform.position; } set { transform.position = value; } }
		public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }

		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
		public void AddForce(Vector3 force, ForceMode mode)
		{
			if (isKinematic) return;
			switch (mode)
			{
				case ForceMode.VelocityChange: velocity += force; break;
				case ForceMode.Impulse: velocity += force / Mathf.Max(mass, 1E-06f); break;
				case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
				default: velocity += force * Time.fixedDeltaTime / Mathf.Max(mass, 1E-06f); break;
			}
		}
		public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }
		public void AddRelativeForce(Vector3 force) { AddForce(transform.TransformDirection(force)); }
		public void AddForceAtPosition(Vector3 force, Vector3 position) { AddForce(force); }
		public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode) { AddForce(force, mode); }
		public void AddTorque(Vector3 torque) { AddTorque(torque, ForceMode.Force); }
		public void AddTorque(Vector3 torque, ForceMode mode)
		{
			if (isKinematic) return;
			if (mode == ForceMode.VelocityChange) angularVelocity += torque;
			else angularVelocity += torque * Time.fixedDeltaTime / Mathf.Max(mass, 1E-06f);
		}
		public void MovePosition(Vector3 position) { transform.position = position; }
		public void MoveRotation(Quaternion rot) { transform.rotation = rot; }
		public void Sleep() { velocity = Vector3.zero; angularVelocity = Vector3.zero; }
		public void WakeUp() { }
		public bool IsSleeping() { return velocity == Vector3.zero && angularVelocity == Vector3.zero; }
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
				distance = Mathf.Max(0f, -along - Mathf.Sqrt(disc));
				return -along + Mathf.Sqrt(disc) >= 0f;
			}
			if (!(c is BoxCollider)) return false;
			Vector3 min = c.bounds.min, max = c.bounds.max;
			float near = 0f, far = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(dir[i]) < 1e-9f)
				{
					if (o[i] < min[i] || o[i] > max[i]) return false;
					continue;
				}
				float t1 = (min[i] - o[i]) / dir[i], t2 = (max[i] - o[i]) / dir[i];
				near = Mathf.Max(near, Mathf.Min(t1, t2));
				far = Mathf.Min(far, Mathf.Max(t1, t2));
			}
			distance = near;
			return near <= far;
		}
	}

	public struct ContactPoint
	{
		public Vector3 point;
		public Vector3 normal;
	}

	public class Collision
	{
		public Vector3 relativeVelocity { get; set; }
		public Collider collider { get; set; }
		public Transform transform { get { return collider != null ? collider.transform : null; } }
		public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
		public ContactPoint[] contacts { get; set; } = new ContactPoint[0];
	}

	// Audio

	public sealed class AudioClip : Object
	{
		public float length { get; set; }
		public int samples { get { return 0; } }
		public int channels { get { return 1; } }
		public int frequency { get { return 44100; } }
		public bool isReadyToPlay { get { return true; } }
	}

	public class AudioBehaviour : Behaviour
	{
	}

	public sealed class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1f;
		public static bool pause { get; set; }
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
		public bool mute { get; set; }
		public bool playOnAwake { get; set; } = true;
		public bool ignoreListenerVolume { get; set; }
		public float time { get { return m_Playing ? Time.time - m_Started : 0f; } set { m_Started = Time.time - value; } }
		public int priority { get; set; } = 128;
		public float spatialBlend { get; set; }
		public float minDistance { get; set; } = 1f;
		public float maxDistance { get; set; } = 500f;

		public bool isPlaying
		{
			get
			{
				if (!m_Playing) return false;
				if (loop || Time.frameCount == m_StartFrame) return true;
				return clip != null && Time.time - m_Started < clip.length;
			}
		}

		public void Play() { m_Playing = clip != null; m_Started = Time.time; m_StartFrame = Time.frameCount; }
		public void Play(ulong delay) { Play(); }
		public void PlayDelayed(float delay) { Play(); }
		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
		public void Pause() { m_Playing = false; }
		public void Stop() { m_Playing = false; }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
	}

	// Particles

	public sealed class ParticleSystem : Component
	{
		bool m_Playing;

		public float startDelay { get; set; }
		public bool loop { get; set; } = true;
		public float duration { get; set; } = 5f;
		public float startLifetime { get; set; } = 5f;
		public float startSpeed { get; set; } = 5f;
		public float startSize { get; set; } = 1f;
		public float startRotation { get; set; }
		public Color startColor { get; set; } = Color.white;
		public float playbackSpeed { get; set; } = 1f;
		public float emissionRate { get; set; } = 10f;
		public bool enableEmission { get; set; } = true;
		public bool playOnAwake { get; set; } = true;
		public float time { get; set; }
		public int particleCount { get { return 0; } }
		public int maxParticles { get; set; } = 1000;
		public bool isPlaying { get { return m_Playing; } }
		public bool isStopped { get { return !m_Playing; } }
		public bool isPaused { get { return false; } }

		IEnumerable<ParticleSystem> All(bool withChildren)
		{
			if (withChildren) return GetComponentsInChildren<ParticleSystem>(true);
			return new[] { this };
		}

		public void Play() { Play(true); }
		public void Play(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) { p.m_Playing = true; p.time = 0f; } }
		public void Stop() { Stop(true); }
		public void Stop(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) p.m_Playing = false; }
		public void Pause() { Pause(true); }
		public void Pause(bool withChildren) { foreach (ParticleSystem p in All(withChildren)) p.m_Playing = false; }
		public void Clear() { Clear(true); }
		public void Clear(bool withChildren) { }
		public void Simulate(float t) { Simulate(t, true, true); }
		public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }
		public void Simulate(float t, bool withChildren, bool restart) { foreach (ParticleSystem p in All(withChildren)) p.time = t; }
		public void Emit(int count) { }
		public bool IsAlive() { return m_Playing; }
		public bool IsAlive(bool withChildren) { return m_Playing; }
	}

	// Animation (legacy)

	public enum WrapMode
	{
		Once = 1,
		Loop = 2,
		PingPong = 4,
		Default = 0,
		ClampForever = 8,
		Clamp = 1
	}

	public enum PlayMode
	{
		StopSameLayer = 0,
		StopAll = 4
	}

	public enum QueueMode
	{
		CompleteOthers = 0,
		PlayNow = 2
	}

	public enum AnimationBlendMode
	{
		Blend = 0,
		Additive = 1
	}

	public class Motion : Object
	{
	}

	public sealed class AnimationClip : Motion
	{
		public float length { get; set; }
		public float frameRate { get; set; } = 60f;
		public WrapMode wrapMode { get; set; }
		public bool legacy { get; set; } = true;
		public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve) { }
		public void ClearCurves() { }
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
		public float weight { get; set; } = 1f;
		public float speed { get; set; } = 1f;
		public int layer { get; set; }
		public WrapMode wrapMode { get; set; }
		public AnimationBlendMode blendMode { get; set; }
		public float length { get { return clip != null ? clip.length : 0f; } }

		public float time
		{
			get { return m_Playing ? m_Time + (Time.time - m_StartTime) * speed : m_Time; }
			set { m_Time = value; m_StartTime = Time.time; }
		}
		public float normalizedTime
		{
			get { return length > 0f ? time / length : 1f; }
			set { time = value * length; }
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
		public bool playAutomatically { get; set; } = true;
		public WrapMode wrapMode { get; set; }
		public bool animatePhysics { get; set; }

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
		public bool Play(PlayMode mode) { return Play(); }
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
		public void CrossFade(string animation) { Play(animation); }
		public void CrossFade(string animation, float fadeLength) { Play(animation); }
		public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation); }
		public void Blend(string animation) { Play(animation); }
		public void Blend(string animation, float targetWeight, float fadeLength) { Play(animation); }
		public AnimationState PlayQueued(string animation) { Play(animation); return State(animation, false); }
		public AnimationState PlayQueued(string animation, QueueMode queue) { Play(animation); return State(animation, false); }
		public void Stop() { foreach (AnimationState s in m_States) s.m_Playing = false; }
		public void Stop(string name) { AnimationState s = State(name, false); if (s != null) s.m_Playing = false; }
		public void Rewind() { foreach (AnimationState s in m_States) s.time = 0f; }
		public void Rewind(string name) { AnimationState s = State(name, false); if (s != null) s.time = 0f; }
		public void Sample() { }
		public int GetClipCount() { return m_States.Count; }
		public AnimationClip GetClip(string name) { AnimationState s = State(name, false); return s != null ? s.clip : null; }
		public void AddClip(AnimationClip clip, string newName)
		{
			RemoveClip(newName);
			m_States.Add(new AnimationState { name = newName, clip = clip });
		}
		public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame) { AddClip(clip, newName); }
		public void RemoveClip(string clipName) { m_States.RemoveAll(s => s.name == clipName); }
		public void RemoveClip(AnimationClip clip) { m_States.RemoveAll(s => s.clip == clip); }
		public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }
	}

	public class RuntimeAnimatorController : Object
	{
	}

	public struct AnimatorStateInfo
	{
		public float normalizedTime;
		public float length;
		public bool IsName(string name) { return false; }
	}

	public sealed class Animator : Behaviour
	{
		readonly Dictionary<string, object> m_Params = new Dictionary<string, object>();

		public float speed { get; set; } = 1f;
		public RuntimeAnimatorController runtimeAnimatorController { get; set; }
		public bool applyRootMotion { get; set; }

		public void Play(string stateName) { }
		public void Play(string stateName, int layer) { }
		public void Play(string stateName, int layer, float normalizedTime) { }
		public void CrossFade(string stateName, float transitionDuration) { }
		public void SetTrigger(string name) { m_Params[name] = true; }
		public void ResetTrigger(string name) { m_Params.Remove(name); }
		public void SetBool(string name, bool value) { m_Params[name] = value; }
		public bool GetBool(string name) { object v; return m_Params.TryGetValue(name, out v) && v is bool && (bool)v; }
		public void SetFloat(string name, float value) { m_Params[name] = value; }
		public float GetFloat(string name) { object v; return m_Params.TryGetValue(name, out v) && v is float ? (float)v : 0f; }
		public void SetInteger(string name, int value) { m_Params[name] = value; }
		public int GetInteger(string name) { object v; return m_Params.TryGetValue(name, out v) && v is int ? (int)v : 0; }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
	}
}
