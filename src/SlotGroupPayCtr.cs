/*
 * Runs a paid spin panel that lays out up to 18 prize cells in a ring around an 8 by 3 grid and
 * moves a highlight around the ring until it stops on the cell the server picked. The spin button
 * checks that the player can pay, sends a request and starts a speed-up. Update then steps a state
 * machine (speed up, constant speed, slow down) that advances a distance s, counted in cells, and
 * maps it to a cell index. Once the server answers, the slowdown is planned to stop exactly on the
 * returned id, and then the reward dialog opens. The shared flags isSpinning and bonusCollected
 * block closing the panel or starting a new spin until the reward is shown or an error resets
 * them.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using DG.Tweening;
using com.zenradex.proto;


public class SlotGroupPayCtr : DoTweenAnimationPanel
{
	/// <summary>
	/// One cell per ring position; the index is also the SlotPayData index and the response id used
	/// as targetId.
	/// </summary>
	private SlotItemEx[] slotItems;
	public Transform slotItemParent;

	public Transform selectedBg;

	public UIButton spinButton;
	public UISprite spinButtonNameSprite;

	private GameObject slotItemPrefab;

	//------------------------ 转盘灯光相关-------
	public SlotLightCtr slotLightCtr;
	//------------------------ 转盘灯光相关-------

	public UILabel leftSpinTimes;

	public UILabel gemNumLabel;

	public int spanX = 100;
	public int spanY = 100;

	//--------------------按照8*3 来做样式------
	Vector3 m_BaseStartPot;

	/// <summary>
	/// True from the spin press until the stop, a timeout or an error; while it is true, Update
	/// drives the animation.
	/// </summary>
	private bool isSpinning=false;
	/// <summary>
	/// False between a successful server answer and ShowReward, so the panel can't close or spin
	/// again before the prize is shown.
	/// </summary>
	private bool bonusCollected = true;
	public int itemNum;
	//--------------------按照8*3 来做样式------

	public enum SlotState
	{
		FreeSpin,
		Collect,
		PaySpin
	}
	
	//------------盘结束 播放时间-------------
	public float maxSlotingTime = 10;//防呆时间 10s转不完，就发生error状态
    
	/** 0：运动开始 1：运动中 2：减速 -1:终止  */
	private int state;
	/// <summary>
	/// Cell the next spin starts from; Loc adds it to the distance travelled, and each stop stores
	/// the final cell here.
	/// </summary>
	private int startPlay_LocId = 0;
	/// <summary>
	/// Seconds since the spin began, summed over the speed-up and constant phases, and compared
	/// with maxSlotingTime.
	/// </summary>
	private float slotingTime = 0;

	/** 加速度 m/s^2*/
	private float a;
	/** 速度 m/s */
	private float v = 1;
	//最小速度 m/s
	private float v_Min = 1;
	//最大速度 m/s
	private float v_Max = 20;
	//加速持续 s
	public float speedUpDuration = 3;
	//路程 unit
	private float s;

	private CCSpinResponse responseSpin;
	private float targetS;
	private float downS;
	private float targetDownS;
	/** 减速总圈数 个 */
	public int slownDownTurn = 2;
	public int curLocId;
	private int oldLoc;
	/// <summary>
	/// Set by a successful response; the constant-speed phase polls it to begin slowing down.
	/// </summary>
	private bool ok;
	public int targetId;

	/// <summary>
	/// Equals the PaySpin value of SlotState.
	/// </summary>
	public readonly int SPIN_TYPE = 2;


	//------------盘结束 播放时间-------------

	void OnEnable()
	{
		EventDelegate.Add(spinButton.onClick,DoSpin);
	}

	void OnDisable()
	{
		EventDelegate.Remove(spinButton.onClick,DoSpin);
	}

	void Update()
	{
		if (isSpinning)
		{
			UpdateLoc();
		}
	}

	public void Init()
	{
		if(!slotItemPrefab)
		{
			slotItemPrefab = Resources.Load("VALVIVIO/SlotItem") as GameObject;
		}

		if(!slotItemPrefab)
		{
			Debug.LogError("Load SlotItem failed!!");
		}

		//--------saveStartPot--------
		m_BaseStartPot = selectedBg.transform.localPosition;
		//--------saveStartPot--------


		//--------计算转盘位置--------
		itemNum = SlotPayData.NUM;
		// The ring has 18 positions; id 18 would fall on the same spot as id 0.
		itemNum = itemNum > 18?18:itemNum;

		//主要是为了 减少数据修改--- 这里adapt 下
		InitSquaredSlotItem(itemNum,8,3,m_BaseStartPot);
	}

	/// <summary>
	/// 8*3 的转盘
	/// </summary>
	/// <param name="totalNum"></param>
	/// <param name="horizNum"></param>
	/// <param name="vertNum"></param>
	/// <param name="topLeftPos"></param>
	public void InitSquaredSlotItem(int totalNum,int horizNum,int vertNum,Vector3 topLeftPos)
	{
		int horizSpan = spanX;
		int vertSpan = spanY;

		// Each call builds new instances, which start inactive and are placed by index.
		slotItems = new SlotItemEx[totalNum];

		for (int i = 0; i < totalNum; i++)
		{

			GameObject go = UnityEngine.Object.Instantiate(slotItemPrefab) as GameObject;
			slotItems[i] = go.GetComponent<SlotItemEx>();
			slotItems[i].Init(SlotPayData.GetSlotPayData(i));

			go.name = slotItemPrefab.name + i;

			Util3D.SetParent(slotItemParent,go.transform);

			go.SetActiveRecursively(false);

			LayoutItem (slotItems[i],i);
		}
	}

	//  将 item 摆放到指定位置
	private void LayoutItem (SlotItemEx item, int locId)
	{
		Vector3 itemPos = m_BaseStartPot;
		// Ids run clockwise from the top-left cell: 0 to 7 along the top row, 8 down the right
		// side, 9 to 16 back along the bottom row and 17 up the left side. With spanX = spanY =
		// 100, id 12 sits at (base.x + 400, base.y - 200) and id 17 at (base.x, base.y - 100).
		if (locId <= 7) 
		{
			itemPos.x = m_BaseStartPot.x + locId * spanX;
		} 
		else if (locId <= 8) 
		{
			itemPos.x = m_BaseStartPot.x + 7 * spanX;
			itemPos.y = m_BaseStartPot.y + (7 - locId) * spanY;
		} 
		else if (locId <= 16) 
		{
			itemPos.x = m_BaseStartPot.x + (16 - locId) * spanX;
			itemPos.y = m_BaseStartPot.y - 2 * spanY;
		} 
		else
		{
			itemPos.x = m_BaseStartPot.x;
			itemPos.y = m_BaseStartPot.y + (locId - 18) * spanY;
		}

		item.transform.localPosition = itemPos;
	}

	public override bool IOnBackHide()
	{
		// Returning false keeps the panel open on back while a spin or a prize not yet shown is
		// pending.
		if(isSpinning || !bonusCollected)
		{
			return false;
		}

		HideOut(0.5f);
		return true;
	}
	
	public void ShowIn(float duration = 0.5f)
	{

		GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
		
		// Each time the panel opens, the highlight restarts from cell 0.
		startPlay_LocId = 0;
		
		startPot.Set(0, 0, 0);
		endPot.Set(0, 500, 0);
		
		// Built once with auto-kill off, so later shows restart it instead of rebuilding it.
		if (m_ShowInSequence == null)
		{
			m_ShowInSequence = DOTween.Sequence();
			
			// 移动过去
			m_ShowInSequence.Append(MoveIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
		}
		else
		{
			m_ShowInSequence.Restart(true);
		}
		Vector3 outPos = new Vector3(0, -500, 0);
		transform.localPosition = outPos;
		Util3D.SetItemVisible(this, true);

		UpdateUI();

		m_IsVisible = true;

		// by default hide the play background
		selectedBg.gameObject.active = false;

		Platform.FlurryLog_SpinPayShow();
	}
	
	public void HideOut(float duration)
	{
		endPot.y = 500;

		if (m_HideOutSequence == null)
		{
			m_HideOutSequence = DOTween.Sequence();

			// 移动出去
			m_HideOutSequence.Append(MoveOut(duration)).SetAutoKill(false).OnComplete(HideOver);
		}
		else
		{
			m_HideOutSequence.Restart(true);
		}

		Vector3 outPos = new Vector3(0, 0, 0);
		transform.localPosition = outPos;

		Platform.FlurryLog_SpinPayClose();
	}
	
	public override void HideOver()
	{
		Util3D.SetItemVisible(this, false);

		UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.UpdateUI_Tip();
		
		m_IsVisible = false;

		// Closing this panel hands over to the daily bonus panel when a daily bonus is still
		// unclaimed.
		bool hasBonusNotGet = GameData.Instance().playerData.other_data.HasDailyBounsNotGet();
		if(hasBonusNotGet)
		{
			UIMgr2D.Instance().menuPanelCtr.OnDailyBounsShow();
		}
	}
	
	public void OnClose()
	{
		if(isSpinning || !bonusCollected)
		{
			return;
		}

		GameMgr.Instance().M_MenuSceneCtr.OnBack();

		AudioManager.PlaySound_Btn();
	}
	
	public void UpdateUI()
	{
		gemNumLabel.text = GameData.Instance().playerData.gem.ToString();
		
		// Requires Init to have built slotItems; each cell is re-read from SlotPayData at its
		// index.
		for (int i=0; i<slotItems.Length; i++)
		{
			slotItems[i].UpdateUI(SlotPayData.GetSlotPayData(i));
		}
	}

	public void UpdateUI_Out()
	{
		gemNumLabel.text = GameData.Instance().playerData.gem.ToString();
	}

//------------slot  dialog------------------
//	-------------slot  code--------------

	bool CheckCanPlay()
	{
		if(isSpinning || !bonusCollected)
		{
            Debug.LogWarning("isSpinning: " + isSpinning);
            Debug.LogWarning("bonusCollected: " + bonusCollected);
            return false;
		}

		// When the spin can't be paid for, the charge source is recorded for analytics before
		// false is returned.
		bool isCan = DealMgr.Instance().CheckCanBuy(1, 20);

		if(!isCan)
		{
			Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_SPIN_PAY;
			Flurry.Statis_ChargeSource(Flurry.SHOW);
		}
		return isCan;
	}

	//-----------开始旋转-------------
	void DoSpin()
	{
		if(!CheckCanPlay())
		{
			return;
		}

		slotLightCtr.ShowSloting();
		selectedBg.gameObject.active = true;
		isSpinning = true;

		// The request and the speed-up start in the same frame. The answer is only acted on in the
		// constant-speed phase, so the slowdown never begins before full speed is reached.
		RequestSpin();
		StartSpeedUp();

		AchievementMgr.Instance().CheckUnlock(33,1);
	}

	//----------------- sever request------------------
	void RequestSpin()
	{
		// Clearing these first stops a response left over from an earlier spin from starting the
		// slowdown or the reward.
		ok = false;
		responseSpin = null;
		NetMgr.Instance().SpinRequest(SPIN_TYPE,(int)SlotState.PaySpin);

		Flurry.FlurryLogEvent(Flurry.SPIN_PAY_PLAY, 0);
	}

	//  返回信息处理
	public void OnResponse_Spin(CCSpinResponse response)
	{
		gemNumLabel.text = GameData.Instance().playerData.gem.ToString();
		
		switch (response.Result)
		{
		// Results 0 and 100 both count as success; any other result goes to Error, which stops the
		// spin and shows the error dialog.
		case 0:
		case 100:
		{
			ok =true;
			
			bonusCollected = false;
			targetId= response.Id;
			responseSpin = response;

			// The spin already ended on a timeout, so no slowdown will run; show the prize now.
			if(!isSpinning)
			{
				ShowReward();
			}

			Platform.FlurryLog_SpinPayGetBonus(response.Id);
			break;
		};
			
		default:
			Error(response.Result);
			break;
		}
	}
	//--------------------开始cell加速旋转---------------
	//Flow
	void UpdateLoc()
	{
		// state: 0 speed-up, 1 constant, 2 slowdown; -1, set by Over or Error, makes the switch do
		// nothing.
		switch (state)
		{
		case 0:
			SpeedUp();
			break;
		case 1:
			SpeedConstant();
			break;
		case 2:
			SlownDown();
			break;
		}
		
		// Over or Error may have ended the spin inside the switch; Over has already placed the
		// highlight, so Loc is skipped.
		if (isSpinning)
		{
			Loc();
		}
	}

	//-----------------start speed Up
	void StartSpeedUp()
	{
		// s restarts at 0 on every spin; Loc adds startPlay_LocId, so the highlight carries on
		// from the last stop.
		state = 0;
		slotingTime = 0;
		
		v = v_Min;//初速度
		// Linear ramp from v_Min to v_Max. With the defaults of 1 to 20 cells per second over 3 s,
		// a is about 6.33 cells per second squared.
		a = (v_Max - v_Min) / speedUpDuration;
		
		s=0;
	}
	//加速
	void SpeedUp()
	{
		// Per-frame Euler step; each whole unit of s moves the highlight one cell.
		v += a * Time.deltaTime;
		s += v * Time.deltaTime;//速度公式 ds = v·dt

		if(v >= v_Max)
		{
			StartSpeedConstant();
			v = v_Max;
		}

		slotingTime += Time.deltaTime;
	}
//	-----------------start speed Up

//	//-------------------------开始匀速变速-----------
	void StartSpeedConstant()
	{
		state = 1;
	}
	//匀速
	void SpeedConstant()
	{
		//不添加a , 匀速运行
		s +=v * Time.deltaTime;
		
		slotingTime+=Time.deltaTime;

		//防呆时间内获得服务器返回信息，开始减速
		if(ok)
		{
			StartSlownDown();
		}
		else if(slotingTime >maxSlotingTime)//防呆时间内没有得到服务器返回信息，认为失败（ok == false) , 直接报错退出
		{
			Error((int)SpinErrorCode.GetResponeFromServerTimeout);
		}
	}
//	//-------------------------开始匀速变速-----------
	
	void StartSlownDown()
	{
		state = 2;
		
		//目标地址意外的ID与当前位置的ID相差量Rel
		int dId = targetId - curLocId;
		
		//减速总距离：减齐m圈停止需要的距离
		int m = slownDownTurn;
		
		//整圈数要*幸运方格个数
		int mItemNum = m * itemNum;
		// Cells to travel are slownDownTurn full laps plus the forward steps to targetId, wrapping
		// a negative difference. Example with itemNum 18, slownDownTurn 2, curLocId 15 and
		// targetId 3: dId = -12, forward steps are 18 - 12 = 6, and num = 36 + 6 = 42.
		int num = mItemNum + (dId>=0?dId : (itemNum + dId)) ;
		
		//调整结果为浮点数，则会多转一圈，所以要减掉浮点数差量dS
		float scale = s - Mathf.RoundToInt(s);
		
		//减速距离
		targetDownS = num - scale;
		
		//最终位置
		targetS = s + targetDownS;
		
		// Subtracting scale makes targetS exactly round(s) + num, a whole cell. A uniform slowdown
		// from v to 0 over distance d takes t = 2d / v, so a = -v / t = -v²/(2d). With v = 20 and
		// d about 42, t is 4.2 s and a is about -4.76.
		float t = targetDownS * 2 / v;
		a = -v/t; //加速度的值
		
		downS = 0;
	}
//	//匀速开始减速
	void SlownDown()
	{
		v += a * Time.deltaTime;
		s += v * Time.deltaTime;
		
		// downS measures distance since the slowdown began; v <= 0 also ends it if the discrete
		// steps lose all speed first.
		downS += Mathf.Abs(v) * Time.deltaTime;
		
		{
			//减速持续的间隔时间里面的路程越来越小，最后+1为了能结束转盘
			if(downS + 1>= targetDownS || v<=0)
			{
				//修正
				s=targetS;
				
				Over();
			}
		}
	}
//	
//	//-------设置游标位置-------
	void Loc()
	{
		// Rounding switches cells at half-unit points. Example with itemNum 18: startPlay_LocId 5
		// and s = 14.6 give 15 + 5 = 20, and 20 mod 18 = 2.
		int num = Mathf.RoundToInt(s);
		
		curLocId = (num + startPlay_LocId) % itemNum;
		
		selectedBg.transform.position = slotItems[curLocId].transform.position;
		
		//防止移动过快-音效太快
		if(oldLoc != curLocId)
		{
			SoundManager.Instance().PlaySound2D(SoundManager.matching_ID,1);
			oldLoc = curLocId;
		}
	}

//	//-------设置游标位置-------
	void Error(int type)
	{
		// Resets both guards so the panel can close or spin again, and keeps the current cell as
		// the next start.
		bonusCollected = true;
		state = -1;
		isSpinning = false;
		
		startPlay_LocId=curLocId;

		ShowError(type);
	}

	void Over()
	{
		isSpinning = false;

		state = -1;//播放结束

		curLocId = targetId;

		selectedBg.transform.position = slotItems[curLocId].transform.position;

		startPlay_LocId = curLocId;//下一次播放 从当前这边开始

		// The reward dialog opens half a second after the stop.
		DOVirtual.DelayedCall(0.5f,ShowReward);
		
		
		SlotItemEx targetSlotItemEx = slotItems[targetId];
		switch(targetSlotItemEx.Type)
		{
		case SlotItemEx.ItemType.Box:
		{
			break;
		}
		case SlotItemEx.ItemType.Cue:
		{
			break;
		}
		default:
			break;
		}

		slotLightCtr.ShowAllWithDelay();
	}

	void ShowReward()
	{
		bonusCollected = true;

		isSpinning = false;

		if(responseSpin == null)
		{
			return;
		}

		// The prize comes from the local cell config at targetId, not from item data in the
		// response.
		SlotItemEx targetItem = slotItems[targetId];
		List<RewardDlgData> rewardList = new List<RewardDlgData>() ;
		RewardDlgData rewardData = RewardDlgData.Instance().pool.Obtain();
		rewardData.id = targetItem.SubId;
		rewardData.type = (int)targetItem.Type;
		rewardData.num = targetItem.AwardNum;

		rewardList.Add(rewardData);
				
		string tipStr = "You get a new gift!";

		UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.StartShowRewardData(rewardList,tipStr,true);

		gemNumLabel.text = GameData.Instance().playerData.gem.ToString();
	}
	
	void ShowError(int errorType)
	{
		UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(4,false);
		UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_SpinError(errorType);
	}
}

