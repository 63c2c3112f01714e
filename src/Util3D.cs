using UnityEngine;

/// <summary>
/// 显示/隐藏物体和设置Transform的常用方法。SetItemVisible也可以作为扩展方法调用
/// </summary>
public static class Util3D
{
	/// <summary>
	/// With recursively the object and all its children are switched; without it only the object
	/// itself, so children that were hidden stay hidden.
	/// </summary>
	public static void SetItemVisible(this GameObject go, bool visible, bool recursively = true)
	{
		if (go == null)
		{
			return;
		}
		if (recursively)
		{
			go.SetActiveRecursively(visible);
		}
		else
		{
			go.SetActive(visible);
		}
	}

	public static void SetItemVisible(this Component item, bool visible, bool recursively = true)
	{
		if (item == null)
		{
			return;
		}
		SetItemVisible(item.gameObject, visible, recursively);
	}

	public static bool IsActive(Component item)
	{
		return item != null && item.gameObject.activeInHierarchy;
	}

	/// <summary>
	/// 设置父节点，并把子节点的本地位置、旋转、缩放还原
	/// </summary>
	public static void SetParent(Transform parent, Transform child)
	{
		child.parent = parent;
		InitLocalTf(child);
	}

	public static void InitLocalTf(Transform tf)
	{
		tf.localPosition = Vector3.zero;
		tf.localRotation = Quaternion.identity;
		tf.localScale = Vector3.one;
	}

	/// <summary>
	/// The table data's x, y, z axes are the scene's z, x, y axes, as in PoolObject.MapPot2Real; the
	/// rotation is carried over the same way.
	/// </summary>
	public static Quaternion XYZ_2_ZNXY(Quaternion q)
	{
		return new Quaternion(q.y, q.z, q.x, q.w);
	}

	public static bool IsInBoxColliderBounds(BoxCollider box, Vector3 worldPos)
	{
		return box.bounds.Contains(worldPos);
	}
}
