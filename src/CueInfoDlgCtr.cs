/*
 * Shows a cue's property or charge explanation in a panel that slides in from above and out below.
 * ShowIn stores the mode and cue, moves the content to y 500 and plays a move to y 0. UpdateUI
 * then picks one of the two content groups by `type` and fills its labels from Dsp text templates.
 * HideOut slides the content to y -500, and HideOver hides the dialog. Both sequences are built
 * once and restarted later.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 道具基本属性说明对话框
/// 主要是显示道具基本属性说明
/// </summary>
public class CueInfoDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;

    public GameObject content0;
    public GameObject content1;


    private int type;

    private CueData cueData;



    public UILabel[] content0_Dsp_UILabel;

    public UILabel[] content1_Dsp_UILabel;

    public UILabel charge_UILabel;


    public override bool IOnBackHide()
    {
        HideOut(0.5f);

        return true;
    }

    /// <summary>
    /// 显示对话框
    /// </summary>
    public virtual void ShowIn(float duration, int type, CueData cueData)
    {
        this.type = type;
        this.cueData = cueData;

        // The start position is reset on every show, because the previous hide left the content at
        // y -500.
        Vector3 v = new Vector3(0, 500, 0);
        content.transform.localPosition = v;

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(content.transform.DOLocalMoveY(0, duration)).OnComplete(ShowOver).SetAutoKill(false);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

        UpdateUI();

        m_Showing = true;
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    /// <param name="duration"></param>
    public virtual void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // The duration from the first call is baked into this reused sequence, so later calls
            // with other durations still use it.
            m_HideOutSequence.Append(content.transform.DOLocalMoveY(-500, duration)).OnComplete(HideOver).SetAutoKill(false);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    /// <summary>
    /// 隐藏结束
    /// </summary>
    public override void HideOver()
    {
        M_Showing = false;

        Util3D.SetItemVisible(this, false);

        m_Showing = false;
    }

    public virtual void OnClose()
    {
        OnBack();

        AudioManager.PlaySound_Btn();
    }

    public void OnBack()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    public void UpdateUI()
    {
        // type 1 shows the property text and type 0 shows the charge text. Any other value hides
        // both groups.
        Util3D.SetItemVisible(content0, type == 1);
        Util3D.SetItemVisible(content1, type == 0);

        UpdateUI_Dsp();
    }

    void UpdateUI_Dsp()
    {
        string cutExp = cueData.m_ExpAdd + "";
        string coinBack = cueData.m_CoinBack + "";

        string charge = cueData.m_Charge + "";


        // Entry 0 gets the coin-back value and entry 1 the exp bonus, each replacing "[num]". For
        // example, m_CoinBack 20 turns "[num]" into "20". Later entries are copied unchanged. Each
        // Dsp array must be at least as long as its label array.
        for (int i = 0; i < content0_Dsp_UILabel.Length; i++)
        {   // 设置道具标签
            if (i == 0)
            {
                content0_Dsp_UILabel[i].text = Dsp.CUE_INFO_PROPERTY_DSP[i].Replace("[num]", coinBack);
            }
            else if (i == 1)
            {
                content0_Dsp_UILabel[i].text = Dsp.CUE_INFO_PROPERTY_DSP[i].Replace("[num]", cutExp);
            }
            else
            {
                content0_Dsp_UILabel[i].text = Dsp.CUE_INFO_PROPERTY_DSP[i];
            }
        }


        for (int i = 0; i < content1_Dsp_UILabel.Length; i++)
        {   // 设置补充标签
            content1_Dsp_UILabel[i].text = Dsp.CUE_INFO_CHARGE_DSP[i];
        }

        charge_UILabel.text = charge;
    }
}
