/*
 * Shows a banner about the opponent's connection during networked play. State below 2 hides it.
 * State 2 shows "Try Connecting..." in white, and any higher state shows "Off Line..." in red. The
 * progress fill is leftTime as a share of the check interval and counts down locally each frame
 * between updates.
 */
using UnityEngine;

using DG.Tweening;
public class OppoNetStateCtr : DoTweenAnimationPanel
{
	public UILabel dsp_UILabel;
	public UISprite progress_UISprite;
	
	private bool isVisible = false;
	
	private float leftTime = 1;
	
	public void ShowIn(float duration, int state, float leftTime)
	{
		isVisible = true;
		// Hidden and shown positions share x 129 and differ only in y, 4 against 80.
		startPot.Set(129, 4, 0);
        endPot.Set(129,80,0);
		
		if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();

            m_ShowInSequence.Append(MoveIn(duration)).OnComplete(ShowOver).SetAutoKill(false);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        // The transform is placed at endPot at once rather than waiting for the tween.
        Vector3 tmp = endPot;

        transform.localPosition = tmp;
        
		Util3D.SetItemVisible(this, true);
	}
	
	public void HideOut(float duration)
	{
         // endPot.y is restored before the hide tween is built or restarted.
         endPot.y = 80;
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();

            m_HideOutSequence.Append(MoveOut(duration)).OnComplete(this.HideOver).SetAutoKill(false);
        }
        else
        {
             m_HideOutSequence.Restart(true);
        }

        Vector3 tmp = startPot;

        transform.localPosition = tmp;
	}
	
	public override void HideOver()
	{
		// Runs when the hide sequence completes; until then isVisible stays true, so UpdateState
		// does not restart ShowIn mid-hide.
		isVisible = false;
		Util3D.SetItemVisible(this, false);
	}

	public void UpdateState(int state, float leftTime)
	{
		// 非游戏开始
		if(GameState.Instance().M_SceneState != SceneState.PLAY)
		{
			// Outside the play scene state nothing changes, even if the banner is showing.
			return;
		}
		// 非双人
		if(!GameData.Instance().poolData.isNetVs)
		{
			return;
		}
		
		// 收缩
		if(state < 2)
		{
			if(isVisible)
			{
				HideOut(0.5f);
			}
		}
		// 显示
		else 
		{
			// 未显示 显示
			if(!isVisible)
			{
				ShowIn(0.5f,state,leftTime);
			}
			
			UpdateUI(state,leftTime);
		}
		
	}
	
	private void UpdateUI(int state, float leftTime)
	{
		this.leftTime = leftTime;
		
		if(state == 2)
		{
			dsp_UILabel.text = "Try Connecting...";
			
			// Fill is the share of the interval remaining; half the interval left gives 0.5.
			progress_UISprite.fillAmount = leftTime/Var.NET_STATE_CHECK_INTERVAL;
			
			progress_UISprite.color = Color.white;	
			
		}else
		{
			dsp_UILabel.text = "Off Line...";
			
			progress_UISprite.fillAmount = leftTime/Var.NET_STATE_CHECK_INTERVAL;

			
			progress_UISprite.color = Color.red;	
		}
	}
	
	// 强制执行 est hack
	public void UpdateUI_Progress()
	{
		if(isVisible)
		{
			// Clamped before use, so the fill stays within 0 to 1 while leftTime keeps falling
			// below zero until the next UpdateState.
			leftTime = Mathf.Clamp(leftTime, 0, Var.NET_STATE_CHECK_INTERVAL);
			progress_UISprite.fillAmount = leftTime/Var.NET_STATE_CHECK_INTERVAL;
			leftTime -= Time.deltaTime;
		}
	}
	
	void Update()
	{
		UpdateUI_Progress();
	}
	
	public void _Reset()
	{
		Util3D.SetItemVisible(this, false);
		isVisible = false;
	}
}
