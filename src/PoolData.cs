/*
 * Holds the client-side state of pool matches and the data around them: the chosen mode, both
 * players, shot records, tournament flags and weekly score tables. Server protocol messages come
 * in through Update methods that copy fields into these plain holders. PoolData reads the holders
 * back to answer UI and gameplay questions such as names, entry fees, AI level and cue force.
 * WeekScoreStatis builds a leaderboard view that places the local player either inside the listed
 * entries or at an estimated rank beyond them, reading that player through GameData's
 * poolData.selfData.
 */
using System.Collections.Generic;
using UnityEngine;
using com.zenradex.proto;

/// <summary>
/// Weekly winnings leaderboard: the listed entries, the cutoff score, and the local player's rank
/// and entry, which is either a list entry or a newly built one.
/// </summary>
public class WeekScoreStatis
{
	public long playerNum;

	public long minScore;

	public int minRank;

	public List<WeekScoreItem> items;

	public int selfRank;

	public WeekScoreItem selfItem;

	public WeekScoreStatis()
	{
		this.items = new List<WeekScoreItem>();
	}

	/// <summary>
	/// Replaces the whole list, so entries from an earlier call never survive.
	/// </summary>
	private void UpdateItems(IList<CCWeekScoreItem> items)
	{
		this.items.Clear();
		for (int i = 0; i < items.Count; i++)
		{
			this.items.Add(new WeekScoreItem(items[i]));
		}
	}

	/// <summary>
	/// Ranks the local player by list position. The last entry whose id matches wins, since the
	/// loop does not stop early. A player who is not listed gets rank 50, which always sends them
	/// into the estimate branch below.
	/// </summary>
	public void UpdateLastWeek(CCWeekResultItem resultItem, IList<CCWeekScoreItem> items, long score, long playerNum)
	{
		this.playerNum = playerNum;
		this.UpdateItems(items);
		int count = items.Count;
		if (count > 0)
		{
			// The last entry's winnings becomes the cutoff score, and minRank becomes that entry's
			// index, capped at 500.
			this.minScore = items[count - 1].WeeklyWinnings;
		}
		else
		{
			this.minScore = 0L;
		}
		this.minRank = Mathf.Clamp(count - 1, 0, 500);
		PlayerData playerData = GameData.Instance().poolData.selfData;
		string id = playerData.id;
		this.selfRank = 0;
		this.selfItem = null;
		for (int i = 0; i < this.items.Count; i++)
		{
			if (this.items[i].id.Equals(id))
			{
				this.selfRank = i;
				this.selfItem = this.items[i];
			}
		}
		if (this.selfItem == null)
		{
			this.selfRank = 50;
			this.selfItem = new WeekScoreItem(id, playerData.name, playerData.lv - 1, score, playerData.region);
		}
		Debug.Log(" count=" + this.items.Count + "  selfRank=" + this.selfRank + " score=" + score + " playNum=" + playerNum);
		int topCount = 50;
		// Past the top 50 the rank is estimated. The score gap g = 1 - score/minScore in [0,1]
		// maps to 1000^g * g / 1000 of the players beyond the top 50. Example: score 500, minScore
		// 1000 and playerNum 10050 give g 0.5 and 31.62 * 0.5 / 1000 = 0.0158, so the rank is 50 +
		// 158 = 208. A gap of 0 gives 50, and a gap of 1 gives playerNum.
		if (this.selfRank > topCount - 1)
		{
			// Forces at least one player beyond the top 50, so the spread multiplied below is
			// positive.
			if (playerNum <= topCount)
			{
				playerNum = topCount + 1;
			}
			// Avoids dividing by zero when the list is empty or its cutoff is 0.
			if (this.minScore == 0L)
			{
				this.minScore = 1L;
			}
			// A score above the cutoff becomes the cutoff, so the ratio reaches 1 and the rank
			// lands at exactly 50.
			if (score > this.minScore)
			{
				this.minScore = score;
			}
			float scoreRatio = Mathf.Clamp((float)((double)score / this.minScore), 0f, 1f);
			float scoreGap = Mathf.Clamp(1f - scoreRatio, 0f, 1f);
			float curveBase = 1000f;
			float rankFraction = Mathf.Pow(curveBase, scoreGap) * scoreGap / curveBase;
			this.selfRank = topCount + (int)(rankFraction * (float)(playerNum - topCount));
			// A product too large for int can come out negative after the cast, so such ranks are
			// pushed to int.MaxValue.
			if (this.selfRank < 0)
			{
				this.selfRank = int.MaxValue;
			}
		}
		else
		{
			// Removing the entry and reinserting it at the found index keeps it in place, clamped
			// to the list bounds.
			this.items.Remove(this.selfItem);
			int index = Mathf.Clamp(this.selfRank, 0, this.items.Count);
			this.items.Insert(index, this.selfItem);
		}
	}

