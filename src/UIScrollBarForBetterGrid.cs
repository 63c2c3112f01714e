/*
 * Keeps a UIScrollBar and a UIScrollViewForBetterGrid in step over content laid out by
 * UIBetterGrid. Start and the two reset methods set content length to itemSize times rows, taken
 * from the grid's child count with one item per row. The bar size is the panel's view height
 * divided by that length. While the view coasts, UpdateScrollbar eases the bar toward the fraction
 * given by the view's position. When the bar is dragged or released, OnScrollBarChange springs the
 * view to the position that matches the bar value. Both mappings measure from mStartLocalPos, the
 * view's local position captured at setup.
 */
using UnityEngine;

public class UIScrollBarForBetterGrid : MonoBehaviour
{
	public UIScrollViewForBetterGrid ScrollView;
	public UIBetterGrid BetterGrid;
	public UIPanel ScrollViewPanel;
	public UIScrollBar ScrollBar;

	Vector3 mStartLocalPos;
	float mScrollLegth;

	public int ItemNum = 60;
	public int ItemNumPerPage = 7;
	public int RowNum = 1;

	public int ExpectedColliderWidth = 20;

	void Start()
	{
		// The inspector values are overwritten: ItemNum becomes the grid's child count and RowNum
		// is fixed at 1.
		ItemNum = BetterGrid.transform.childCount;
		RowNum = 1;

		ScrollView.onMomentumMove+=new UIScrollViewForBetterGrid.OnDragNotification(UpdateScrollbar);

		mStartLocalPos = ScrollView.transform.localPosition;

		// Example: itemSize 100 and 60 children give a length of 6000; a 700 high view then gives
		// a bar size of 700 / 6000, about 0.117.
		mScrollLegth = (float)BetterGrid.itemSize * (Mathf.CeilToInt((float)ItemNum / (float)RowNum));
		ScrollBar.barSize = ScrollViewPanel.GetViewSize().y / mScrollLegth;

		if (null != ScrollBar.backgroundWidget)
		{
			// The background reacts to both press and drag, and the foreground only to drag; the
			// foreground listener is added only when a background widget exists.
			UIEventListener UIListenerBackgroup = UIEventListener.Get(ScrollBar.backgroundWidget.gameObject);
			if (null != UIListenerBackgroup)
			{
				UIListenerBackgroup.onPress += OnScrollBarPressed;
				UIListenerBackgroup.onDrag += OnScrollBarDragged;
			}

			UIEventListener UIListenerForeground = UIEventListener.Get(ScrollBar.foregroundWidget.gameObject);
			if (null != UIListenerForeground)
			{
				UIListenerForeground.onDrag += OnScrollBarDragged;
			}
		}

		SetExpectedColliderWidth();
	}

	public void Reset()
	{
		ItemNum = BetterGrid.transform.childCount;
		RowNum = 1;
		ScrollView.onMomentumMove+=new UIScrollViewForBetterGrid.OnDragNotification(UpdateScrollbar);
		mStartLocalPos = ScrollView.transform.localPosition;
		mScrollLegth = (float)BetterGrid.itemSize * (Mathf.CeilToInt((float)ItemNum / (float)RowNum));
		ScrollBar.barSize = ScrollViewPanel.GetViewSize().y / mScrollLegth;
		// Same setup as Start without the listeners or collider sizing, and the bar is moved back
		// to the start.
		ScrollBar.value = 0;
	}
	
	public void ResetWithouValue()
	{
		ItemNum = BetterGrid.transform.childCount;
		RowNum = 1;
		ScrollView.onMomentumMove+=new UIScrollViewForBetterGrid.OnDragNotification(UpdateScrollbar);
		mStartLocalPos = ScrollView.transform.localPosition;
		mScrollLegth = (float)BetterGrid.itemSize * (Mathf.CeilToInt((float)ItemNum / (float)RowNum));
		ScrollBar.barSize = ScrollViewPanel.GetViewSize().y / mScrollLegth;
	}

	/// <summary>
	/// A value of 1 is the far end of the content; immediate sets the view position directly before
	/// the spring runs.
	/// </summary>
	public void ScrollToBottom(bool immediate=false)
	{
		ScrollBar.value=1;
		if(immediate)
		{
			OnScrollBarChangeImmediately();
		}
		else
		{
			OnScrollBarChange();
		}
	}

