using System.Collections;
using UnityEngine;

namespace PeldeRia.VALVIVIO.Util
{
	/// <summary>
	/// Lets code that is not a MonoBehaviour run coroutines, on one object that survives scene
	/// loads.
	/// </summary>
	public class MonoHelper : MonoSingleton<MonoHelper>
	{
		protected override void InitSingleton()
		{
			DontDestroyOnLoad(gameObject);
		}

		public static new Coroutine StartCoroutine(IEnumerator routine)
		{
			return ((MonoBehaviour)Instance).StartCoroutine(routine);
		}
	}
}
