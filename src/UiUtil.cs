using UnityEngine;
using DG.Tweening;

/// <summary>
/// NGUI界面常用方法：加载预制体、设置按钮和图片、DOTween动画
/// </summary>
public static class UiUtil
{
	/// <summary>
	/// Instantiates the prefab at the Resources path. Returns null, with an error logged, when
	/// there is no such prefab.
	/// </summary>
	public static GameObject LoadGo(string path)
	{
		Object prefab = Resources.Load(path);
		if (prefab == null)
		{
			Debug.LogError("UiUtil.LoadGo() not found: " + path);
			return null;
		}
		return Object.Instantiate(prefab) as GameObject;
	}

	/// <summary>
	/// count instances of one prefab; an empty array when there is no such prefab.
	/// </summary>
	public static GameObject[] LoadGos(string path, int count)
	{
		Object prefab = Resources.Load(path);
		if (prefab == null)
		{
			Debug.LogError("UiUtil.LoadGos() not found: " + path);
			return new GameObject[0];
		}
		GameObject[] gos = new GameObject[count];
		for (int i = 0; i < count; i++)
		{
			gos[i] = Object.Instantiate(prefab) as GameObject;
		}
		return gos;
	}

	/// <summary>
	/// Loads the dialog "VALVIVIO/" + name under parent, hidden and with its local transform reset.
	/// </summary>
	public static T LoadDlg<T>(string name, Transform parent) where T : Component
	{
		GameObject go = LoadGo("VALVIVIO/" + name);
		if (go == null)
		{
			return null;
		}
		go.SetActiveRecursively(false);
		go.name = name;
		go.transform.parent = parent;
		go.transform.localScale = Vector3.one;
		go.transform.localPosition = Vector3.zero;
		go.transform.localRotation = Quaternion.identity;
		return go.GetComponent<T>();
	}

	public static void SetActive(bool active, params GameObject[] gos)
	{
		for (int i = 0; i < gos.Length; i++)
		{
			gos[i].SetActive(active);
		}
	}

	/// <summary>
	/// 按原始大小显示图片，再等比缩放到长边为size
	/// </summary>
	public static void ScaleSprite(UISprite sprite, int size)
	{
		sprite.MakePixelPerfect();
		int max = Mathf.Max(sprite.width, sprite.height);
		if (max <= 0)
		{
			return;
		}
		float scale = (float)size / max;
		sprite.SetDimensions(Mathf.RoundToInt(sprite.width * scale), Mathf.RoundToInt(sprite.height * scale));
	}

	/// <summary>
	/// Sets the text of the first label under the sprite, hidden ones included.
	/// </summary>
	public static void SetSpriteText(UISprite sprite, string text)
	{
		UILabel[] labels = sprite.GetComponentsInChildren<UILabel>(true);
		if (labels.Length > 0)
		{
			labels[0].text = text;
		}
	}

	public static void SetButtonText(this UIButton btn, string text)
	{
		UILabel[] labels = btn.GetComponentsInChildren<UILabel>(true);
		if (labels.Length > 0)
		{
			labels[0].text = text;
		}
	}

	/// <summary>
	/// Tints the button's own widget, and keeps the tint while it is hovered or pressed.
	/// </summary>
	public static void SetColor(UIButton btn, Color color)
	{
		btn.hover = color;
		btn.pressed = color;
		UIWidget widget = btn.GetComponent<UIWidget>();
		if (widget != null)
		{
			widget.color = color;
		}
	}

	/// <summary>
	/// A disabled button is drawn black.
	/// </summary>
	public static void SetEnable(UIButton btn, bool enable)
	{
		btn.isEnabled = enable;
		SetColor(btn, enable ? Color.white : Color.black);
	}

	public static Tweener TweenAlpha(UIWidget widget, float alpha, float duration, Ease ease)
	{
		return DOTween.To(() => widget.alpha, x => widget.alpha = x, alpha, duration).SetEase(ease);
	}

	public static Tweener TweenScale(UIWidget widget, float scale, float duration, Ease ease)
	{
		return widget.transform.DOScale(scale, duration).SetEase(ease);
	}

	public static Tweener TweenWorldPos(UIWidget widget, Vector3 worldPos, float duration, Ease ease)
	{
		return widget.transform.DOMove(worldPos, duration).SetEase(ease);
	}

	/// <summary>
	/// Counts the label's number from from to to, as whole numbers.
	/// </summary>
	public static Tweener TweenNum(UILabel label, long from, long to, float duration, Ease ease)
	{
		float num = from;
		label.text = from.ToString();
		return DOTween.To(() => num, x => { num = x; label.text = ((long)System.Math.Round(x)).ToString(); }, to, duration).SetEase(ease);
	}

	/// <summary>
	/// 缩放成size×size的新图片
	/// </summary>
	public static Texture2D ScaleTexture(Texture2D src, int size)
	{
		Texture2D dst = new Texture2D(size, size);
		Color[] pixels = new Color[size * size];
		for (int y = 0; y < size; y++)
		{
			for (int x = 0; x < size; x++)
			{
				pixels[y * size + x] = src.GetPixelBilinear((x + 0.5f) / size, (y + 0.5f) / size);
			}
		}
		dst.SetPixels(pixels);
		dst.Apply();
		return dst;
	}

	/// <summary>
	/// 四边各裁掉border个像素
	/// </summary>
	public static Texture2D CutTexture(Texture2D src, int border)
	{
		int width = src.width - border * 2;
		int height = src.height - border * 2;
		Texture2D dst = new Texture2D(width, height);
		for (int y = 0; y < height; y++)
		{
			for (int x = 0; x < width; x++)
			{
				dst.SetPixel(x, y, src.GetPixel(x + border, y + border));
			}
		}
		dst.Apply();
		return dst;
	}
}
