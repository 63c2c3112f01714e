/*
 * Top-bar button that cycles through active promotions. Add appends an entry; for the first one it
 * also starts a rotation timer and a one-second countdown and slides the button in. Each rotation
 * slides the button out to hidePos and back to showPos with the next entry's art and time. Remove
 * keeps currPromotIdx valid, and when the list empties it stops both timers and hides the button.
 * While offline, rotation pauses.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SGF;
using PeldeRia;
using PeldeRia.TimerUtil;
using DG.Tweening;

public class PromotBtn : MonoBehaviour
{
	[SerializeField]
	private UISprite mainSprite;

	[SerializeField]
	private UILabel timeLeftLabel;

	[SerializeField]
	private List<PromotBtnInfo> promotBtnInfos;

	[SerializeField]
	private float changeCurrPromotInterval = 10;

	[Serializable]
	private class PromotBtnInfo 
	{
		public int Id { get; set; }

		public string Sku { get; set; }

		public int SubId { get; set; }

		public string Name { get; set; }

		public float TotalTimeLeft { get; set; }

		public float TimeLeft { get; set; }
	}

	private int currPromotIdx = -1;

	public int CurrPromotIdx 
	{
		get 
		{
			return currPromotIdx;
		}
	}

	private Timer goNextTimer;

	private Timer updateLeftTimeTimer;

	private Vector3 hidePos = new Vector3(-119, 90, 0);

	private Vector3 showPos = new Vector3(-119, 4, 0);

	private bool inited;

    private bool isOffline = false;

	public void Add(int id, int subId, string sku, float timeLeft) 
	{
		if (promotBtnInfos == null) 
		{
			promotBtnInfos = new List<PromotBtnInfo>();		
		}

        // Ids of 100000 or more are chip promotions: they share one sprite name and use the slot
        // atlas. Other ids get their art by id and subId.
        promotBtnInfos.Add(new PromotBtnInfo { Id = id, SubId = subId, Sku = sku, Name = (id >= 100000) ? "chip_promotion_btn" : PromotionArtData.GetBtnName(id, subId), TotalTimeLeft = timeLeft, TimeLeft = timeLeft});

		if (currPromotIdx < 0) 
		{
            mainSprite.atlas = UIMgr2D.Instance().PromotBtnAtlas;

			currPromotIdx = 0;

            goNextTimer = Timer.Start(changeCurrPromotInterval, GoNext, true);
            updateLeftTimeTimer = Timer.Start(1, UpdateAllLeftTime, true);

			Show();

			inited = true;
		}
	}

	public void Remove(string sku) 
	{
		for (int i = 0; i < promotBtnInfos.Count; i++) 
		{
			if (string.Equals(promotBtnInfos[i].Sku, sku))
			{
				if (currPromotIdx >= i) 
				{
					promotBtnInfos.RemoveAt(i);
					if (promotBtnInfos.Count > 0) 
					{
						// Wraps the index into the shorter list: with three entries and the
						// current one at index 2, removing index 2 leaves index 0.
						currPromotIdx %= promotBtnInfos.Count;
						UpdateUI();
					}
					else 
					{
						currPromotIdx = -1;
						inited = false;
						updateLeftTimeTimer.Stop();
						goNextTimer.Stop();
						Hide();
					}
				}
				else 
				{
					promotBtnInfos.RemoveAt(i);
				}
				break;
			}
		}
	}

	private void UpdateUI() 
	{
		if (currPromotIdx < 0) { return; }

		PromotBtnInfo pbi = promotBtnInfos[currPromotIdx];

		// Atlas and sprite are reset only when the art changes or the name is empty.
		if (mainSprite.spriteName != pbi.Name || string.IsNullOrEmpty(pbi.Name))
		{
			if (pbi.Id >= 100000) 
			{
				mainSprite.atlas = UIMgr2D.Instance().SlotAtlas;
			}
			else 
			{
				mainSprite.atlas = UIMgr2D.Instance().PromotBtnAtlas;
			}
			GetComponent<UIButton>().normalSprite = pbi.Name;
			mainSprite.spriteName = pbi.Name;
			mainSprite.MakePixelPerfect();
		}
	}

	private void GoNext() 
	{
		if (!inited || isOffline) { return; }

        if (promotBtnInfos == null || promotBtnInfos.Count == 0) { return; }
		currPromotIdx++;
		currPromotIdx %= promotBtnInfos.Count;

        // The button slides out first, and Show runs when that tween completes, so the new art is
        // swapped in while the button is out of view.
        Hide(Show);
	}

	private void Show() 
	{
        var info = promotBtnInfos[currPromotIdx];
        timeLeftLabel.text = TotalSec2HHMMSS(info.TimeLeft);

		UpdateUI();

		transform.DOLocalMove(showPos, 0.4f).SetEase(Ease.OutCubic);
	}

	private void Hide(TweenCallback hideOverCallback = null)
	{
		if (hideOverCallback != null) 
		{
			transform.DOLocalMove(hidePos, 0.4f).SetEase(Ease.OutCubic).OnComplete(hideOverCallback);
		}
		else 
		{
			transform.DOLocalMove(hidePos, 0.4f).SetEase(Ease.OutCubic);
		}
	}

    public void HideOffline()
    {
		if (inited) 
		{
	        transform.DOLocalMove(hidePos, 0.3f).SetEase(Ease.OutCubic);
			isOffline = true;
        }
    }

    public void ShowOnline()
    {
		// Only clears the flag; the button comes back on the next rotation, when GoNext runs Show.
		if (inited) 
		{
	        isOffline = false;
		}
    }

	public void UpdateAllLeftTime() 
	{
        for (int i = 0; i < promotBtnInfos.Count; i++)
		{
            promotBtnInfos[i].TimeLeft--;
		}
        if (currPromotIdx < 0 || currPromotIdx >= promotBtnInfos.Count) { return; }

        var idx = currPromotIdx;
	    PromotBtnInfo info = promotBtnInfos[idx];
	    // When the shown entry runs out, the rotation timer is restarted so the next entry gets a
	    // full interval, and the rotation happens now.
	    if (info.TimeLeft < 0)
	    {
			goNextTimer.Stop();
			goNextTimer = Timer.Start(changeCurrPromotInterval, GoNext, true);
	        GoNext();
	    }
	    else 
	    {
	        timeLeftLabel.text = TotalSec2HHMMSS(info.TimeLeft);
	    }
	}

	private string TotalSec2HHMMSS(float seconds) 
	{
		// Rounds first, so 3725.4 seconds gives "1h 2m 5s".
		int sec = Mathf.RoundToInt(seconds);
		int hh = sec / 3600;
		sec %= 3600;
		int mm = sec / 60;
		sec %= 60;
		int ss = sec;
		return string.Format("{0}h {1}m {2}s", hh, mm, ss);
	}

	/// <summary>
	/// Drops all entries and stops both timers, but leaves the button where it is.
	/// </summary>
	public void Release() 
	{
		promotBtnInfos = null;
		currPromotIdx = -1;
		goNextTimer.Stop();
		updateLeftTimeTimer.Stop();
	}
}