	/// <summary>
	/// Ranks by score rather than by position: selfRank counts listed entries whose winnings are
	/// strictly greater. For example, winnings 900, 700, 700 and 300 with a score of 700 give rank
	/// 1, ahead of the ties.
	/// </summary>
	public void Update(CCWeekResultItem resultItem, IList<CCWeekScoreItem> items, long score, long playerNum)
	{
		this.playerNum = playerNum;
		this.UpdateItems(items);
		int count = items.Count;
		if (count > 0)
		{
			this.minScore = items[count - 1].WeeklyWinnings;
		}
		else
		{
			this.minScore = 0L;
		}
		this.minRank = Mathf.Clamp(count - 1, 0, 500);
		this.selfRank = 0;
		for (int i = 0; i < this.items.Count; i++)
		{
			if (this.items[i].weeklyWinnings > score)
			{
				this.selfRank++;
			}
		}
		PlayerData playerData = GameData.Instance().poolData.selfData;
		string id = playerData.id;
		// Finds the player's own listed entry, takes it out of the list and refreshes its score,
		// name, avatar and frame from local data, so reinsertion never duplicates it.
		this.selfItem = null;
		for (int i = 0; i < this.items.Count; i++)
		{
			if (this.items[i].id.Equals(id))
			{
				this.selfItem = this.items[i];
				break;
			}
		}
		if (this.selfItem != null)
		{
			this.items.Remove(this.selfItem);
			this.selfItem.SetWeeklyWinnings(score);
			this.selfItem.name = playerData.name;
			this.selfItem.iconId = playerData.avatar_id;
			this.selfItem.avatarFrameId = playerData.AvatarFrameId;
		}
		else
		{
			this.selfItem = new WeekScoreItem(id, playerData.name, playerData.lv - 1, score, playerData.region);
		}
		Debug.Log(" count=" + this.items.Count + "  selfRank=" + this.selfRank + " score=" + score + " playNum=" + playerNum);
		int topCount = 50;
		// Ranks of 50 or more use the same estimate as UpdateLastWeek, and the self entry then
		// stays out of items.
		if (this.selfRank > topCount - 1)
		{
			if (playerNum <= topCount)
			{
				playerNum = topCount + 1;
			}
			if (this.minScore == 0L)
			{
				this.minScore = 1L;
			}
			if (score > this.minScore)
			{
				this.minScore = score;
			}
			float scoreRatio = Mathf.Clamp((float)((double)score / this.minScore), 0f, 1f);
			float scoreGap = Mathf.Clamp(1f - scoreRatio, 0f, 1f);
			float curveBase = 1000f;
			float rankFraction = Mathf.Pow(curveBase, scoreGap) * scoreGap / curveBase;
			this.selfRank = topCount + (int)(rankFraction * (float)(playerNum - topCount));
			if (this.selfRank < 0)
			{
				this.selfRank = int.MaxValue;
			}
		}
		else
		{
			// Within the top 50 the refreshed entry goes back at its score rank, clamped to the
			// shortened list.
			int index = Mathf.Clamp(this.selfRank, 0, this.items.Count);
			this.items.Insert(index, this.selfItem);
		}
	}
}

/// <summary>
/// Caches per-room player counts from server responses; isvalid turns true on the first response.
/// </summary>
public class RoomMgrData
{
	public bool isvalid;
	public List<RoomMgrState> states;

	public RoomMgrData()
	{
		this.isvalid = false;
		this.states = new List<RoomMgrState>();
	}

