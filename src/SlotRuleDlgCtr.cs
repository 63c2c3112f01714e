/*
 * Rule dialog that pops in with a fade and a scale bounce, and shrinks and fades away on close.
 */
using UnityEngine;
using DG.Tweening;

public class SlotRuleDlgCtr : DoTweenAnimationPanel
{
	public UILabel dsp_Content_UILabel;
	public GameObject content;

	public override bool IOnBackHide()
	{
		HideOut(0.5f);
		return true;
	}

	public void ShowIn(float duration = 0.5f)
	{
		// Content starts at half size on each show. The sequence fades in while scaling to 1.1
		// over 0.2 s, then settles at 1.0 over another 0.2 s.
		content.transform.localScale = Vector3.one * 0.5f;
		// Built once with auto-kill off and restarted on later shows.
		if (m_ShowInSequence == null)
		{
			m_ShowInSequence = DOTween.Sequence();
			m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1f, 0.2f)).SetAutoKill(false).OnComplete(ShowOver);
		}
		else
		{
			m_ShowInSequence.Restart(true);
		}

		Util3D.SetItemVisible(this, true);
		m_IsVisible = true;
	}

	public void HideOut(float duration)
	{
		// Closing first grows the content to 1.1, then shrinks it to 0.4 over 0.5 s while it fades
		// out.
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

	public override void HideOver()
	{
		Util3D.SetItemVisible(this, false);
		m_IsVisible = false;
		// The hide callback fires at most once for each time it is set, because it is cleared
		// after running.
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

	public void UpdateUI()
	{
		dsp_Content_UILabel.text = "5-star rating from you help us provide free updates!";
    }


}
