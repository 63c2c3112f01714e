/*
 * Turns presses and drags on the play area into drag, fling, quick tap, touch-down and touch-up
 * calls on the play scene controller. A VelocityTracker samples drag deltas to measure fling
 * speed.
 */
using UnityEngine;

public class PlayDragPanelCtr : MonoBehaviour
{
    // 防止tap后出发fling
	private bool quickTap = false;
	// tap的最长延迟
	private float maxTapDelay = 0.5f;
	
	// 记录按下的时间
	private float touchDownTime = 0;
	// 计算速度
	private VelocityTracker vT = new VelocityTracker();
	// fling的最长延迟
	private float maxFlingDelay = 0.15f;
	
	void OnEnable()
	{
		Resize();
		UICamera.onScreenResize += Resize;
	}
	
	void OnDisable()
	{
		UICamera.onScreenResize -= Resize;
	}
	
	void Resize()
	{
		// Screen width minus two 63-pixel margins, rescaled to an 800-wide space; a 1280 screen
		// gives 1154*0.625 = 721.
		GetComponent<UIWidget>().width = (int)((Screen.width - (2 * 63)) * (800f / Screen.width));
	}

	// r如果是手指拖动出发的 状态本身就是press 触发的事件也会是按下， 这样的话
	private void OnDrag(Vector2 delta)
	{
		// Any drag cancels the pending quick tap.
		quickTap = false;

		// 更新speed
		vT.Update(delta, Time.time);
		
		
        GameMgr.Instance().M_PlaySceneCtr.OnPlayDragPanel_Drag(delta);
	}

	public void OnPress(bool state)
	{
		if(state)
		{
			OnTouchDown();
		}else
		{
			OnTouchUp();
		}
	}

	private void OnFling(float velocityX, float velocityY)
	{

		// 防止出发
		if(Mathf.Abs(velocityX) < 500f && Mathf.Abs(velocityY) < 500f)
		{
			return;
		}
		
		
		
		GameMgr.Instance().M_PlaySceneCtr.OnPlayDragPanel_OnFling(velocityX,velocityY);
	}

	private void OnTouchUp()
	{
		// 剩余时间
		if(Time.time - vT.lastTime < maxFlingDelay)
		{
			//fling
			OnFling(vT.GetVelocityX(), vT.GetVelocityY());
		}

		if(quickTap )
		{
			// 剩余时间
			if(Time.time - touchDownTime < maxTapDelay)
			{
				// tap
				OnQuickTap();
			}
		}

		quickTap = false;

		
        // Touch up is always forwarded, after any fling or tap call.
        GameMgr.Instance().M_PlaySceneCtr.OnPlayDragPanel_TouchUp(UICamera.currentTouch.pos);
	}

	private void OnTouchDown()
	{
		vT.Start(Time.time);

		touchDownTime = Time.time;

		quickTap = true;

		
        GameMgr.Instance().M_PlaySceneCtr.OnPlayDragPanel_TouchDown(UICamera.currentTouch.pos);
	}
	
	
	private void OnQuickTap()
	{
		
        GameMgr.Instance().M_PlaySceneCtr.OnPlayDragPanel_QuickTap(UICamera.currentTouch.pos);
	}
}
