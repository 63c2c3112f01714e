/*
 * Stretches and centers this NGUI widget against the rectangle of Target, using Target's UIWidget
 * if it has one and its UIPanel otherwise. Each edge is placed an offset in UI pixels from a
 * chosen edge of the target. Offsets and target sizes are turned into world units by the UIRoot
 * scale. The widget's position becomes the midpoint of the four computed edges, and its size
 * becomes their span converted back to pixels. This runs only in OnEnable, so later moves of the
 * target are not followed.
 */
using UnityEngine;

[RequireComponent(typeof(UIWidget))]
public class SimpleAnchor : MonoBehaviour
{
	//TargetWidget
	public Transform Target;

	public enum HorizPivot
	{
		Left, Right, Center
	}
	//Horizontal
	public int Left;
	public HorizPivot LeftPivot;
	public int Right;
	public HorizPivot RightPivot;

	public enum VertPivot
	{
		Top, Bottom, Center
	}
	//Vertical
	public int Bottom;
	public VertPivot BottomPivot;
	public int Top;
	public VertPivot TopPivot;

	private void OnEnable()
	{
		if (!Target) return;

		var TargetWidget = Target.GetComponent<UIWidget>();
		var TargetPanel = Target.GetComponent<UIPanel>();
		// Nothing is changed when Target has neither a widget nor a panel.
		if(!TargetPanel && !TargetWidget) return;

		if(TargetWidget)
			SetPosAndSize(TargetWidget.transform.position, TargetWidget.width, TargetWidget.height);
		else
			SetPosAndSize(TargetPanel.transform.position, (int)TargetPanel.width, (int)TargetPanel.height);
	}

	private void SetPosAndSize(Vector3 targetPos, int targetWidth, int targetHeight)
	{
		// World units per UI pixel; the x scale is used for both axes.
		var scaleF = NGUITools.FindInParents<UIRoot>(transform).transform.localScale.x;

		var TargetLeft = new Vector3(targetPos.x - scaleF * targetWidth / 2, targetPos.y, targetPos.z);
		var TargetRight = new Vector3(targetPos.x + scaleF * targetWidth / 2, targetPos.y, targetPos.z);

		var TargetTop = new Vector3(targetPos.x, targetPos.y + scaleF * targetHeight / 2, targetPos.z);
		var TargetBottom = new Vector3(targetPos.x, targetPos.y - scaleF * targetHeight / 2, targetPos.z);

		float tWidgetLeftPos = 0;
		if (LeftPivot == HorizPivot.Left)
		{
			tWidgetLeftPos = TargetLeft.x + scaleF * Left;
		}
		else if (LeftPivot == HorizPivot.Right)
		{
			// Example: target at x 0, width 200, scale 0.01 gives TargetLeft.x = -1; with Left =
			// -50 this edge is -1 + 0.01 * 150 = 0.5.
			tWidgetLeftPos = TargetLeft.x + scaleF * (targetWidth + Left);
		}


		float tWidgetRightPos = 0;
		if (RightPivot == HorizPivot.Left)
		{
			tWidgetRightPos = TargetLeft.x + scaleF * Right;
		}
		else if (RightPivot == HorizPivot.Right)
		{
			tWidgetRightPos = TargetLeft.x + scaleF * (targetWidth + Right);
		}

		float tWidgetBottomPos = 0;
		if (BottomPivot == VertPivot.Bottom)
		{
			// Vertical edges use the same scheme as horizontal ones, measured from the target's
			// bottom edge.
			tWidgetBottomPos = TargetBottom.y + scaleF * Bottom;
		}
		else if (BottomPivot == VertPivot.Top)
		{
			tWidgetBottomPos = TargetBottom.y + scaleF * (targetHeight + Bottom);
		}


		float tWidgetTopPos = 0;
		if (TopPivot == VertPivot.Bottom)
		{
			tWidgetTopPos = TargetBottom.y + scaleF * Top;
		}
		else if (TopPivot == VertPivot.Top)
		{
			tWidgetTopPos = TargetBottom.y + scaleF * (targetHeight + Top);
		}

		// z is taken from the target so the widget stays on the target's depth plane.
		transform.position = new Vector3((tWidgetLeftPos + tWidgetRightPos) / 2, (tWidgetTopPos + tWidgetBottomPos) / 2, targetPos.z);
		UIWidget tWidget = GetComponent<UIWidget>();
		if (tWidget)
		{
			// Dividing by scaleF turns world span back into pixels, and Abs keeps the size
			// positive if the edges cross; edges at 0.5 and 1.0 with scale 0.01 give width 50.
			tWidget.width = (int)(Mathf.Abs(tWidgetLeftPos - tWidgetRightPos) / scaleF);
			tWidget.height = (int)(Mathf.Abs(tWidgetTopPos - tWidgetBottomPos) / scaleF);
		}
	}
}