	/// <summary>
	/// Merges by room id. Listed rooms are created or updated, and rooms missing from the response
	/// keep their old counts.
	/// </summary>
	public void Update(CCRoomMgrStateResponse response)
	{
		this.isvalid = true;
		for (int i = 0; i < response.RoomMgrStatesCount; i++)
		{
			RoomMgrState roomMgrState = this.GetRoomMgrState(response.RoomMgrStatesList[i].Id);
			roomMgrState.update(response.RoomMgrStatesList[i]);
		}
	}

	private RoomMgrState GetRoomMgrState(int id)
	{
		for (int i = 0; i < this.states.Count; i++)
		{
			if (this.states[i].roomId == id)
			{
				return this.states[i];
			}
		}
		RoomMgrState roomMgrState = new RoomMgrState(id);
		this.states.Add(roomMgrState);
		return roomMgrState;
	}

	/// <summary>
	/// Lookup only: returns null for an unknown room instead of creating one.
	/// </summary>
	public RoomMgrState FindRoomMgrState(int typeId)
	{
		for (int i = 0; i < this.states.Count; i++)
		{
			if (this.states[i].roomId == typeId)
			{
				return this.states[i];
			}
		}
		return null;
	}
}

public class RoomMgrState
{
	public int roomId;

	public long playerNum;

	public RoomMgrState()
	{
		this.roomId = 0;
		this.playerNum = 0L;
	}

	/// <summary>
	/// playerNum stays 0 until update copies the server value.
	/// </summary>
	public RoomMgrState(int id)
	{
		this.roomId = id;
	}

	public void update(CCRoomMgrState state)
	{
		this.roomId = state.Id;
		this.playerNum = state.PlayerNum;
	}
}

/// <summary>
/// Snapshot of the player's current game as reported by the server, including tournament and PvP
/// details.
/// </summary>
public class PlayGameStateData
{
	public bool isvalid;

	public int state;

	public int room_type;

	public bool isTour;

	public int tour_turn;

	public IList<CCTourPlayerState> tourPlayerStates;

	public CCPlayer oppoPlayer;

	public CCSyncData ccsyncdata;

	public CCPlayerContestResultRecord contestResultRecrod;

	public PlayGameStateData()
	{
		this.isvalid = false;
		this.state = -1;
		this.room_type = -1;
		this.isTour = false;
		this.tour_turn = 0;
	}

	public void Init()
	{
		this.isvalid = false;
	}

	public void Update(CCCurPlayGameState playState)
	{
		// Only state 0 marks the snapshot valid, yet every field is still copied for other states.
		if (playState.State == 0)
		{
			this.isvalid = true;
		}
		else
		{
			this.isvalid = false;
		}
		this.state = playState.State;
		this.room_type = playState.RoomType;
		this.isTour = playState.IsTour;
		this.tour_turn = playState.TourTurn;
		this.tourPlayerStates = playState.TourRoomStatesList;
		this.oppoPlayer = playState.PvpState.Oppo;
		this.ccsyncdata = playState.PvpState.SyncData;
		this.contestResultRecrod = playState.LastPlayResultRecord;
	}

	/// <summary>
	/// True only for a valid snapshot whose sync data exists, carries a game state, and has a game
	/// state equal to 1.
	/// </summary>
	public bool IsPvpOk()
	{
		return this.isvalid && this.ccsyncdata != null && this.ccsyncdata.HasGameState && this.ccsyncdata.GameState == 1;
	}
}

/// <summary>
/// Central match state. selfData is supplied by the caller and kept, while the opponent and shot
/// holders are created here.
/// </summary>
public class PoolData
{
	public const int TOURSTATE_NONE = 0;

	public const int TOURSTATE_PREPARE = 1;

	public const int TOURSTATE_RUNNING = 2;

	public const int TOURSTATE_PAUSE = 3;

	public const int TOURSTART_END = 4;

	public int lastPoolType = -1;

	public PlayerData selfData;

	public PlayerData opponentData;

	public PlayerData opponetData_Tour;

	public VsModeData vsModeData;

	public bool isNetVs;

	public bool isOpponentAI;

	public int poolType;

	public bool isTour;

	public IList<CCBall> balls;

	public bool isFirst;

	public int initState;

	public int initCamp;

	public int allIn_RewardCoin;

	public int viewState;

	public bool opponentLeft;

	public int curPlayId;

	public float roundTime;

	public ShootData selfShootData;

	public ShootData oppoShootData;

