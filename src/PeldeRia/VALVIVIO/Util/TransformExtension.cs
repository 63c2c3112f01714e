/*
 * Extension methods that replace one axis of a Transform's localPosition and keep the other two
 * axes unchanged.
 */
using UnityEngine;

namespace PeldeRia.VALVIVIO.Util
{
	internal static class TransformExtension
	{
		/// <summary>
		/// 设置transform的x坐标为指定值
		/// </summary>
		public static void SetLocalPositionX(this Transform t, float x)
		{
			// localPosition returns a Vector3 struct copy, so it is read, rebuilt with the new
			// axis and assigned back.
			var pos = t.localPosition;
			t.localPosition = new Vector3(x, pos.y, pos.z);
		}

		/// <summary>
		/// 设置transform的y坐标为指定值
		/// </summary>
		public static void SetLocalPositionY(this Transform t, float y)
		{
			var pos = t.localPosition;
			t.localPosition = new Vector3(pos.x, y, pos.z);
		}

		/// <summary>
		/// 设置transform的z坐标为指定值
		/// </summary>
		public static void SetLocalPositionZ(this Transform t, float z)
		{
			var pos = t.localPosition;
			t.localPosition = new Vector3(pos.x, pos.y, z);
		}

	}
}