/// <summary>
/// A single prize cell. Init copies type, sub id, count and level from a SlotData, and UpdateUI
/// turns them into sprites, tints and layout.
/// </summary>
public class SlotItemEx : MonoBehaviour
{
	public enum ItemLevel
	{
		White = 0,
		Green = 1,
		Purple =2,
		Yellow =3
	}

	public enum ItemType
	{
		Coin = 0,
		Gem = 1,
		FreeSpin = 3,
		Box=12,
		Cue = 13
	}

	[SerializeField]
	private int awardNum;
	[SerializeField]
	private UILabel numLabel;
	[SerializeField]
	private UISprite itemBgSprite;
	[SerializeField]
	private UISprite itemFgSprite;
	[SerializeField]
	private UISprite yellowLightSprite;

	private SlotData data;

	private int subId;
	private ItemType type;
	private ItemLevel level;

	[SerializeField]
	private int spriteMaxSize = 72;

	public ItemType Type
	{
		get
		{
			return type;
		}
	}

	public int AwardNum
	{
		get
		{
			return awardNum;
		}
	}

	public int SubId
	{
		get
		{
			return subId;
		}
	}

	public void Init(SlotData slotData)
	{
		data = slotData;

		// The cast is unchecked; a value with no named member matches no case in the sprite
		// switches, so the sprites keep their previous look.
		type = (ItemType)data.m_Type;
		subId = slotData.m_SubId;

		awardNum = data.m_Num;
		level = (ItemLevel)data.m_level;
	}
	
