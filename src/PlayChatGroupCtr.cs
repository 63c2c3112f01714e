/*
 * Shows one player's chat bubble. Show looks up the chat entry and displays its text either as an
 * emoji sprite name or as laid-out text with a bubble sized to it. A SimpleTimer driven from
 * Update hides the bubble 3 seconds later, and each new message restarts that timer.
 */
using UnityEngine;

public class PlayChatGroupCtr : MonoBehaviour
{
	public enum LayoutType
    {
        LEFT,
        RIGHT
    }
	private SimpleTimer showTimer;
	// 自己为右下， 对手为左上
	public LayoutType layoutType = LayoutType.RIGHT;
    
	public GameObject contentObj;
	public UILabel dsp;
    public UISprite emojiSprite;
	public UISprite bg;
    
	
	
	private float originalWidth = 55;

	
	private void StartTimer()
	{
		if(showTimer == null)
		{
			// The timer is created once and restarted for each message.
			showTimer = new SimpleTimer(3f);
			showTimer.Delegate_OnTime = OnShowTimer;
			showTimer.Init();
		}
		showTimer.Restart(false);
	}
	
	private void OnShowTimer()
	{
		showTimer.Pause();
		Hide();
	}

	public void Show(int chatId, int chatPackId)
	{
		// Made visible before the lookup; with an unknown chatId it stays visible with the old
		// content and the timer is not restarted.
		Util3D.SetItemVisible(this, true);
		ChatData data = ChatData.GetChatDataById(chatId);
		if(data == null)
		{
			return;
		}
		string s = data.m_Talking;
        switch(chatPackId)
        {
            // For chatPackId 10000 the chat string is used as a sprite name instead of text.
            case 10000:
                contentObj.gameObject.SetActiveRecursively(false);
                emojiSprite.gameObject.active = true;
                emojiSprite.spriteName = s;
                break;
            default:
				contentObj.gameObject.SetActiveRecursively(true);
                emojiSprite.gameObject.active = false;
                Layout(s);
                break;
        }
		
        StartTimer();
	}
    
	public void Hide()
	{
		Util3D.SetItemVisible(this, false);
	}
    
    
    
	public void Layout(string s)
	{
		dsp.text = s;
		
		
		NGUIText.fontScale = 1;
		NGUIText.rectWidth = 780;
		// Width is measured at scale 1 within a 780 limit, plus 20 for padding.
		int curWidth = (int)(NGUIText.CalculatePrintedSize(s).x*1) + 20;
		
		
		// Text 115 wide gives curWidth 135 and extendWidth 80, so content shifts 40 right for LEFT
		// or 40 left for RIGHT.
		float extendWidth = curWidth - originalWidth;
		
		float tmpPotX = 0;
		switch(layoutType)
		{
			case LayoutType.LEFT:
			{
				tmpPotX = extendWidth*0.5f;
				break;
            }
            case LayoutType.RIGHT:
            {
                tmpPotX = -extendWidth*0.5f;
                break;
            }
		}
		
		Vector3 tmp = contentObj.transform.localPosition;
		
		tmp.x = tmpPotX;
		contentObj.transform.localPosition = tmp;
		
		bg.width = curWidth;
        
        
	}
	
	
	public void Update()
	{
		if(showTimer != null)
		{
			showTimer.Update();
		}
	}
}
