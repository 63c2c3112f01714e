/*
 * Shows an update or new-features panel built around a downloaded image, and does not open if that
 * image cannot be found. ShowIn returns if the panel is already visible or IsMainTexAvailable
 * fails. Otherwise it stores isGotoUpdate, plays the pop-in sequence and calls UpdateUI, which
 * chooses buttons and title from isGotoUpdate and VersionMgr.IS_FORCE_UPDATE. The Update button
 * hides the panel and sets a callback so Platform.UpdateVersion runs from HideOver after the
 * animation. IsMainTexAvailable keeps a texture already assigned, or else tries to load the local
 * texture named "Update_Info" through AssetUpdateManager.
 */
using DG.Tweening;
using UnityEngine;
/// <summary>
/// 版本更新面板，兼容老机型，普通版本不提示
/// </summary>
public class VersionUpdateRomoteDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;

    public UITexture mainTex;

    public UIButton laterBtn;
    public UIButton updateBtn;
    public UIButton okBtn;

    public UILabel titleLabel;
    public UILabel forceUpdateLabel;

    /// <summary>
    /// Set on each ShowIn call: true offers Update (plus Later unless the update is forced), false
    /// offers only OK.
    /// </summary>
    private bool isGotoUpdate = true;

    private Vector3 updateBtnPos1 = new Vector3(120, -4, 0);
    private Vector3 updateBtnPos2 = new Vector3(160, -4, 0);

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(bool isGotoUpdate = true, float duration = 0.4f)
    {
        Debug.LogError("VersionUpdateRomoteDlgCtr: ShowIn()");
        if (m_IsVisible)
        {
            return;
        }
        // Checked before any state changes, so a missing image leaves the panel hidden and
        // isGotoUpdate unchanged.
        if (!IsMainTexAvailable()) return;

        this.isGotoUpdate = isGotoUpdate;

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
                .Join(FadeOut(duration))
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
        Debug.LogWarning("ForceUpdate: " + VersionMgr.IS_FORCE_UPDATE);

        //强制更新
        okBtn.gameObject.SetActiveRecursively(!isGotoUpdate);
        // isGotoUpdate false shows only OK; true and not forced shows Update and Later; true and
        // forced shows Update and the forced-update note.
        laterBtn.gameObject.SetActiveRecursively(isGotoUpdate && !VersionMgr.IS_FORCE_UPDATE);
        forceUpdateLabel.gameObject.SetActiveRecursively(isGotoUpdate && VersionMgr.IS_FORCE_UPDATE);
        updateBtn.gameObject.SetActiveRecursively(isGotoUpdate);
        // The title depends only on isGotoUpdate, not on whether the update is forced.
        titleLabel.text = isGotoUpdate ? "NEW UPDATE" : "NEW FEATURES";
    }

    bool IsMainTexAvailable()
    {
        Debug.LogError("IsMainTexAvailable0");
            // A texture already set on the UITexture is reused without reloading.
            if (mainTex.mainTexture) return true;
            Debug.LogError("IsMainTexAvailable1");
        var updateInfo = new AssetUpdate.TextureFileInfo()
        {
            Name = "Update_Info"
        };

        // Looks in the info's DecompressPath for "Update_Info"; a null result makes ShowIn return
        // without opening.
        var tex = AssetUpdate.AssetUpdateManager.Instance.LoadLocalTexture(updateInfo.DecompressPath, updateInfo.Name);
        if (tex)
        {
            // Stored on the UITexture so later ShowIn calls succeed at the first check.
            mainTex.mainTexture = tex;
            return true;
        }

        return false;
    }
}
