/*
 * Shows a prompt to update the app, with a bonus icon and amount, and no Later button when the
 * update is forced. ShowIn returns at once if the panel is already visible; otherwise it plays or
 * restarts the pop-in sequence, fills the texts through UpdateUI and marks the panel visible. The
 * Update button sets callBack_HideOver to UpdateVersion, so Platform.UpdateVersion runs only after
 * the hide animation completes and HideOver calls it. Close and Later only hide the panel. Both
 * sequences are built once and restarted on later uses.
 */
using DG.Tweening;
using UnityEngine;
/// <summary>
/// 新机型兼容
/// </summary>
public class VersionUpdateDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;

    public UILabel dsp_Title_UILabel;
    public UILabel dsp_Content_UILabel;

    public UILabel bonusDsp_UILabel;
    public UISprite bonusIcon_UISrite;
    public UILabel bonusNum_UILabel;

    public UIButton later_UIBtn;
    public UIButton update_UIBtn;

    public UILabel forceDsp_UILabel;

    /// <summary>
    /// The Update button sits at x 120 when Later is shown and at x 160 when a forced update hides
    /// Later.
    /// </summary>
    Vector3 updateBtnPos1 = new Vector3(120, -4, 0);
    Vector3 updateBtnPos2 = new Vector3(160, -4, 0);

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration)
    {
        // Stops a second call from restarting the show sequence while the panel is already
        // visible.
        if (m_IsVisible)
            return;

        Debug.LogWarning("VersionUpdate ShowIn");

        content.transform.localScale = Vector3.one * 0.5f;

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // The fade and a grow to 1.1 run together, then the content settles to 1.
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f)).SetAutoKill(false)
                .OnComplete(() => ShowOver());
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        Util3D.SetItemVisible(this, true);
        UpdateUI();
        m_IsVisible = true;
    }

    public void HideOut(float duration = 0.5f)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // Grows to 1.1, then shrinks to 0.4 with the fade joined to the shrink step; HideOver
            // runs when it ends.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration ))
                .SetAutoKill(false).OnComplete(() => HideOver());
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        HideOut(0.5f);
        AudioManager.PlaySound_Btn();
    }

    public void OnUpdateVersion()
    {
        HideOut(0.5f);
        // The callback is read only when the hide sequence completes, so it still applies after
        // HideOut has started.
        callBack_HideOver = UpdateVersion;
        AudioManager.PlaySound_Btn();
    }

    public void OnLater()
    {
        HideOut(0.5f);
        AudioManager.PlaySound_Btn();
    }

    void UpdateVersion()
    {
        Platform.UpdateVersion();
    }

    public void UpdateUI()
    {
        dsp_Title_UILabel.text = "Your 3D Pool is out of data";
        dsp_Content_UILabel.text = "Update your 3D Pool to ensure the best experience.";

        bonusDsp_UILabel.text = "Update Successfully Bonus";
        // Bonus type 0 shows the coin icon and 1 the gem icon; any other value leaves the sprite
        // as it was.
        if (Var.VERSION_UPDATE_BONUS_TYPE == 0)
            SpriteName.SetSprite(bonusIcon_UISrite, SpriteName.COIN_BIG);
        else if (Var.VERSION_UPDATE_BONUS_TYPE == 1)
            SpriteName.SetSprite(bonusIcon_UISrite, SpriteName.GEM_BIG);
        // e.g. a bonus amount of 50 shows "x50".
        bonusNum_UILabel.text = "x" + Var.VERSION_UPDATE_BONUS_NUM;

        //强制更新
        Util3D.SetItemVisible(later_UIBtn, !VersionMgr.IS_FORCE_UPDATE);
        Util3D.SetItemVisible(forceDsp_UILabel, VersionMgr.IS_FORCE_UPDATE);
        // Moves Update to the position that matches whether Later is visible.
        update_UIBtn.transform.localPosition = VersionMgr.IS_FORCE_UPDATE ? updateBtnPos2 : updateBtnPos1;
        forceDsp_UILabel.text = "[i]You must download the new version to continue playing and for excitiong new features!";
    }
}