	public int winId = -1;

	public int winReason;

	public int[] playScores = new int[2];

	public int selfTargetPocketId = -1;

	public bool selfTargetPocketIdValid;

	public int oppoTargetPocketId = -1;

	public bool oppoTargetPocketIdValid;

	public RecordShootData recordShootData;

	public int tourState;

	public int tourSelfState = -1;

	public int tourTurn;

	public bool loseConnectInTour;

	public bool isCheckedTask;

	/// <summary>
	/// AI level tables indexed by mode sub id. GetAILv clamps the index to each table's length.
	/// </summary>
	private int[] aiLv_8ball_1v1 = new int[]
	{
		2,
		0,
		1,
		1,
		2,
		2,
		3,
		3,
		4,
		4
	};

	private int[] aiLv_8ball_tour = new int[]
	{
		2,
		3,
		4
	};

	private int[] aiLv_9ball_1v1 = new int[]
	{
		2,
		0,
		1,
		2,
		3,
		4
	};

	public long matchStartTime_1v1;

	public long matchEndTime_1v1 = 1L;

	public long matchStartTime_Tour;

	public long matchEndTime_Tour = 1L;

	public long vsStartTime;

	public int tour_AI_Num;

	public bool isWin;

	public int rankRewardRequestType;

	public int rankRewardRequestRank;

	public VSStatisData vsStatisData;

	public bool isNeedCheckMenuPush;

	public PlayGameStartReloginState playGameStartReloginState;

	public long allInEntryFee;

	/// <summary>
	/// Written by GetEntryFee and read by GetWinCoin, so in all-in mode the fee must be fetched
	/// before the win amount.
	/// </summary>
	private long entryFee;

	public PoolData(PlayerData selfData)
	{
		this.selfData = selfData;
		this.opponentData = new PlayerData();
		this.selfShootData = new ShootData();
		this.opponetData_Tour = new PlayerData();
		this.oppoShootData = new ShootData();
		this.recordShootData = new RecordShootData();
		this.selfData.CheckData();
		this.opponentData.CheckData();
		this.isCheckedTask = false;
		this.vsStatisData = new VSStatisData();
		this.playGameStartReloginState = new PlayGameStartReloginState();
	}

	/// <summary>
	/// Tournament matches read the separate tour opponent copy filled by UpdateOppoData_Tour.
	/// </summary>
	public PlayerData GetOppoData
	{
		get
		{
			if (this.isTour)
			{
				return this.opponetData_Tour;
			}
			return this.opponentData;
		}
	}

	public string uId
	{
		get
		{
			return this.selfData.id;
		}
	}

	public int contestType
	{
		get
		{
			return this.vsModeData.m_Id;
		}
	}

	public bool OppoShootOK
	{
		get
		{
			return this.oppoShootData.valid;
		}
		set
		{
			this.oppoShootData.valid = value;
		}
	}

	/// <summary>
	/// Resets per-match shot, pocket and statistics state, and winReason starts at 3, the value of
	/// PvpWinReson.SLEF_LEAVE. viewState is reset only for local play, so a network match keeps its
	/// view state.
	/// </summary>
	public void Init()
	{
		this.selfShootData.Init();
		this.oppoShootData.Init();
		this.selfTargetPocketId = -1;
		this.oppoTargetPocketId = -1;
		this.selfTargetPocketIdValid = false;
		this.oppoTargetPocketIdValid = false;
		this.InitRoundTime();
		this.vsStatisData.Init();
		this.winReason = 3;
		this.playGameStartReloginState.Init();
		if (!this.isNetVs)
		{
			this.viewState = ViewState.NONE;
		}
	}

	/// <summary>
	/// Publishes roundTime to the global Var.ROUNDTIME that other code reads.
	/// </summary>
	public void InitRoundTime()
	{
		Var.ROUNDTIME = this.roundTime;
	}

	public void UpdateSelfData_Create(CCPlayer player)
	{
		this.UpdateSelfData_Base(player);
		this.UpdateSelfData_Ach(player);
		this.selfData.isCreated = true;
	}

	public void UpdateSelfData_BaseAndTask(CCPlayer player)
	{
		this.UpdateSelfData_Base(player);
		this.UpdateSelfData_Ach(player);
	}

