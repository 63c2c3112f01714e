/*
 * Places the children of this transform in one row or one column of a clipped NGUI scroll view,
 * itemSize apart. It deactivates the children that lie outside the visible area. Start finds the
 * scroll view, sorts the children by their current position, and lays them out at index times
 * itemSize. It then runs WrapContent and hooks it to the panel's onClipMove, so culling runs again
 * whenever the view scrolls. WrapContent depends on mChildren, mPanel and mTrans, which
 * CacheScrollView and the sort methods fill in. showingChildren lists the children currently kept
 * active.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("NGUI/Interaction/Better Grid")]
public class UIBetterGrid : MonoBehaviour
{
	public int itemSize=100;
	
	public bool cullContent=true;
	
	public BetterList<Transform>.CompareFunc onCustomSort;
	
	private Transform mTrans;
	
	private UIPanel mPanel;
	
	private UIScrollView mScroll;
	
	private bool mHorizontal;
	
	private BetterList<Transform> mChildren = new BetterList<Transform>();
	
	private List<Transform> showingChildren=new List<Transform>(6);
	public List<Transform> ShowingChildren
	{
		get{ return showingChildren; }
	}
	
	public virtual void Start()
	{
		// Cleared first so the visible list is rebuilt from the current layout.
		showingChildren.Clear();
		
		SortBasedOnScrollMovement();
		WrapContent();
		
		if (mScroll != null)
		{
			// Assigning replaces any onClipMove handler the panel already had.
			mScroll.GetComponent<UIPanel>().onClipMove=OnMove;
			//limitation bounds is unlikely to be use in wrapcontent
			mScroll.restrictWithinPanel=true;
		}
	}

	protected virtual void OnMove(UIPanel panel)
	{
		WrapContent();
	}

	[ContextMenu("Sort Based on Scroll Movement")]
	public void SortBasedOnScrollMovement ()
	{
		// Returns early when no scroll view is found or its movement is neither horizontal nor
		// vertical.
		if (!CacheScrollView()) return;

		// Cache all children
		mChildren.Clear();

		for (int i = 0; i < mTrans.childCount; ++i) mChildren.Add(mTrans.GetChild(i));

		// Sort the list using NGUI's UIGrid -- panels are always clipped, so there is no need to check for that
		if (mHorizontal) mChildren.Sort(UIGrid.SortHorizontal);
		else mChildren.Sort(UIGrid.SortVertical);
		ResetChildPositions();
	}
	
	[ContextMenu("Sort Alphabetically")]
	public void SortAlphabetically ()
	{
		if (!CacheScrollView()) return;

		// Cache all children
		mChildren.Clear();
		for (int i = 0; i < mTrans.childCount; ++i) mChildren.Add(mTrans.GetChild(i));

		// Sort the list using NGUI's UIGrid
		if (onCustomSort != null) mChildren.Sort(onCustomSort);
		else mChildren.Sort(UIGrid.SortByName);
		ResetChildPositions();
	}
	
	/// <summary>
	/// Searches parents for the nearest UIPanel and reads the direction from its UIScrollView;
	/// unrestricted or custom movement makes it return false.
	/// </summary>
	protected bool CacheScrollView ()
	{
		mTrans = transform;
		mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
		mScroll = mPanel.GetComponent<UIScrollView>();

		if (mScroll == null) return false;
		if (mScroll.movement == UIScrollView.Movement.Horizontal)
		{
			mHorizontal = true;
		}
		else if (mScroll.movement == UIScrollView.Movement.Vertical)
		{
			mHorizontal = false;
		}
		else
		{
			return false;
		}
		return true;
	}

	void ResetChildPositions ()
	{
		for (int i = 0, imax = mChildren.size; i < imax; ++i)
		{
			Transform t = mChildren[i];
			// Horizontal rows grow rightwards and vertical columns grow downwards: with itemSize
			// 100 the child at index 2 goes to x 200 or y -200.
			t.localPosition = mHorizontal ? new Vector3(i*itemSize, 0f, 0f) : new Vector3(0f, -i*itemSize, 0f);
		}
	}

	/// <summary>
	/// Want to wrap contents only after all child item functions finished.
	/// </summary>
	public void WrapContent ()
	{
		float itemWholeSize = itemSize * mChildren.size * 0.5f;

		// The panel's world corners are moved into this grid's local space; corners 0 and 2 are
		// opposite corners, and their midpoint is the view center.
		Vector3[] corners = mPanel.worldCorners;
		for (int i = 0; i < 4; ++i)
		{
			Vector3 v = corners[i];
			v = mTrans.InverseTransformPoint(v);
			corners[i] = v;
		}

		Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);

		if (mHorizontal)
		{
			// The accepted range is widened by one itemSize on each side: corners at x -200 and
			// 200 with itemSize 100 give the range -300 to 300.
			float extents = corners[0].x - itemSize;
			float extentsPos = corners[2].x + itemSize;

			for (int i = 0; i < mChildren.size; i++)
			{
				Transform t = mChildren[i];
				float distance = t.localPosition.x - center.x;

				if (cullContent)
				{
					// Adds the panel's clip offset and removes the grid's own local offset before
					// the range test.
					distance += mPanel.clipOffset.x - mTrans.localPosition.x;
					// A child that is being pressed is left exactly as it is, so pressing it is
					// not cut off by deactivation.
					if (!UICamera.IsPressed(t.gameObject))
					{
						if (distance > extents && distance < extentsPos)
						{
							if(!t.gameObject.active)
							{
								NGUITools.SetActiveChildrenFirst(t.gameObject,true);
							}

							// The Contains checks keep each child in showingChildren at most once.
							if(!showingChildren.Contains(t))
							{
								showingChildren.Add(t);
							}
						}
						else
						{
							// Deactivates the child together with its whole hierarchy.
							t.gameObject.SetActiveRecursively(false);

							if(showingChildren.Contains(t))
							{
								showingChildren.Remove(t);
							}
						}
					}
				}
			}
		}
		else
		{
			// The same test as the horizontal branch, applied on the y axis.
			float extents = corners[0].y - itemSize;
			float extentsPos = corners[2].y + itemSize;

			for (int i = 0; i < mChildren.size; i++)
			{
				Transform t = mChildren[i];
				float distance = t.localPosition.y - center.y;

				if (cullContent)
				{
					distance += mPanel.clipOffset.y - mTrans.localPosition.y;
					if (!UICamera.IsPressed(t.gameObject))
					{
						if (distance > extents && distance < extentsPos)
						{
							if(!t.gameObject.active)
							{
								NGUITools.SetActiveChildrenFirst(t.gameObject,true);
							}
							
							if(!showingChildren.Contains(t))
							{
								showingChildren.Add(t);
							}
						}
						else
						{
							t.gameObject.SetActiveRecursively(false);
							
							if(showingChildren.Contains(t))
							{
								showingChildren.Remove(t);
							}
						}
					}
				}
			}
		}
	}

	protected virtual void UpdateItem(Transform item, int index)
	{
	}
}