	public void UpdateUI(SlotData slotData=null)
	{
		if(slotData!=null)
		{
			data = slotData;
			Init(data);
		}

		UpdateFgBg();

		// A count of 1 hides the number and centres the art; any other count shows the number and
		// raises the art 10 units.
		if(awardNum==1)
		{
			numLabel.text = string.Empty;

			itemFgSprite.transform.localPosition = Vector3.zero ;
			itemBgSprite.transform.localPosition = Vector3.zero ;
			yellowLightSprite.transform.localPosition = Vector3.zero ;
		}
		else
		{
			numLabel.text = awardNum.ToString();

			Vector3 fgBgOffset = new Vector3(0,10,0);
			itemFgSprite.transform.localPosition = fgBgOffset ;
			itemBgSprite.transform.localPosition = fgBgOffset ;
			yellowLightSprite.transform.localPosition = fgBgOffset ;

		}


	}
	
	private void UpdateFgBg()
	{
		switch(type)
		{
		case ItemType.Coin:
		{
			itemFgSprite.spriteName = "S_Coins_new";
			itemBgSprite.spriteName = "S_Coins_Line";
			itemBgSprite.enabled = true;
			break;
		}
		case ItemType.Gem:
		{
			itemFgSprite.spriteName = "S_Gem_new";
			itemBgSprite.spriteName = "S_Gem_Line";
			itemBgSprite.enabled = true;
			break;
		}
		case ItemType.FreeSpin:
		{
			itemFgSprite.spriteName = "S_Freeslot";
			itemBgSprite.enabled=false;
			break;
		}
		case ItemType.Box:
		{
			// Box and Cue art is found by sub id, so sub id 3 gives "Box3", and each of these
			// types switches the sprite to its own atlas.
			itemFgSprite.spriteName = "Box" + data.m_SubId;
			itemFgSprite.atlas = UIMgr2D.Instance().menuAtlas;
			itemBgSprite.enabled=false;
			break;
		}
		case ItemType.Cue:
		{
			itemFgSprite.spriteName = "S_Cue" + data.m_SubId;
			itemFgSprite.atlas = UIMgr2D.Instance().playAltas;
			itemBgSprite.enabled=false;
			break;
		}
		} 
		
		// Level sets the tint of the background and the number; only Yellow turns on the glow
		// sprite.
		switch(level)
		{
		case ItemLevel.White:
		{
			numLabel.color = ColorGen.White;
			itemBgSprite.color = ColorGen.White;
			yellowLightSprite.enabled=false;
			break;
		}
		case ItemLevel.Green:
		{
			numLabel.color = ColorGen.Green;
			itemBgSprite.color = ColorGen.Green;
			yellowLightSprite.enabled=false;
			break;
		}
		case ItemLevel.Purple:
		{
			numLabel.color = ColorGen.Purple;
			itemBgSprite.color = ColorGen.Purple;
			yellowLightSprite.enabled=false;
			break;
		}
		case ItemLevel.Yellow:
		{
			itemBgSprite.color = ColorGen.Yellow;
			numLabel.color = ColorGen.Yellow;
			yellowLightSprite.enabled=true;
			yellowLightSprite.spriteName="Slot_yellow_light";
			break;
		}
		}

		if(itemFgSprite.enabled)
		{
			UiUtil.ScaleSprite(itemFgSprite,spriteMaxSize);
		}
		
		if(itemBgSprite.enabled)
		{
			UiUtil.ScaleSprite(itemBgSprite,spriteMaxSize);
		}

		if(yellowLightSprite.enabled)
		{
			UiUtil.ScaleSprite(yellowLightSprite,spriteMaxSize);
		}
	}

	/// <summary>
	/// Gives a foreground name only for Coin and Gem; any other type gives an empty string.
	/// </summary>
	public string GetSpriteName()
	{
		switch(type)
		{
		case ItemType.Coin:
		{
			return "S_Coins_new";
		}
		case ItemType.Gem:
		{
			return "S_Gem_new";
		}
		}

		return string.Empty;
	}
}

internal class ColorGen
{
	public static Color Red = new Color(1f, 0f, 0f);
	public static Color White = new Color(1f, 1f, 1f);
	public static Color Green = new Color(47 / 255f, 188 / 255f, 66 / 255f);
	public static Color Purple = new Color(204 / 255f, 115 / 255f, 244 / 255f);
	public static Color Yellow = new Color(240 / 255f, 228 / 255f, 78 / 255f);
	public static Color LightGrey = new Color(171 / 255f, 171 / 255f, 171 / 255f);
	public static Color DarkGrey = new Color(122 / 255f, 122 / 255f, 122 / 255f);
}