	private void UpdateSelfData_Ach(CCPlayer player)
	{
		this.selfData.UpdateAchdata(player.TaskData);
		AchievementMgr.Instance().CheckAllUnlock();
	}

	/// <summary>
	/// Compares the level before and after the update. It logs an analytics event only when the
	/// level changed, the old level was not 0 and the new level is not 1; 4 to 5 logs, but 0 to 5
	/// does not.
	/// </summary>
	public void UpdateSelfData_Base(CCPlayer player)
	{
		int lv = this.selfData.lv;
		this.selfData.Update(player, true);
		this.selfData.UpdateAsssetData(player.AssetData);
		int lv2 = this.selfData.lv;
		if (lv != lv2 && lv != 0 && lv2 != 1)
		{
			Flurry.FlurryLogEvent(Flurry.USER_LEVEL, lv2);
		}
	}

	public void UpdateOpponentData(CCPlayer player)
	{
		this.opponentData.Update(player, false);
	}

	/// <summary>
	/// Player id 0 is the local player. In net play the other id shows the opponent's name, or the
	/// generic label when opponentData is null.
	/// </summary>
	public string GetCurPlayerDspName(int curPlayerId)
	{
		string result = string.Empty;
		if (this.isNetVs)
		{
			string str = Dsp.PLAY_OPPO;
			if (this.opponentData != null)
			{
				str = this.opponentData.name;
			}
			result = ((curPlayerId != 0) ? str : "You");
		}
		else
		{
			result = ((curPlayerId != 0) ? "Player two" : "Player one");
		}
		return result;
	}

	public string GetVsPlayer1Name()
	{
		return (!this.isNetVs) ? "Player one" : this.selfData.name;
	}

	public string GetVsPlayer2Name()
	{
		return (!this.isNetVs) ? "Player two" : this.opponentData.name;
	}

	/// <summary>
	/// In local play both ids report the local player's level.
	/// </summary>
	public int GetVsPlayerLv(int id)
	{
		if (id == 0)
		{
			return this.selfData.lv;
		}
		return (!this.isNetVs) ? this.selfData.lv : this.opponentData.lv;
	}

	public int GetVsIcon(int id)
	{
		if (!this.isNetVs)
		{
			return 0;
		}
		if (id == 0)
		{
			return this.selfData.avatar_id;
		}
		return this.opponentData.avatar_id;
	}

	/// <summary>
	/// Mode id ranges pick the game: below 100 is eight-ball, 100 to 199 is nine-ball, and 200 and
	/// above is an eight-ball tournament. A null argument leaves the previous mode in place.
	/// </summary>
	public void SetVsModeData(VsModeData data)
	{
		if (data == null)
		{
			return;
		}
		this.vsModeData = data;
		int m_Id = data.m_Id;
		if (m_Id < 100)
		{
			this.poolType = PoolType.EIGHTBALL;
			this.isTour = false;
		}
		else if (m_Id < 200)
		{
			this.poolType = PoolType.NINEBALL;
			this.isTour = false;
		}
		else
		{
			this.poolType = PoolType.EIGHTBALL;
			this.isTour = true;
		}
	}

	public bool Is8BallMode()
	{
		return this.poolType == PoolType.EIGHTBALL;
	}

	public bool Is9BallMode()
	{
		return this.poolType == PoolType.NINEBALL;
	}

