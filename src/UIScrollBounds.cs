/*
 * Sets a top-pivoted UIWidget on this object, adding one if none exists, to the full height of the
 * wrap content's children, so the scroll panel has bounds to measure.
 */
using UnityEngine;

public class UIScrollBounds : MonoBehaviour
{
	public UIWrapContent wrapContent;
	void Start()
	{
		//设置UIPanel的bounds
		UIWidget widget = gameObject.GetComponent<UIWidget>();   
		if(widget == null)
		{
			widget = gameObject.AddComponent<UIWidget>();
		}
		Debug.LogWarning(wrapContent.itemSize);
		// Example: itemSize 100 with 10 children gives height 1000, and the object is raised by 50
		// to align the top with the first item.
		widget.height=wrapContent.itemSize*wrapContent.transform.childCount;
		widget.pivot=UIWidget.Pivot.Top;
		gameObject.transform.localPosition=new Vector3(   0, wrapContent.itemSize/2f, 0);
	}
}
