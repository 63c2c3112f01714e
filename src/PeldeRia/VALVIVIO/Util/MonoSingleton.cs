/*
 * Gives a MonoBehaviour subclass T one shared instance. Instance returns the cached one, or else
 * one found in the scene, or else a new GameObject with T attached. InitSingleton runs only on an
 * instance created here. Awake registers a scene-placed instance if none is cached, and
 * OnApplicationQuit clears the cache.
 */
using UnityEngine;

namespace PeldeRia.VALVIVIO.Util
{
	public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
	{
		protected MonoSingleton() { }
		
		public static T Instance
		{
			get
			{
				if (ms_instance == null)
				{
					ms_instance = Instantiate();
				}
				return ms_instance;
			}
		}

		protected static T Instantiate()
		{
			if (ms_instance == null)
			{
				ms_instance = (T)FindObjectOfType(typeof(T));

				// When the scene holds more than one T, the first one found is returned and
				// nothing new is created.
				if (FindObjectsOfType(typeof(T)).Length > 1)
				{
					return ms_instance;
				}

				if (ms_instance == null)
				{
					GameObject singleton = new GameObject("[Singleton]" + typeof(T).Name);

					if (singleton != null)
					{
						ms_instance = singleton.AddComponent<T>();
						ms_instance.InitSingleton();
					}
				}
			}
			return ms_instance;
		}
		
		protected virtual void InitSingleton()
		{
		}
		
		private void Awake()
		{
			if (ms_instance == null) {
				ms_instance = this as T;
			}
		}

		public void OnApplicationQuit()
		{
			ms_instance = null;
		}

		private static T ms_instance = null;
	}

}