	/// <summary>
	/// Builds the end-of-game line from winReason and isWin. OTHER gives an empty string and 3
	/// gives the generic ending. Any value besides OPPO_LEAVE, BEAT_OPPO and FAIL_BEAT_OPPO falls
	/// through to the quit message.
	/// </summary>
	public string GetGameReasultReasonDsp()
	{
		if (this.winReason == PvpWinReson.OTHER)
		{
			return string.Empty;
		}
		if (this.winReason == 3)
		{
			return "The game was over!";
		}
		if (this.winReason == PvpWinReson.OPPO_LEAVE)
		{
			return "XXX quitted the game..".Replace("XXX", Dsp.PLAY_OPPO);
		}
		if (this.winReason == PvpWinReson.BEAT_OPPO)
		{
			if (this.isWin)
			{
				if (this.Is8BallMode())
				{
					return "XXX potted the 8 ball legally.".Replace("XXX", "You");
				}
				return "XXX potted the 9 ball legally.".Replace("XXX", "You");
			}
			else
			{
				if (this.Is8BallMode())
				{
					return "XXX potted the 8 ball legally.".Replace("XXX", Dsp.PLAY_OPPO);
				}
				return "XXX potted the 9 ball legally.".Replace("XXX", Dsp.PLAY_OPPO);
			}
		}
		else
		{
			// Under FAIL_BEAT_OPPO the text names the losing side: a win names the opponent, and a
			// loss names the player.
			if (this.winReason != PvpWinReson.FAIL_BEAT_OPPO)
			{
				return "XXX quitted the game..".Replace("XXX", Dsp.PLAY_OPPO);
			}
			if (this.isWin)
			{
				if (this.Is8BallMode())
				{
					return "XXX potted the 8 ball illegally.".Replace("XXX", Dsp.PLAY_OPPO);
				}
				return "XXX potted the 9 ball illegally.".Replace("XXX", Dsp.PLAY_OPPO);
			}
			else
			{
				if (this.Is8BallMode())
				{
					return "XXX potted the 8 ball illegally.".Replace("XXX", "You");
				}
				return "XXX potted the 9 ball illegally.".Replace("XXX", "You");
			}
		}
	}

	/// <summary>
	/// Strips the range offset from the mode id: 205 in a tournament gives 5, 103 in nine-ball
	/// gives 3, and plain eight-ball ids pass through. Returns -1 when no mode is set.
	/// </summary>
	public int GetModeSubId()
	{
		if (this.vsModeData == null)
		{
			return -1;
		}
		if (this.poolType == PoolType.EIGHTBALL)
		{
			if (this.isTour)
			{
				return this.vsModeData.m_Id - 200;
			}
			return this.vsModeData.m_Id;
		}
		else
		{
			if (this.poolType == PoolType.NINEBALL)
			{
				return this.vsModeData.m_Id - 100;
			}
			return -1;
		}
	}

	public static int GetPoolType(int modeId)
	{
		if (modeId < 100)
		{
			return PoolType.EIGHTBALL;
		}
		if (modeId < 200)
		{
			return PoolType.NINEBALL;
		}
		return PoolType.EIGHTBALL;
	}

	public static bool IsEightBall(int modeId)
	{
		return PoolData.GetPoolType(modeId) == PoolType.EIGHTBALL;
	}

	/// <summary>
	/// An entry fee of -1 marks all-in mode; vsModeData must already be set.
	/// </summary>
	public bool IsAllInMode()
	{
		return this.vsModeData.m_EntryFee == -1L;
	}

	public bool IsVsCoinEnough()
	{
		if (this.IsAllInMode())
		{
			// All-in only requires at least 1000 coins rather than a fixed fee.
			return this.selfData.coin >= 1000L;
		}
		return this.selfData.coin >= this.vsModeData.m_EntryFee;
	}

	public long GetEntryFee()
	{
		if (this.IsAllInMode())
		{
			this.entryFee = this.allInEntryFee;
		}
		else
		{
			this.entryFee = this.vsModeData.m_EntryFee;
		}
		return this.entryFee;
	}

	/// <summary>
	/// All-in pays twice the fee cached by the last GetEntryFee call, while other modes pay the
	/// configured reward.
	/// </summary>
	public long GetWinCoin()
	{
		if (this.IsAllInMode())
		{
			return this.entryFee * 2L;
		}
		return this.vsModeData.m_Reward;
	}

	public void CostEntryFee()
	{
	}

	public int GetCueId(bool isSelf)
	{
		if (isSelf)
		{
			return this.selfData.cue_id;
		}
		return this.opponentData.cue_id;
	}

	/// <summary>
	/// Scales a 0-to-1 strength input by the cue's force: MAX_STRENGTH times (Force + base) / max.
	/// A cue without enough durability is treated as cue 0.
	/// </summary>
	public float GetCueStrength(int cueId, float strengthUnit, int level)
	{
		if (!this.IsCueDurabilityEnough(cueId))
		{
			cueId = 0;
		}
		CueData cueDataById = CueData.GetCueDataById(cueId);
		CueProperty property = cueDataById.GetProperty(level);
		float num = (property.Force + Var.CUE_STRENGTH_UNIT_BASE) / Var.CUE_STRENTH_UNIT_MAX;
		float num2 = Var.MAX_STRENGTH * num;
		return num2 * strengthUnit;
	}

