using UnityEngine;

namespace PeldeRia.VALVIVIO.Framework
{
	public static class UIRes
	{
		public static string UIResRoot = "VALVIVIO/UI/";

		/// <summary>
		/// Resolves name under UIResRoot, e.g. "UIShowingWidget" loads
		/// "VALVIVIO/UI/UIShowingWidget". The cast throws if the asset is not a GameObject.
		/// </summary>
		public static GameObject LoadPrefab (string name)
		{
			GameObject prefab = (GameObject)Resources.Load(UIResRoot + name);
			return prefab;
		}
	}
}
