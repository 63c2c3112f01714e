/*
 * Reward dialog for the hourly bonus and video rewards. It pops in with a pending message and
 * fills in from a server response. ShowIn plays the scale-and-fade sequence and calls Enter, which
 * sets the title and resets the result widgets. OnResponse_GetFreeReward later shows either a
 * failure reason or the reward icon, count and message, then reveals the video button. Pressing
 * that button goes through the scene's OnBack and queues PlayVideo as callBack_HideOver, which
 * passes on the availability cached by UpdateVideoBtnState.
 */
using System;
using UnityEngine;
using DG.Tweening;
using com.zenradex.proto;
using Google.ProtocolBuffers;

public class FreeBonusDlgCtr : DoTweenAnimationPanel
{
    public UILabel title_UILabel;
    public GameObject contentDlg;
    public UILabel operation_UILabel;
    public UILabel faileReason_UILabel;
    public UIWidget resultContent;
    public UISprite itemIcon_UISprite;
    public UILabel itemNum_UILabel;
    public UILabel success_UILabel;
    public UILabel getMore_UILabel;
    public GameObject loadingIcon;
    public VideoBtn videoBtn;

    /// <summary>
    /// Refreshed from the platform in UpdateVideoBtnState and forwarded by PlayVideo.
    /// </summary>
    private bool isVideoAvailable;

    #region implemented abstract members of IDlgBase

    public override bool IOnBackHide ()
    {
        HideOut (0.5f);
        
        return true;
    }
    #endregion

    public void ShowIn(float duration,int type)
    {
        // The dialog starts at half scale so the show sequence grows it to 1.1 and settles it at
        // 1.0.
        contentDlg.transform.localScale = Vector3.one * 0.5f;
        if(m_ShowInSequence == null)
        {
            m_ShowInSequence = DG.Tweening.DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(contentDlg.transform.DOScale(1.1f, 0.2f)).Append(contentDlg.transform.DOScale(1.0f, 0.2f)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible (this, true);
        // Enter resets the widgets on every show, so results from an earlier response are hidden
        // until a new one arrives.
        Enter (type);
        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if(m_HideOutSequence == null)
        {
            m_HideOutSequence = DG.Tweening.DOTween.Sequence();
            m_HideOutSequence.Append(contentDlg.transform.DOScale(1.1f, 0.2f)).Append(contentDlg.transform.DOScale(0.4f, 0.5f)).Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible (this, false);
        m_IsVisible = false;

        if(callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        GameMgr.Instance ().M_CurSceneCtr.OnBack ();
        AudioManager.PlaySound_Btn ();
    }
    
    public void OnVideo()
    {
        GameMgr.Instance ().M_CurSceneCtr.OnBack ();
        // PlayVideo runs from HideOver once the hide sequence completes, using the availability
        // from the last response.
        callBack_HideOver = PlayVideo;
        AudioManager.PlaySound_Btn ();
      
    }
    void PlayVideo()
    {
        GameMgr.Instance ().PlayVideo (isVideoAvailable);
    }

    public void UpdateUI()
    {

    }

    void Enter(int operationType)
    {
        // Type 3 is labelled as the hourly bonus and type 2 as video rewards; any other value
        // keeps the texts from the previous show.
        switch (operationType) 
        {
        case 3:
            title_UILabel.text = "HOURLY BONUS";
            operation_UILabel.text = "Getting Reward...";
            break;
        case 2:
            title_UILabel.text = "VIDEO REWARDS";
            operation_UILabel.text = "Getting Reward...";
            break;
        }
        Util3D.SetItemVisible (operation_UILabel, true);
        Util3D.SetItemVisible (faileReason_UILabel, false);
        Util3D.SetItemVisible (resultContent, false);
        Util3D.SetItemVisible (videoBtn, false);
        Util3D.SetItemVisible (itemNum_UILabel, false);
        // Reassigned on each show so the video button always routes to OnVideo.
        videoBtn.Callback_Click = OnVideo;
    }

    public void OnResponse_GetFreeReward(CCGetRewardResponse res)
    {
        // The flag is cleared before the visibility check, so a response that arrives after the
        // dialog closed still clears it.
        Var.HAS_VIDEO_BONUS = false;
        if(!m_IsVisible)
        {
            return;
        }
        // Any nonzero result is treated as a failure; only 0 shows the reward.
        int rst = res.Result;
        if(rst != 0)
        {
            operation_UILabel.text = "Get Reward Failed!";
            faileReason_UILabel.text = "Request is invalid.";
            Util3D.SetItemVisible (faileReason_UILabel, true);
        }
        else
        {
            int rewardId = res.Item.Id;
            int rewardType = res.Item.Type;
            int rewardNum = res.Item.Num;

            Util3D.SetItemVisible (operation_UILabel, false);
            UpdateIcon (rewardId,rewardType,rewardNum);
            // The amount in the message comes from SystemRewardsData row 1 for type 3 and row 2
            // for type 2, not from res.Item.Num. Other types keep the previous text.
            if(res.Type == 3)
            {
                int minOut = SystemRewardsData.GetSystemRewardsDataById(1).m_Num;
                success_UILabel.text = "Welcome back, you have earned [num] CHIPS!".Replace("[num]",""+minOut);
                getMore_UILabel.text = "Come back in one hour for more free CHIPS or watch a video to get more right now.";
            }
            else if(res.Type == 2)
            {
                int videoOut = SystemRewardsData.GetSystemRewardsDataById(2).m_Num;
                success_UILabel.text = "You have earned [num] CHIPS!".Replace("[num]",""+videoOut);
                getMore_UILabel.text = "For watching a video!";
            }
            UIMgr2D.Instance ().effectPanelCtr.ShowCoinEffect ();
        }
        // These steps run after both success and failure, so the video button is offered either
        // way.
        Util3D.SetItemVisible (videoBtn, true);
        Util3D.SetItemVisible (loadingIcon, false);
        UIMgr2D.Instance().UpdateUI_Out();
        UpdateVideoBtnState ();
    }

    void UpdateIcon(int id, int type,int num)
    {
        // Only types 0 and 1 change the icon; other types keep whatever sprite was last set.
        switch(type) 
        {
            case 0:
                SpriteName.UpdateUISpriteName_B(type,id,itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
                break;
            case 1:
                SpriteName.UpdateUISpriteName_B(type,id,itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
                break;
        }
        Util3D.SetItemVisible (resultContent, true);
        // A count label appears only for more than one item of a type other than 11. For example,
        // num 5 with type 0 shows "X 5", while num 1 hides the label.
        if (num > 1 && type != 11) 
        {
            Util3D.SetItemVisible(itemNum_UILabel,true);
            itemNum_UILabel.text = "X " + num;
        }
        else
        {
            Util3D.SetItemVisible(itemNum_UILabel,false);
        }
        Util3D.SetItemVisible (loadingIcon, false);
    }

    void UpdateVideoBtnState()
    {
        isVideoAvailable = Platform.isVideoAvailable ();
        // Offline play disables the button outright; online, the button instead reflects whether a
        // video is available.
        if(!IsVideoBtnEnable)
        {
            videoBtn.SetEnable(IsVideoBtnEnable);
        }
        else
        {
            videoBtn.SetAvailable (isVideoAvailable);
        }
        videoBtn.UpdateUI ();
    }
    /// <summary>
    /// True unless the player is in offline play.
    /// </summary>
    public bool IsVideoBtnEnable
    {
        get
        {
            return !GameData.Instance().netData.playOnOffline;
        }
    }
}