	/// <summary>
	/// Inverse of GetCueStrength: clamps an absolute strength to the cue's maximum and returns it
	/// as a fraction. It uses cueId as given, with no durability check.
	/// </summary>
	public float GetCueStrength_Unit(int cueId, float strength, int level)
	{
		CueData cueDataById = CueData.GetCueDataById(cueId);
		CueProperty property = cueDataById.GetProperty(level);
		float num = (property.Force + Var.CUE_STRENGTH_UNIT_BASE) / Var.CUE_STRENTH_UNIT_MAX;
		float num2 = Var.MAX_STRENGTH * num;
		strength = Mathf.Clamp(strength, 0f, num2);
		return strength / num2;
	}

	/// <summary>
	/// Spin and aim use the same base-plus-property over max scaling, each with its own Var
	/// constants.
	/// </summary>
	public float GetCueSpin(int cueId, float sp, int level)
	{
		CueData cueDataById = CueData.GetCueDataById(cueId);
		CueProperty property = cueDataById.GetProperty(level);
		float num = (property.Spin + Var.CUE_SPIN_UNIT_BASE) / Var.CUE_SPIN_UNIT_MAX;
		float num2 = Var.MAX_SPIN * num;
		return sp * num2;
	}

	public float GetCueAimLength(int cueId, int level)
	{
		CueData cueDataById = CueData.GetCueDataById(cueId);
		CueProperty property = cueDataById.GetProperty(level);
		float num = (property.Aim + Var.CUE_AIM_UNIT_BASE) / Var.CUE_AIM_UNIT_MAX;
		float result = Var.MAX_AIM_LENGTH * num;
		return result;
	}

	public void UseDurability(int cueId)
	{
		GameData.Instance().assetData.UseDurability(cueId);
	}

	public bool IsCueDurabilityEnough(int cueId)
	{
		return GameData.Instance().assetData.IsCueDurabilityEnough(cueId);
	}

	public float GetRoundTime(int stickId, int level)
	{
		CueData cueDataById = CueData.GetCueDataById(stickId);
		CueProperty property = cueDataById.GetProperty(level);
		return Var.STANDARD_ROUNDTIME + property.Time;
	}

	/// <summary>
	/// Returns 0 extra seconds when the cue id has no data.
	/// </summary>
	public float GetRoundTimeAdd(int stickId, int level)
	{
		CueData cueDataById = CueData.GetCueDataById(stickId);
		if (cueDataById == null)
		{
			return 0f;
		}
		CueProperty property = cueDataById.GetProperty(level);
		return property.Time;
	}

	/// <summary>
	/// Example: tournament mode 205 gives sub id 5, clamped to 2, so the result is
	/// aiLv_8ball_tour[2] = 4. A missing mode gives sub id -1, clamped to 0. Any other pool type
	/// returns 0.
	/// </summary>
	public int GetAILv()
	{
		int num = 0;
		int modeSubId = this.GetModeSubId();
		int num2 = 0;
		if (this.Is8BallMode())
		{
			if (this.isTour)
			{
				num2 = Mathf.Clamp(modeSubId, 0, 2);
				num = this.aiLv_8ball_tour[num2];
			}
			else
			{
				num2 = Mathf.Clamp(modeSubId, 0, 9);
				num = this.aiLv_8ball_1v1[num2];
			}
		}
		else if (this.Is9BallMode())
		{
			num2 = Mathf.Clamp(modeSubId, 0, 5);
			num = this.aiLv_9ball_1v1[num2];
		}
		Debug.LogError(" ailv=" + num);
		return num;
	}

	/// <summary>
	/// The local opponent uses the player's own cue.
	/// </summary>
	public void UpdateLocalOppoData()
	{
		this.opponentData.cue_id = this.selfData.cue_id;
	}

	/// <summary>
	/// Copies only name, level and avatar into the tournament opponent.
	/// </summary>
	public void UpdateOppoData_Tour()
	{
		this.opponetData_Tour.name = this.opponentData.name;
		this.opponetData_Tour.lv = this.opponentData.lv;
		this.opponetData_Tour.avatar_id = this.opponentData.avatar_id;
	}
}

