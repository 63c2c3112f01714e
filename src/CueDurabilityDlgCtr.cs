/*
 * Shows a dialog for a cue whose durability has run out, comparing the cue's current-level stats
 * with those of the cue with id 0. It offers closing, opening the shop, a one-time recharge and an
 * auto-recharge. Each button starts the shared hide animation and stores the follow-up action in
 * callBack_HideOver. HideOver runs that action once when the hide finishes, so a shop opening or
 * charge request happens only after the dialog is gone. Show and hide sequences are built on first
 * use and restarted afterwards.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 道具耐久度不足对话框
/// 玩家装备的道具的耐久度至少要大于0，玩家才能开始游戏
/// </summary>
public class CueDurabilityDlgCtr : DoTweenAnimationPanel
{
    public UILabel dsp_UILabel;

    public UISprite cueIcon_UISprite;

    public UILabel durability_UILabel;

    public UILabel chargePrice_UILabel;

    public UISprite[] property_UISprites;

    public UISprite[] bad_Property_UISprites;


    public GameObject content;

    private CueData cueData;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);

        return true;
    }

    /// <summary>
    /// 显示对话框
    /// </summary>
    public void ShowIn(float duration, CueData cueData)
    {
        this.cueData = cueData;

        // Scale starts at half so the show sequence grows the content to 1.1 and settles at 1.0.
        // The hide sequence grows to 1.1, then shrinks to 0.4 while fading.
        content.transform.localScale = Vector3.one * 0.5f;

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1.0f, 0.2f)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

        UpdateUI();

        m_IsVisible = true;


        // 播放获得声音
        SoundManager.Instance ().PlaySound2D (13, 1);
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    /// <param name="duration"></param>
    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f)).Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    /// <summary>
    /// 显示(展示)结束
    /// </summary>
    public override void ShowOver()
    {
        base.ShowOver();

    }

    /// <summary>
    /// 隐藏结束
    /// </summary>
    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);

        m_IsVisible = false;

        // The callback is nulled after its single call, so a later plain close does not repeat a
        // store or recharge action.
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    /// <summary>
    /// 更新UI
    /// </summary>
    public void UpdateUI()
    {
        UpdateUI_Property();

        UpdateUI_Other();
    }

    void UpdateUI_Property()
    {
        // The first bar set uses the player's current upgrade level of this cue, so the bars
        // follow upgrades rather than the base values in cueData.
        int curLv = GameData.Instance().assetData.Get_DDCue(cueData.m_Id).level;
        CueProperty prop = cueData.GetProperty(curLv);

        // Bar fills are stat values in tenths: a Force of 6 gives a 0.6 fill.
        float force = prop.Force * 0.1f;
        float aim = prop.Aim * 0.1f;
        float spin = prop.Spin * 0.1f;
        float time = prop.Time * 0.1f;

        property_UISprites[0].fillAmount = force;
        property_UISprites[1].fillAmount = aim;
        property_UISprites[2].fillAmount = spin;
        property_UISprites[3].fillAmount = time;


        // The second bar set always shows the base stats of the cue with id 0, for comparison with
        // the current ones.
        CueData badCueData = CueData.GetCueDataById(0);

        bad_Property_UISprites[0].fillAmount = badCueData.m_Force * 0.1f;
        bad_Property_UISprites[1].fillAmount = badCueData.m_Aim * 0.1f;
        bad_Property_UISprites[2].fillAmount = badCueData.m_Spin * 0.1f;
        bad_Property_UISprites[3].fillAmount = badCueData.m_Time * 0.1f;
    }

    void UpdateUI_Other()
    {
        SpriteName.UpdateUISpriteName(10, cueData.m_Id, cueIcon_UISprite);
        SpriteName.UpdateSpriteOriginalSize(cueIcon_UISprite);


        // The numerator is fixed at 0 because the dialog is for exhausted durability. A cue with
        // m_Durability 50 shows "0/50".
        durability_UILabel.text = "0/" + cueData.m_Durability;
        chargePrice_UILabel.text = "" + cueData.m_Charge;

        dsp_UILabel.text = "Your cue has run out of energy, it loses its powers.";
    }

    //----------------------------------------------------------------------------------------------------
    // 按钮
    public void OnClose()
    {
        HideOut(0.5f);

        AudioManager.PlaySound_Btn ();
    }

    public void OnStore()
    {
        HideOut(0.5f);

        // Opening the shop is deferred to HideOver, so it starts only after the hide animation
        // completes.
        callBack_HideOver = ShopShow;

        AudioManager.PlaySound_Btn ();
    }

    private void ShopShow()
    {
        UIMgr2D.Instance().menuPanelCtr.ShopShow();
    }

    public void OnRecharge()
    {
        AudioManager.PlaySound_Btn ();

        HideOut(0.5f);

        callBack_HideOver = Recharge;
    }

    private void Recharge()
    {
        int type = 0;
        int price = cueData.m_Charge;

        // The charge request is sent only if the purchase check passes at hide time. On failure
        // nothing is requested, and the dialog is already hidden.
        if(!DealMgr.Instance().CheckCanBuy(type, price))
        {
            return;
        }

        DealMgr.Instance().CueChargeRequest(cueData.m_Id, 0);
    }

    public void OnAutoRecharge()
    {
        HideOut(0.5f);

        callBack_HideOver = AutoRecharge;

        AudioManager.PlaySound_Btn ();
    }

    private void AutoRecharge()
    {
        // Differs from Recharge only in its last argument and in skipping the purchase check.
        DealMgr.Instance().CueChargeRequest(cueData.m_Id, 1);
    }
}
