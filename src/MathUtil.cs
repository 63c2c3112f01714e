using System.Globalization;
using UnityEngine;

/// <summary>
/// 数学工具。角度都以度为单位
/// </summary>
public static class MathUtil
{
	public static float Cos(float degree)
	{
		return Mathf.Cos(degree * Mathf.Deg2Rad);
	}

	public static float Sin(float degree)
	{
		return Mathf.Sin(degree * Mathf.Deg2Rad);
	}

	public static float Atan2(float y, float x)
	{
		return Mathf.Atan2(y, x) * Mathf.Rad2Deg;
	}

	/// <summary>
	/// Signed angle from dirA to dirB around axis, in -180..180. Both are first flattened onto the
	/// plane normal to axis; the sign is positive when Cross(dirA, dirB) points along axis.
	/// </summary>
	public static float AngleAroundAxis(Vector3 dirA, Vector3 dirB, Vector3 axis)
	{
		dirA = dirA - Vector3.Project(dirA, axis);
		dirB = dirB - Vector3.Project(dirB, axis);
		float angle = Vector3.Angle(dirA, dirB);
		return angle * (Vector3.Dot(axis, Vector3.Cross(dirA, dirB)) < 0 ? -1 : 1);
	}

	/// <summary>
	/// 带单位的数字，如 999、1.5K、12M、3B
	/// </summary>
	public static string GetNumByUnit(long num)
	{
		long abs = num < 0 ? -num : num;
		if (abs < 1000L)
		{
			return num.ToString();
		}
		if (abs < 1000000L)
		{
			return ToUnit(num / 1000.0, "K");
		}
		if (abs < 1000000000L)
		{
			return ToUnit(num / 1000000.0, "M");
		}
		return ToUnit(num / 1000000000.0, "B");
	}

	private static string ToUnit(double value, string unit)
	{
		return value.ToString("0.#", CultureInfo.InvariantCulture) + unit;
	}
}