/// <summary>
/// Stores the inputs and ball layout of one shot, stamped with the time it was recorded.
/// </summary>
public class RecordShootData
{
	public float strength;

	public float spx;

	public float spy;

	public float aimAngle;

	public PoolBall[] poolBalls;

	public int comb;

	public long shootTime;

	public void Update(float strength, float spx, float spy, float aimAngle, PoolBall[] poolBalls)
	{
		this.strength = strength;
		this.spx = spx;
		this.spy = spy;
		this.aimAngle = aimAngle;
		// Reallocates the ball array only when the ball count changes. Otherwise the existing
		// PoolBall objects are reset and overwritten in place.
		if (this.poolBalls == null || this.poolBalls.Length != poolBalls.Length)
		{
			this.ReCreateBalls(poolBalls.Length);
		}
		for (int i = 0; i < this.poolBalls.Length; i++)
		{
			this.poolBalls[i].Reset();
			this.poolBalls[i].Update(poolBalls[i]);
		}
		this.shootTime = TimeUtil.CurrentTimeMills();
	}

	public void ReCreateBalls(int count)
	{
		this.poolBalls = new PoolBall[count];
		for (int i = 0; i < count; i++)
		{
			this.poolBalls[i] = new PoolBall();
		}
	}
}

/// <summary>
/// Tracks one side's shot: the sent id, the ids echoed back, and the shot parameters received from
/// the server.
/// </summary>
public class ShootData
{
	public int shootId;

	public int shootResponseId;

	public int shootOverResponseId;

	public bool valid;

	public float strength;

	public float spx;

	public float spy;

	public float aimAngle;

	public IList<CCBall> ccballs;

	public void Init()
	{
		this.shootId = 0;
		this.shootResponseId = -1;
		this.shootOverResponseId = -1;
		this.valid = false;
	}

	/// <summary>
	/// False after Init, since shootId 0 differs from the response id -1, until a response carries
	/// the matching id.
	/// </summary>
	public bool IsSendSuccess()
	{
		return this.shootId == this.shootResponseId;
	}

	/// <summary>
	/// Marks the shot valid and records the server's shot id as shootOverResponseId, leaving
	/// shootResponseId unchanged.
	/// </summary>
	public void Update(CCGameData data)
	{
		this.valid = true;
		this.shootOverResponseId = data.ShootId;
		this.strength = data.Strength;
		this.spx = data.AimPx;
		this.spy = data.AimPy;
		this.aimAngle = data.AimAngle;
		this.ccballs = data.BallPosList;
	}
}

/// <summary>
/// Per-match statistics, cleared at construction and by PoolData.Init.
/// </summary>
public class VSStatisData
{
	public int maxComboInOneRound;

	public int maxPottedInOneShoot;

	public int pottedCountInOneTurn;

	public bool isPot8BallInFirstShoot;

	public VSStatisData()
	{
		this.Init();
	}

	public void Init()
	{
		this.maxComboInOneRound = 0;
		this.maxPottedInOneShoot = 0;
		this.pottedCountInOneTurn = 0;
		this.isPot8BallInFirstShoot = false;
	}
}

public class ContestType
{
	public const int COMMON = 0;

	public const int JUNNIOR = 1;
}

public class PoolType
{
	public const int EIGHTBALL = 0;

	public const int NINEBALL = 1;

	public const int SNOOKER = 2;

	public const int TUTORIAL = 100;
}

public class PvpWinReson
{
	public const int BEAT_OPPO = 0;

	public const int OPPO_LEAVE = 1;

	public const int FAIL_BEAT_OPPO = 2;

	public const int SLEF_LEAVE = 3;

	public const int OTHER = 4;
}

public class RequestDataState
{
	public const int PREPAREING = 0;

	public const int GETTED = 1;
}

/// <summary>
/// Relogin resume flags, cleared at construction and by PoolData.Init.
/// </summary>
public class PlayGameStartReloginState
{
	public bool needReplay;

	public long lastStartResumeTime;

	public bool resumeOver;

	public bool isvalid;

	public PlayGameStartReloginState()
	{
		this.Init();
	}

	public void Init()
	{
		this.needReplay = false;
		this.lastStartResumeTime = 0L;
		this.resumeOver = false;
		this.isvalid = false;
	}
}
