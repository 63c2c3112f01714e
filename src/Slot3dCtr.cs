/*
 * Drives a 3D prize wheel through a spin. Request starts a timeout timer and the SpeedUp
 * coroutine. SpeedUp accelerates the wheel and hands off to SpeedConst. SpeedConst keeps the speed
 * until the acceleration window has passed and a successful server Response has arrived. SpeedDown
 * then eases the wheel onto the award index taken from the response. During every phase,
 * PointToItem turns the wheel angle into the item under the pointer and updates the light, the UI
 * label and the tick sound. Wheel indices and award indices run in opposite directions around the
 * wheel, offset by award2WheelItemIdxDiff.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using DG.Tweening;

using PeldeRia.TimerUtil;
using com.zenradex.proto;

public abstract class Slot3dCtr : MonoBehaviour
{
	public GameObject lightObj;
	public Transform wheel;
	public List<Slot3dItem> slotItems;
	public AnimationCurve animCurve;
	
	//outside config
	public float rotateTime = 12.0f;
	public Ease easeIn = Ease.Linear;
	public Ease easeOut = Ease.Linear;

	public int minLoopNum = 10;
	public int maxLoopNum = 10;
	public float maxRandomRatioInResultItem = 0.45f; //or: (1 / 2 - 0.05f)

	public int award2WheelItemIdxDiff = 10; //difference between award and wheel index

	public float overTime = 6.0f;
	public float speedUpAcc = 180.0f;
	public float speedUpDura = 3.0f;
	protected bool isSpinning = false;

	//properties
	protected int itemNum;
	private float anglePerItem;
	public float initAngle = 0.0f;
	
	//internal variables
	//spin config
	private int loopNum;
	/// <summary>
	/// Award index from the server response. SpeedDown reads it to pick where the wheel stops.
	/// </summary>
	protected int targetAwardItemIdx;

	//spin over timer
	protected Timer overTimer = Timer.Invalid;
	
	//accelerate timer
	protected Timer speedUpTimer = Timer.Invalid;
	/// <summary>
	/// Slowdown starts only when this flag and responsed are both true. CheckShouldSlowDown
	/// combines them.
	/// </summary>
	protected bool speedUpOver = false;
	protected bool responsed = false;
	protected CCSpinResponse responseSpin = null;

	//speed calculation/comparison
	float speed = 0.0f;
	bool shouldSlowDown = false;

	//current pointing index
	int currPointingIdx = 0;
	int prevPointingIdx = -1;

	//showing state
	protected bool inited = false;

	// callbacks
	protected Action hideOverCallback = null;

	protected abstract bool CheckCanSpin();

	public virtual void Show()
	{
		if (!inited)
			Init();

		gameObject.SetActiveRecursively(true);
		transform.localPosition = new Vector3(0, -5, 0);
		transform.DOLocalMove(Vector3.zero, 0.4f).SetEase(easeIn);

		InitWheelAngle();
		//position content item info
		currPointingIdx = (int)((wheel.localEulerAngles.y + 0.5f * anglePerItem) / anglePerItem) % itemNum;
		int awardIdx = GetAwardItemIdx(currPointingIdx);
		SlotCtr.Instance.slotUICtr.UpdatePointing(slotItems[awardIdx]);
	}


	public virtual void Hide(Action hideOverCallback = null)
	{
		this.hideOverCallback = hideOverCallback;
		transform.DOLocalMove(new Vector3(0, 1.5f, 0), 0.4f).SetEase(easeOut).OnComplete(HideOver);
	}

	protected virtual void HideOver()
	{
		if (hideOverCallback != null)
		{
			hideOverCallback();
			hideOverCallback = null;
		}
		gameObject.SetActiveRecursively(false);
	}

	void InitWheelAngle()
	{
		wheel.localEulerAngles = new Vector3(0, initAngle, 0);
		lightObj.transform.localEulerAngles = new Vector3(0, -initAngle, 0);
	}

	/// <summary>
	/// Inverse of GetAwardItemIdx. With 20 items and a diff of 10, award 17 gives 17-10 = 7, then
	/// 20-7 = 13.
	/// </summary>
	int GetWheelItemIdx(int awardItemIdx)
	{
		//wheelItemIdx = itemNum - ((awardItemIdx - award2WheelItemIdxDiff + itemNum) % itemNum)
		int wheelItemIdx = awardItemIdx - award2WheelItemIdxDiff;
		if (wheelItemIdx < 0)
		{
			wheelItemIdx += itemNum;
		}
		wheelItemIdx = itemNum - wheelItemIdx;
		return wheelItemIdx;
	}

	/// <summary>
	/// Mirrors the wheel index around the offset. With 20 items and a diff of 10, wheel index 13
	/// gives 10-13 = -3, which wraps to award 17.
	/// </summary>
	int GetAwardItemIdx(int wheelItemIdx)
	{
		//awardItemIdx = (award2WheelItemIdxDiff - wheelItemIdx + itemNum) % itemNum
		int awardItemIdx = award2WheelItemIdxDiff - wheelItemIdx;
		if (awardItemIdx < 0)
		{
			awardItemIdx += itemNum;
		}
		return awardItemIdx;
	}
	
	public virtual void Init()
	{
		if (inited)
			return;
		
		// itemNum is not assigned in this class, so a subclass must set it to a nonzero value
		// before Init runs.
		anglePerItem = 360.0f / itemNum;
		
		inited = true;
	}
	
	public virtual void Spin()
	{
		if (CheckCanSpin())
		{
			Request();
		}
	}
	
	protected virtual void Request()
	{
		speedUpOver = false;
		responsed = false;
		
		// If Response does not stop this timer within overTime seconds, OnOverTime aborts the
		// spin.
		overTimer = TimerScheduler.Instance.StartTimer(overTime, OnOverTime);
		StartCoroutine(SpeedUp());
		// Fires one second after the speed-up period ends. Slowdown cannot begin before this, even
		// if the response came early.
		speedUpTimer = TimerScheduler.Instance.StartTimer(speedUpDura + 1, delegate()
		{
			speedUpOver = true;
			CheckShouldSlowDown();
		});

		AchievementMgr.Instance().CheckUnlock(33, 1);
	}
	
	//if response came too late, it may cause unexpected result
	public virtual void Response(CCSpinResponse res)
	{
		switch (res.Result)
		{
			// Results 0 and 100 both count as success. Any other result stops the running spin
			// coroutine and shows an error.
			case 0:
			case 100://success
				responsed = true;
				CheckShouldSlowDown();
				// SpeedConst checks shouldSlowDown on its next frame, and by then the target index
				// below has already been stored.
				targetAwardItemIdx = res.Id;
				responseSpin = res;
				break;
			default:
				//response error
				StopAllCoroutines();
				ShowError("Request Failed", "You've already got your reward.");
				break;
		}

		// Runs on both success and failure, so the timeout error cannot follow a response.
		overTimer.Stop();
	}

	protected void CheckShouldSlowDown()
	{
		shouldSlowDown = speedUpOver && responsed;
	}

	//when spin timeout
	protected void OnOverTime()
	{
		StopAllCoroutines();
		ShowError("Bad Network", "Can not connect to server.");
	}
	
	//speed up
	protected System.Collections.IEnumerator SpeedUp()
	{
		speed = 0.0f;
		shouldSlowDown = false;
		isSpinning = true;

		float time = 0;
		while (time < speedUpDura)
		{
			time += Time.deltaTime;
			// Speed grows linearly. With the defaults it reaches about 180 × 3 = 540 degrees per
			// second when the loop ends.
			speed += speedUpAcc * Time.deltaTime;
			float angle = speed * Time.deltaTime;
			wheel.localEulerAngles += new Vector3(0, angle, 0);

			PointToItem();

			yield return null;
		}
		StartCoroutine(SpeedConst());
	}
	
	protected IEnumerator SpeedConst()
	{
		while (!shouldSlowDown)
		{
			float angle = speed * Time.deltaTime;
			wheel.localEulerAngles += new Vector3(0, angle, 0);

			PointToItem();

			yield return null;
		}
		StartCoroutine(SpeedDown());
	}
	
	//speed down
	protected System.Collections.IEnumerator SpeedDown()
	{
		loopNum = UnityEngine.Random.Range(minLoopNum, maxLoopNum);
		int targetWheelItemIdx = GetWheelItemIdx(targetAwardItemIdx);

		// The offset stays within ±0.45 of an item. That is under the half-item rounding used by
		// PointToItem, so the stop point still reads as the target item.
		float randomRatio = UnityEngine.Random.Range(-maxRandomRatioInResultItem, maxRandomRatioInResultItem);
		//maxAngle = 360 * n + angleToItem[index] + idx2AngleDiff[index]
		float maxAngle = 360.0f + (targetWheelItemIdx * anglePerItem + randomRatio * anglePerItem);

		float startAngle = wheel.localEulerAngles.y;
		
		// Makes the distance relative to the current angle. startAngle plus maxAngle still lands
		// on the target position modulo 360.
		maxAngle -= startAngle;
		// Adds whole turns until the distance is at least the angle covered during speed-up. With
		// the defaults that is 180 × 3 × 3 / 2 = 810 degrees.
		while (maxAngle < speedUpAcc * speedUpDura * speedUpDura / 2)
		{
			maxAngle += 360.0f;
		}
		
		float timer = 0;
		// The time needed to cover maxAngle at the speed-up acceleration. For example, 900 degrees
		// gives √(2×900/180) ≈ 3.16 seconds. The curve shapes the motion within that time.
		float speedDownDura = Mathf.Sqrt (2 * maxAngle / speedUpAcc);
		while (timer < speedDownDura)
		{
			float angle = maxAngle * animCurve.Evaluate(timer / speedDownDura);
			wheel.localEulerAngles = new Vector3(0, angle + startAngle, 0);
			timer += Time.deltaTime;

			PointToItem();

			yield return null;
		}
		yield return new WaitForSeconds(1);

		//show award result
		ShowAward();
	}

	private void PointToItem()
	{
		currPointingIdx = (int)((wheel.localEulerAngles.y + 0.5f * anglePerItem) / anglePerItem) % itemNum;
		// The light, the label and the sound change only when the pointed item changes, not on
		// every frame.
		if (currPointingIdx != prevPointingIdx)
		{
			lightObj.transform.localEulerAngles = new Vector3(0, -currPointingIdx * anglePerItem, 0);
			prevPointingIdx = currPointingIdx;
			//check ui
			int awardIdx = GetAwardItemIdx(currPointingIdx);
			SlotCtr.Instance.slotUICtr.UpdatePointing(slotItems[awardIdx]);
			//play tick
			SoundManager.Instance().PlaySound2D(Sound.SLOT_POINTER, 1f);
		}
	}

	private void ShowIdx()
	{
	}
	
	//display item result
	protected virtual void ShowAward()
	{
		SlotCtr.Instance.slotUICtr.UpdateUIGem();
	}

	//display failure text
	void ShowError(string title, string content)
	{
		// Clearing isSpinning lets CanClose return true again after a failure.
		isSpinning = false;
		UIMgr2D.Instance().slot3dUiCtr.ShowError(title, content);
	}

	public virtual bool CanClose()
	{
		return !isSpinning;
	}
}
