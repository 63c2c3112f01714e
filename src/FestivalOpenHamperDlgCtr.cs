/*
 * Asks before opening the gift hamper. ShowIn keeps the coins held and the box price, registers
 * the panel, plays the same fade and scale tween as the rules dialog and writes both numbers into
 * the labels. OnOpen refuses with a tip when the coins fall short. Otherwise it arms a one-shot
 * hide callback and backs out of the scene, so the hamper module is messaged only after this
 * dialog's hide tween ends in HideOver.
 */
using UnityEngine;
using DG.Tweening;
using PeldeRia.VALVIVIO.Framework;

/// <summary>
/// Asks before opening the gift hamper: shows the event coins held and the price of a box, and on
/// Open hands over to the hamper module, which loads and shows the hamper.
/// </summary>
public class FestivalOpenHamperDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    public UILabel coin_UILabel;
    public UILabel cost_UILabel;
    public UIButton open_UIButton;

    /// <summary>
    /// Kept from ShowIn so that OnOpen compares the numbers that were shown, without reading the
    /// labels back.
    /// </summary>
    int hamperCoin;
    int cost;

    public override bool IOnBackHide()
    {
        HideOut(0.4f);
        return true;
    }

    public void ShowIn(int hamperCoin, int cost, float duration)
    {
        this.hamperCoin = hamperCoin;
        this.cost = cost;

        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence()
                .Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;

        coin_UILabel.text = hamperCoin.ToString();
        cost_UILabel.text = cost.ToString();
    }

    public override void HideOut(float duration = 0.4f)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence()
                .Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
                .SetAutoKill(false)
                .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public void OnOpen()
    {
        AudioManager.PlaySound_Btn();
        // Equal amounts pass: with 5 coins and a price of 5 the hamper opens, and with 4 the tip
        // shows and nothing else happens.
        if (hamperCoin < cost)
        {
            UIMgr2D.Instance().dlgPanelCtr.tipDlgCtr.Show("Not enough festival coins.");
            return;
        }
        // The hamper page is shown once the module's request is answered.
        callBack_HideOver = () => ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.HamperModule, "ShowHamper");
        // Nothing is sent to the module here; the callback set above waits for HideOver, so the
        // module gets its message once this dialog has finished hiding.
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    public override void HideOver()
    {
        base.HideOver();
        // Cleared after it runs, so a later hide, for example by the back key, does not ask for
        // the hamper again.
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }
}