	public void UpdateScrollbar()
	{
		float curValue = 0.0f;
		float scrollLengthWithoutPanelView = 0.0f;
		if (ScrollView.movement == UIScrollView.Movement.Horizontal)
		{
			scrollLengthWithoutPanelView = mScrollLegth - ScrollViewPanel.GetViewSize().x - Mathf.Abs(mStartLocalPos.x);
			curValue = Mathf.Clamp((ScrollView.transform.localPosition.x - mStartLocalPos.x) / (mStartLocalPos.x - scrollLengthWithoutPanelView), 0, 100f);
		}
		else if (ScrollView.movement == UIScrollView.Movement.Vertical)
		{
			// Vertical example: length 6000, view 700, start y 0 gives 5300 to scroll, so a view
			// at y 2650 maps to 0.5.
			scrollLengthWithoutPanelView = mScrollLegth - ScrollViewPanel.GetViewSize().y + mStartLocalPos.y;
			curValue = Mathf.Clamp((ScrollView.transform.localPosition.y - mStartLocalPos.y) / (scrollLengthWithoutPanelView - mStartLocalPos.y), 0, 100f);
		}
		// Moves a tenth of the remaining gap on each call: from 0 toward 0.5 it first becomes
		// 0.05.
		ScrollBar.value = Mathf.Lerp(ScrollBar.value, curValue, 0.1f);
	}

	void OnScrollBarPressed(GameObject go, bool isPressed)
	{
		// Only the release acts; the press itself does nothing.
		if (!isPressed)
		{
			OnScrollBarChange();
		}
	}

	void OnScrollBarDragged(GameObject go, Vector2 delta)
	{
		OnScrollBarChange();
	}

	public void OnScrollBarChange()
	{
		// When all items fit on one page, the bar is held at 0 and the view is not moved.
		if (ItemNum <= ItemNumPerPage)
		{
			ScrollBar.value = 0.0f;
			return;
		}

		var curPos = ScrollView.transform.localPosition;
		if (ScrollView.movement == UIScrollView.Movement.Vertical)
		{
			// The inverse of the vertical mapping in UpdateScrollbar: value 0.5 with length 6000
			// and view 700 from y 0 targets y 2650.
			curPos.y = ScrollBar.value * (mScrollLegth - ScrollViewPanel.GetViewSize().y) + mStartLocalPos.y;
		}
		else if (ScrollView.movement == UIScrollView.Movement.Horizontal)
		{
			// Horizontal content moves left, so x decreases as the value grows.
			curPos.x = mStartLocalPos.x - ScrollBar.value * (mScrollLegth - ScrollViewPanel.GetViewSize().x);
		}

		// The spring's finish callback sets the collider widths again.
		SpringPanel.Begin(ScrollView.panel.cachedGameObject, curPos, 8.0f).onFinished=OnSprinPanelFinished;
	}


	/// <summary>
	/// Scroll with no lerp motion.
	/// </summary>
	private void OnScrollBarChangeImmediately()
	{
		var curPos = ScrollView.transform.localPosition;
		
		if (ScrollView.movement == UIScrollView.Movement.Vertical)
		{
			curPos.y = ScrollBar.value * (mScrollLegth - ScrollViewPanel.GetViewSize().y) + mStartLocalPos.y;
		}
		else if (ScrollView.movement == UIScrollView.Movement.Horizontal)
		{
			curPos.x = mStartLocalPos.x - ScrollBar.value * (mScrollLegth - ScrollViewPanel.GetViewSize().x);
		}
		
		Vector3 currentpos=ScrollView.panel.cachedGameObject.transform.localPosition;
		Vector3 target=curPos;


		// The clip offset is shifted against the position change so that the clipped area stays
		// over the same screen region after the content jumps.
		Vector3 delta = target - currentpos;
		Vector2 CO = ScrollViewPanel.clipOffset;
		CO.x -= delta.x;
		CO.y -= delta.y;
		ScrollViewPanel.clipOffset=CO;

		ScrollView.panel.cachedGameObject.transform.localPosition = target;
		// After the jump, the value is nudged down slightly and a spring is started; that spring
		// covers only the small remaining gap, and its finish callback resizes the colliders.
		ScrollBar.value-=0.001f;
		OnScrollBarChange();
	}

	/// <summary>
	/// OnScrollBarChange function is called when you call spring panel which causes the callback is called 30 times.
	/// </summary>
	private void OnSprinPanelFinished()
	{
		SetExpectedColliderWidth();
	}

	/// <summary>
	/// Let the collider of scrollbar forground and background to ExpectedColliderWidth.
	/// </summary>
	private void SetExpectedColliderWidth()
	{
		// Only the thickness axis is set to ExpectedColliderWidth and the length axis is kept; the
		// two-argument Vector3 makes z zero.
		BoxCollider backgroundCollider = ScrollBar.backgroundWidget.GetComponent<BoxCollider>();
		BoxCollider forgroundCollider = ScrollBar.foregroundWidget.GetComponent<BoxCollider>();
		if (ScrollView.movement == UIScrollView.Movement.Vertical)
		{
			backgroundCollider.size = new Vector3(ExpectedColliderWidth, backgroundCollider.size.y);
			forgroundCollider.size = new Vector3(ExpectedColliderWidth, forgroundCollider.size.y);
		}
		else if (ScrollView.movement == UIScrollView.Movement.Horizontal)
		{
			backgroundCollider.size = new Vector3(backgroundCollider.size.x, ExpectedColliderWidth);
			forgroundCollider.size = new Vector3(forgroundCollider.size.x, ExpectedColliderWidth);
		}
	}
}
