/*
 * Drives a help panel with two uses. ShowIn and HideOut open and close the full panel and toggle
 * the help button. The tip path shows one item chosen by settingData.helpItemTipId, hides it
 * automatically after about 5.8 seconds, and advances that index. Tips stop once the index reaches
 * 5. After _Reset, the first ShowTip call is swallowed.
 */
using UnityEngine;


public class HelpInfoGroupCtr : DoTweenAnimationPanel
{
	public GameObject helpBtn;

	public HelpItemCtr[] items;
	
	public BoxCollider boxCollider;
	
	/// <summary>
	/// -1 means no tip item is currently shown.
	/// </summary>
	private int curTipId = -1;
	
	// 开始显示
	private int startShowMinId = 0;
	
	// for tip
	private float showTime = 0;

    // 是否显示中
    private bool isTipShowing = false;

	/// <summary>
	/// Back navigation always closes the panel and reports the event handled.
	/// </summary>
	public override bool IOnBackHide()
	{
		HideOut(0.5f);

		return true;
	}

	public void ShowIn(float duration)
	{
	    Debug.LogError(" help info show in ");

		for(int i = 0; i < items.Length; i++)
		{
            items[i].Hide();
        }
        
        curTipId = -1;
        
	    m_IsVisible = true;

		Util3D.SetItemVisible(helpBtn, false);
        gameObject.SetActiveRecursively(true);
        // The collider is enabled for the full panel, so pressing it reaches OnPress and closes
        // it.
        boxCollider.enabled = true;	
	}

	public void HideOut(float duration)
	{
		gameObject.SetActiveRecursively(false);

		Util3D.SetItemVisible(helpBtn, true);

        m_IsVisible = false;

		for(int i = 0; i < items.Length; i++)
		{
			items[i].Hide();
		}

		curTipId = -1;
        
        
        isTipShowing = false;
	}	

    

	public override void HideOver()
	{
		
	}

	public void OnPress(bool state)
	{
		if(state)
		{
			// 让他收缩
			HideOut(0.5f);
		}
	}
    
    
    
    
    ///////////////////////////////////////////////////////////////////////////////////////
	// for tip
	
	public void ShowTip()
	{
        
        
        
        
        // After _Reset the first call only bumps this counter and returns; tips start on the
        // second call.
        if(startShowMinId < 1)
        {
            startShowMinId++;
            return;
        }
        Debug.LogError(" ****************show tip ****************");
        
		SettingData data = GameData.Instance().settingData;

		if(IsHelpTipOver(data))
		{
			return;
		}

		curTipId = data.helpItemTipId;
		// The index is only used when it is 0 to 4, matching the limit of 5 in IsHelpTipOver;
		// items needs at least five entries.
		if(curTipId >=0 && curTipId <= 4)
		{
			items[curTipId].Show();
		}
		
		
		
        Util3D.SetItemVisible(this, true, false);
		// The collider stays off while a tip is up and is re-enabled when the tip hides.
		boxCollider.enabled = false;
		// Restarts the auto-hide clock read by Update.
		showTime = 0;
        isTipShowing = true;
        Debug.LogError(" ****************show tip11 ****************");
	}


	public void HideTip()
	{
		// With no tip shown this is a no-op, so repeated calls do not advance the index again.
		if(curTipId == -1)
		{
			return;
		}
		if(curTipId >=0 && curTipId <= 4)
		{
			items[curTipId].Hide();
		}
		Util3D.SetItemVisible(this, false);
		curTipId = -1;
		boxCollider.enabled = true;
		
        
        isTipShowing = false;
        OnNext(); 
	}
    
    
    public void HideTip_Auto()
	{
		if(curTipId == -1)
		{
			return;
		}
		if(curTipId >=0 && curTipId <= 4)
		{
			items[curTipId].Hide();
		}
		Util3D.SetItemVisible(this, false);
		boxCollider.enabled = true;
		
        isTipShowing = false;
        curTipId = -1;
		
		OnNext();
	}

	public void OnNext()
	{
		SettingData data = GameData.Instance().settingData;
		if(IsHelpTipOver(data))
		{
			return;
		}
		// Moves the shared tip index on to the next tip; this stops changing once it reaches 5.
		data.helpItemTipId += 1;
	}

	// 判断是否提示结束了
	private bool IsHelpTipOver(SettingData data)
	{
		return data.helpItemTipId >= 5;
	}

	// 用于在提示过程中，触发了某事件
	// 比如在游戏开始提示完过程中，用户自动点击了下位场景 这里就要清理了
	public void HandleCurTip(int tipId)
	{
		// When tipId matches, HideTip advances the index once and the OnNext below advances it
		// again.
		if(curTipId == tipId)
		{
			// 自动隐藏
			HideTip();
            
            OnNext();
            
			// 保证关闭
			curTipId = -1;
			
			

		}
	}
	
	public void _Reset()
	{
		gameObject.SetActiveRecursively(false);

	    m_IsVisible = false;

		for(int i = 0; i < items.Length; i++)
		{
			items[i].Hide();
		}

		curTipId = -1;

        // Re-arms the skip of the first ShowTip call.
        startShowMinId = 0;
	}

	void Update()
	{
		if(isTipShowing && curTipId != -1)
		{
			// About 5.8 seconds after ShowTip reset showTime, the tip hides itself and the index
			// advances.
			if(showTime > 5.8f)
			{
				
				// 自动隐藏
				HideTip_Auto();
			}
			showTime += Time.deltaTime;
		}
	}
	
	
    public static bool ShowInRoundStart()
    {
        SettingData data = GameData.Instance().settingData;
        // A round start shows no tip while the pending tip is the opponent-state or chat one.
        if(data.helpItemTipId== Var.HELP_OPPOSTATE || data.helpItemTipId == Var.HELP_CHAT)
        {
            return false;
        }
        

        return true;
    }
    
	
}
