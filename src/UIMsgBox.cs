/*
 * A DOTween-animated message box. Show plays the open animation, fills the title and content, and
 * lays out one button per '|'-separated label. A button click hides the box and passes that
 * button's index once to the onClose handlers. Open and close sequences are built on first use and
 * restarted afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using PeldeRia.TimerUtil;

public class UIMsgBox : DoTweenAnimationPanel {
	public UILabel contentLabel;
	public UILabel titleLabel;
	public UIButton[] buttons;
	public GameObject contentObj;


	public delegate void CloseEvent(object arg = null);
	public event CloseEvent onClose;


	public class UIMsgBoxArg
	{
		public string title = string.Empty;
		public string content = string.Empty;
		public string btnText;

	}

	private UIMsgBoxArg _arg = null;


	public void Show(object arg = null)
	{
		ShowIn(0.3f, null);
		// arg must be a UIMsgBoxArg with btnText set, because its fields are read right after the
		// as cast.
		_arg = arg as UIMsgBoxArg;

		contentLabel.text = _arg.content;
		titleLabel.text = _arg.title;

		// init button text
		string[] btnTexts = _arg.btnText.Split('|');
		float btnDist = 123;
		// Centers the used buttons 123 apart: two labels give startX -61.5 and positions -61.5 and
		// 61.5, and three give -123, 0 and 123.
		float startX = (1 - btnTexts.Length) * btnDist / (float)2.0;
		for (int i = 0; i < buttons.Length; ++i)
		{
			if (i < btnTexts.Length)
			{
				UILabel labelObj = buttons[i].transform.GetChild(0).GetComponent<UILabel>();
				labelObj.text = btnTexts[i];
				buttons[i].gameObject.SetActiveRecursively(true);
				Vector3 pos = buttons[i].transform.localPosition;
				pos.x = startX + i *btnDist;
				buttons[i].transform.localPosition = pos;
			}
			else
			{
				buttons[i].gameObject.SetActiveRecursively(false);
			}
		}
	}


	public override void ShowIn(float duration = 0.5f, System.Object arg = null)
	{
		contentObj.transform.localScale = Vector3.one * 0.5f;

		if (m_ShowInSequence == null)
		{
			// SetAutoKill(false) keeps the finished sequence alive so later calls can Restart it.
			m_ShowInSequence = DOTween.Sequence()
				.Append(FadeIn(duration))
				.Join(contentObj.transform.DOScale(1.1f, 0.2f))
				.Append(contentObj.transform.DOScale(1.0f, 0.2f))
				.SetAutoKill(false)
				.OnComplete(ShowOver);
		}
		else
		{
			m_ShowInSequence.Restart();
		}
		
		Util3D.SetItemVisible(this, true);
		m_IsVisible = true;
	}


	public void OnBtnClick	(GameObject btn)
	{
		// Drops the first three characters of the button's name and parses the rest as the index;
		// a non-numeric remainder throws FormatException.
		int btnIdx = Convert.ToInt32(btn.name.Remove(0, 3));
		SGF.DebugerExtension.LogError(this, "clicked button idx: " + btnIdx);
		
		this.Close(btnIdx);
	}
	
	void Close(object arg)
	{
		Hide();
		
		if (onClose != null)
		{
			// onClose is cleared before the call so each subscription fires for a single close,
			// and a handler that subscribes again during the call is not wiped.
			CloseEvent handler = onClose;
			onClose = null;
			handler(arg);
		}
	}
	
	
	public override void ForceHide()
	{
		base.ForceHide();
		
		m_IsVisible = false;
	}
	
	void Hide()
	{
		
		HideOut(0.2f);
		
		m_IsVisible = false;
		
	}

	public void HideOut(float duration = 0.4f)
	{
		if (m_HideOutSequence == null)
		{
			m_HideOutSequence = DOTween.Sequence()
				.Append(contentObj.transform.DOScale(1.1f, 0.2f))
				.Append(contentObj.transform.DOScale(0.4f, 0.5f))
				.Join(FadeOut(duration))
				.SetAutoKill(false)
				.OnComplete(HideOver);
		}
		else
		{
			m_HideOutSequence.Restart();
		}
	}
}
