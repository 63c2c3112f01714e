/*
 * A UIScrollView whose bounds are measured once and cached, and which CalcBounds can refresh on
 * request. Its LateUpdate runs only in play mode. It fades the scroll bars and turns wheel scroll
 * into momentum along the movement axis. On each frame that the view coasts, it moves the content
 * by the damped momentum, keeps it within bounds and raises onMomentumMove.
 * UIScrollBarForBetterGrid subscribes to that event to update its bar.
 */
using UnityEngine;

/// <summary>
/// Extend UIScroView to fit for dynamic bounds. Refer to
/// http://www.tasharen.com/forum/viewtopic.php?f=12&t=3351 for more information.
/// </summary>
[ExecuteInEditMode]
[RequireComponent(typeof(UIPanel))]
public class UIScrollViewForBetterGrid : UIScrollView
{
	public OnDragNotification onMomentumMove;

	//override bounds. local bounds has been recalculated after computing the dynamic bounds.
	public override Bounds bounds
	{
		get
		{
			// Bounds are measured only on the first read; CalcBounds refreshes mBounds without
			// touching the flag.
			if (!mCalculatedBounds)
			{
				mCalculatedBounds = true;
				mTrans = transform;
				// Inactive widgets are included, so children culled by the grid still count toward
				// the bounds.
				mBounds = NGUIMath.CalculateRelativeWidgetBounds(mTrans, mTrans, true);
			}
			return mBounds;
		}
	}

	public void CalcBounds()
	{
		mTrans = transform;
		mBounds = NGUIMath.CalculateRelativeWidgetBounds(mTrans, mTrans, true);
	}
	
	public void SetIgnoreCallbacks(bool value)
	{
		mIgnoreCallbacks=value;
	}

	void LateUpdate()
	{
		// The component also runs in edit mode, where nothing should scroll or fade.
		if (!Application.isPlaying)
		{
			return;
		}
		float delta = RealTime.deltaTime;

		// Fade the scroll bars
		if (showScrollBars != ShowCondition.Never)
		{
			if (verticalScrollBar || horizontalScrollBar)
			{
				bool vertical = false;
				bool horizontal = false;

				// Bars become visible when the condition is Always, while a drag is active, or
				// while momentum is still above 0.01.
				if (showScrollBars != ShowCondition.WhenDragging || mDragID != -10 || mMomentum.magnitude > 0.01f)
				{
					vertical = shouldMoveVertically;
					horizontal = shouldMoveHorizontally;
				}

				if (verticalScrollBar)
				{
					float alpha = verticalScrollBar.alpha;
					// Fades in at 6 per second and out at 3, so full visibility takes about a
					// sixth of a second and fading out takes a third.
					alpha += vertical ? delta * 6f : -delta * 3f;
					alpha = Mathf.Clamp01(alpha);

					if (verticalScrollBar.alpha != alpha)
					{
						verticalScrollBar.alpha = alpha;
					}
				}

				if (horizontalScrollBar)
				{
					float alpha = horizontalScrollBar.alpha;
					alpha += horizontal ? delta * 6f : -delta * 3f;
					alpha = Mathf.Clamp01(alpha);

					if (horizontalScrollBar.alpha != alpha)
					{
						horizontalScrollBar.alpha = alpha;
					}
				}
			}
		}

		// Apply momentum
		if (mShouldMove && !mPressed)
		{
			// Wheel scroll is added to the momentum along the movement axis, scaled by 0.05.
			if (movement == Movement.Horizontal)
			{
				mMomentum -= mTrans.TransformDirection(new Vector3(mScroll * 0.05f, 0f, 0f));
			}
			else if (movement == Movement.Vertical)
			{
				mMomentum -= mTrans.TransformDirection(new Vector3(0f, mScroll * 0.05f, 0f));
			}
			else if (movement == Movement.Unrestricted)
			{
				mMomentum -= mTrans.TransformDirection(new Vector3(mScroll * 0.05f, mScroll * 0.05f, 0f));
			}
			else
			{
				mMomentum -= mTrans.TransformDirection(new Vector3(mScroll * customMovement.x * 0.05f, mScroll * customMovement.y * 0.05f, 0f));
			}

			// While momentum remains, the wheel value springs to zero and the content moves by the
			// damped amount; the early return skips the damping at the end.
			if (mMomentum.magnitude > 0.0001f)
			{
				mScroll = NGUIMath.SpringLerp(mScroll, 0f, 20f, delta);
				Vector3 Dampened = NGUIMath.SpringDampen(ref mMomentum, 9f, delta);
				MoveAbsolute(Dampened);

				if (restrictWithinPanel && mPanel.clipping != UIDrawCall.Clipping.None)
				{
					RestrictWithinBounds(false, canMoveHorizontally, canMoveVertically);
				}

				// Drag-finished fires on the frame the momentum falls below the threshold, before
				// onMomentumMove.
				if (mMomentum.magnitude < 0.0001f && onDragFinished != null)
				{
					onDragFinished();
				}
				if(onMomentumMove!=null)
				{
					onMomentumMove();
				}
				return;
			}
			else
			{
				// Leftover momentum below the threshold is discarded so the view stops exactly.
				mScroll = 0f;
				mMomentum = Vector3.zero;
			}
		}
		else
		{
			mScroll = 0f;
		}
		// Momentum also decays on frames where the view is not coasting.
		NGUIMath.SpringDampen(ref mMomentum, 9f, delta);
	}

	public delegate void OnDragNotification();
}
