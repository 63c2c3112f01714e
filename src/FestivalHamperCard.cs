using System;
using UnityEngine;
using DG.Tweening;
using com.zenradex.proto;

/// <summary>
/// One card of the hamper: face down it shows backTex, face up the reward of its cell. A card
/// turns by shrinking to zero width and growing back with the other face. Tapping a face-down card
/// asks the hamper panel to open it.
/// </summary>
public class FestivalHamperCard : MonoBehaviour
{
	public UITexture backTex;
	public GameObject frontGroup;
	public UISprite itemSprite;
	public UILabel numLabel;
	public UILabel betLabel;

	public float turnDuration = 0.4f;

	/// <summary>
	/// A reward of this type multiplies the next reward by its Num.
	/// </summary>
	readonly int BetType = 400;

	CCHamperItem _data;
	FestivalUIHamperCtrl _ctrl;
	bool _faceUp;

	/// <summary>
	/// 0 to 2, the higher the better the reward.
	/// </summary>
	public int Level
	{
		get { return _data != null ? _data.ItemLevel : 0; }
	}

	public void Init(CCHamperItem data, FestivalUIHamperCtrl ctrl)
	{
		_ctrl = ctrl;
		UpdateData(data);
		ShowFace(data.HasItem);
	}

	public void UpdateData(CCHamperItem data)
	{
		_data = data;

		if (!data.HasItem)
		{
			return;
		}

		CCItemEx item = data.Item;
		if (item.Type == BetType)
		{
			itemSprite.enabled = false;
			numLabel.text = "x" + item.Num;
		}
		else
		{
			itemSprite.enabled = true;
			SpriteName.UpdateUISpriteName_B(item.Type, item.Id, itemSprite);
			numLabel.text = item.Num.ToString();
		}
	}

	/// <summary>
	/// Shows the multiplier running on the face-down cards; 1 shows nothing.
	/// </summary>
	public void SetBet(int bet)
	{
		betLabel.text = "x" + bet;
		betLabel.enabled = bet > 1 && !_faceUp;
	}

	/// <summary>
	/// The new board is dealt face up, so the player sees what it holds before it is turned down.
	/// </summary>
	public void RefreshCard(CCHamperItem data, Action onComplete)
	{
		Turn(false, delegate
		{
			UpdateData(data);
			Turn(data.HasItem, onComplete);
		});
	}

	public void TurnOff()
	{
		Turn(false, null);
	}

	public void TurnOn(Action onComplete)
	{
		Turn(true, onComplete);
	}

	/// <summary>
	/// Pulses the card twice, e.g. a multiplier together with the reward it multiplied.
	/// </summary>
	public void Blink(Action onComplete)
	{
		transform.DOScale(1.15f, 0.15f).SetLoops(4, LoopType.Yoyo).OnComplete(delegate
		{
			transform.localScale = Vector3.one;
			if (onComplete != null)
			{
				onComplete();
			}
		});
	}

	void Turn(bool faceUp, Action onComplete)
	{
		if (faceUp == _faceUp)
		{
			if (onComplete != null)
			{
				onComplete();
			}
			return;
		}

		transform.DOScale(new Vector3(0f, 1f, 1f), turnDuration / 2f).OnComplete(delegate
		{
			ShowFace(faceUp);
			transform.DOScale(Vector3.one, turnDuration / 2f).OnComplete(delegate
			{
				if (onComplete != null)
				{
					onComplete();
				}
			});
		});
	}

	void ShowFace(bool faceUp)
	{
		_faceUp = faceUp;
		backTex.enabled = !faceUp;
		frontGroup.SetActiveRecursively(faceUp);
		if (faceUp)
		{
			betLabel.enabled = false;
		}
	}

	void OnClick()
	{
		if (_faceUp || _ctrl == null)
		{
			return;
		}

		_ctrl.OnOpenCard(this);
	}
}
