/*
 * Shows a pop-up offering one or two share entries, animated in and out with DOTween sequences
 * that are kept and reused. ShowIn shrinks the content to half scale, plays or restarts the show
 * sequence, marks the panel visible and calls UpdateUI. UpdateUI reads ShareData.sharedIds, picks
 * one of two fixed layouts and passes each id to its ShareDlgItem. HideOut plays the hide
 * sequence, whose completion runs HideOver; HideOver fires callBack_HideOver once and clears it.
 * OnClose sets that callback to ShowGameResult, so the game result appears only after the hide
 * animation ends.
 */
using UnityEngine;
using DG.Tweening;
/// <summary>
/// 分享弹框
/// </summary>
public class ShareDlgCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// Indexed in step with ShareData.sharedIds, so that array must be at least as long as this
    /// one. LayOut writes items[0] and items[1], so at least two entries are expected.
    /// </summary>
    public ShareDlgItem[] items;
    public GameObject content;

    public UISprite dlg_Bg_UISprite;
    public UISprite title_UISprite;
    public UISprite closeBtn_UISprite;

    //两个分享框
    int dlg_Height_2 = 326;
    /// <summary>
    /// Layout values for the two-entry dialog; LayOut applies them together with dlg_Height_2.
    /// </summary>
    Vector3 title_Pos_2 = new Vector3(0, 158f, 0);
    Vector3 close_Pos_2 = new Vector3(0, -126f, 0);
    Vector3 item1_Pos_2 = new Vector3(0, 57, 0);
    Vector3 item2_Pos_2 = new Vector3(0, -45, 0);

    //一个分享框
    int dlg_Height_1 = 222;
    Vector3 title_Pos_1 = new Vector3(0, 104, 0);
    Vector3 close_Pos_1 = new Vector3(0, -74f, 0);
    Vector3 item1_Pos_1 = new Vector3(0, 9, 0);
    /// <summary>
    /// Both items get the same position in the single-entry layout, so whichever item is shown sits
    /// in the one slot.
    /// </summary>
    Vector3 item2_Pos_1 = new Vector3(0, 9, 0);

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }


    public override void ShowIn(float duration = 0.4f, object arg = null)
    {
        content.transform.localScale = Vector3.one * 0.5f;

        // Built once with SetAutoKill(false) so the sequence is not killed on completion; later
        // calls only Restart it instead of creating new tweens.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // The fade and a grow to 1.1 run together, then the content settles to 1, giving a 0.5
            // → 1.1 → 1 pop.
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f)).SetAutoKill(false)
                .OnComplete(() => ShowOver());
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        UpdateUI();
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // Grows to 1.1 over 0.2 s, then shrinks to 0.4 over 0.5 s, with the fade joined to the
            // shrink step.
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
            // Cleared after running, so one assignment fires only once.
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        HideOut(0.5f);
        // The callback is read only when the hide sequence completes, so assigning it after
        // HideOut has started still takes effect.
        callBack_HideOver = ShowGameResult;
        AudioManager.PlaySound_Btn();
    }

    void ShowGameResult()
    {
        GameMgr.Instance().M_PlaySceneCtr.ShowGameReulst();
    }

    public void UpdateUI()
    {
        int[] showIds = ShareData.sharedIds;
        bool showTwo = false;
        // Two entries show only when both ids are set; e.g. {3, -1} gives the single layout, and
        // item 1 hides itself on -1.
        if (showIds[0] != -1 && showIds[1] != -1)//两个类型都够
            showTwo = true;

        LayOut(showTwo);

        for (int i = 0; i < items.Length; i++)
        {
            // Each item either hides itself for -1 or fills its text and icon from ShareData.
            items[i].UpdateUI(showIds[i]);
        }
    }

    void LayOut(bool showTwo)
    {
        if (showTwo)
        {
            dlg_Bg_UISprite.height = dlg_Height_2;
            title_UISprite.transform.localPosition = title_Pos_2;
            closeBtn_UISprite.transform.localPosition = close_Pos_2;
            items[0].transform.localPosition = item1_Pos_2;
            items[1].transform.localPosition = item2_Pos_2;
        }
        else
        {
            dlg_Bg_UISprite.height = dlg_Height_1;
            title_UISprite.transform.localPosition = title_Pos_1;
            closeBtn_UISprite.transform.localPosition = close_Pos_1;
            items[0].transform.localPosition = item1_Pos_1;
            items[1].transform.localPosition = item2_Pos_1;
        }
    }
}
