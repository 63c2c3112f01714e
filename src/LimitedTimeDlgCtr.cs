/*
 * Limited-time offer dialog for one of three packs, chosen by settingData.limitedTimeProgress.
 * UpdateUI shows the matching item card, picks per-pack price sprites, and writes the time left
 * until the offer ends. A SimpleTimer created in Awake and advanced in Update refreshes only the
 * countdown, skipping progress values -1 and 3. OnBuy requests product type + 12, through DealMgr
 * in test mode or platform billing otherwise, then starts the hide animation.
 */
using UnityEngine;
using DG.Tweening;
using com.zenradex.proto;
using Google.ProtocolBuffers;

public class LimitedTimeDlgCtr : DoTweenAnimationPanel
{
    public LimitedTimeItem0 item0;
    public LimitedTimeItem1 item1;
    public LimitedTimeItem2 item2;
    public UISprite adFree_UISprite;
    public UISprite originalPrice_UISprite;
    public UISprite price_UISprite;
    public UISprite discount_UISprite;
    public UILabel leftTime_UILable;
    public UILabel dsp_UILabel;
    public GameObject content;
    public UITexture mainTex;

    /// <summary>
    /// Set by UpdateUI and read by OnBuy, so a purchase applies to the pack last displayed.
    /// </summary>
    private int type;//0,1,2 ;3 not-show
    private SimpleTimer timer;//limited time left

    /// <summary>
    /// Indexed by type, so UpdateUI needs type to be 0, 1 or 2.
    /// </summary>
    private string[] price_SpriteNams = new string[]{"Price_1","Price_2","Price_6"};
    #region implemented abstract members of IDlgBase

    public override bool IOnBackHide ()
    {
        HideOut (0.5f);
        
        return true;
    }
    #endregion

    public void Init()
    {
    }

    public void ShowIn(float duration)
    {
        // The dialog starts at half scale so the show sequence grows it to 1.1 and settles it at
        // 1.0.
        content.transform.localScale = Vector3.one * 0.5f;
        if(m_ShowInSequence == null)
        {
            m_ShowInSequence = DG.Tweening.DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1.0f, 0.2f)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible (this, true);
        UpdateUI ();
        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if(m_HideOutSequence == null)
        {
            m_HideOutSequence = DG.Tweening.DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f)).Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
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
        OnBack ();
        AudioManager.PlaySound_Btn ();
    }
    public void OnBack()
    {
        GameMgr.Instance ().M_CurSceneCtr.OnBack ();
    }

    //0,1,2;3 not show
    public void UpdateUI()
    {
        SettingData data = GameData.Instance().settingData;
        // The progress value picks at most one visible card; every sprite lookup below then needs
        // it to be 0 to 2.
        type = data.limitedTimeProgress;
        Util3D.SetItemVisible (item0, type == 0);
        Util3D.SetItemVisible (item1, type == 1);
        Util3D.SetItemVisible (item2, type == 2);
        if(type == 0)
        {
            item0.UpdateUI ();
        }
        if(type == 1)
        {
            item1.UpdateUI ();
        }
        if(type == 2)
        {
            item2.UpdateUI ();
        }
        // The current server time is stored back into settings, so both refresh paths measure
        // against the same end time.
        data.limitedTime_curTime = TimeUtil.CurrentTimeMills_Server ();
        long leftTime = data.limitedTime_EndTime - data.limitedTime_curTime;
        // Milliseconds are turned into whole seconds before formatting; for example, 90,500 ms
        // left becomes 90.
        leftTime_UILable.text = TimeUtil.GetTimeString_hms (leftTime/1000);

        // The ad-free badge is only hidden here, never re-shown.
        if(GameData.Instance().playerData.isAdFree)
        {
            Util3D.SetItemVisible(adFree_UISprite,false);
        }
        // The sprite names are built from type. For example, type 1 gives "Prize_orgiin_1",
        // "Price_2" and "Limited_off_1".
        originalPrice_UISprite.spriteName = "Prize_orgiin_" + type;
        price_UISprite.spriteName = price_SpriteNams [type];
        discount_UISprite.spriteName = "Limited_off_" + type;
        dsp_UILabel.text = "This pack can be purchased once a time.";
    }

    void UpdateMainTex()
    {
        if(mainTex != null && mainTex.mainTexture == null)
        {
        }
    }

    void LoadTextureOver(Texture2D tex)
    {
        if(tex != null)
        {
            mainTex.mainTexture = tex;
        }
    }

    /// <summary>
    /// Outside callers trigger a refresh only while the dialog is showing.
    /// </summary>
    public void UpdateUI_Out()
    {
        if (m_IsVisible) 
        {
            UpdateUI ();
        }
    }
    public void UpateUI_LimitedTimeLeft()
    {
        SettingData data = GameData.Instance().settingData;
        int type = data.limitedTimeProgress;
        // Progress values -1 and 3 leave the countdown label unchanged.
        if(type == -1 || type == 3)
        {
            return;
        }
        data.limitedTime_curTime = TimeUtil.CurrentTimeMills_Server ();
        long leftTime = data.limitedTime_EndTime - data.limitedTime_curTime;

        leftTime_UILable.text = TimeUtil.GetTimeString_hms (leftTime/1000);
    }

    void Awake()
    {
        // The timer is created once; its callback runs only while Update keeps calling
        // timer.Update.
        if(timer == null)
        {
            timer = new SimpleTimer(1);
            timer.Delegate_OnTime = UpateUI_LimitedTimeLeft;
            timer.Restart(true);
        }
    }
    void Update()
    {
        timer.Update();
    }

    public void OnBuy()
    {
        if(Var.TEST)
        {
            // The product id is the pack type offset by 12, so type 2 requests 14.
            DealMgr.Instance().BuyPurchaseItem(type + 12);
        }
        else
        {
            Platform.Billing (type + 12);
        }
        // The hide starts as soon as the request is made, without waiting for the purchase result.
        HideOut(0.5f);
        AudioManager.PlaySound_Btn ();
        Flurry.FlurryLogEvent (Flurry.LTO_PURCHASE, type);
    }
}
