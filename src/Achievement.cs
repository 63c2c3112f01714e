/*
 * Wraps one achievement by joining a static AchievementData row with the player's saved DD_Ach
 * progress. The row holds targets, reward types and amounts for three levels; the DD_Ach holds a
 * cumulative count, num, and a state. The state packs level and stage as 3 * level + stage, where
 * stage 0 is locked, 1 is unlocked and awaiting reward, 2 is rewarded, and level 3 means
 * completed. CheckUnlock moves a locked stage to unlocked once the count reaches the current
 * target. Reward steps on to the next level's locked stage and checks again.
 */
using UnityEngine;

public class Achievement
{
    /// <summary>
    /// The configured m_Id, which CurNum tests for the win-streak case.
    /// </summary>
    private int id;
    private AchievementData data;
    private DD_Ach dd_Data;

    public Achievement(int id,AchievementData data,DD_Ach dd_Data)
    {
        this.id = id;
        this.data = data;
        this.dd_Data = dd_Data;
    }

    /// <summary>
    /// Swaps only the config row; the progress object is kept.
    /// </summary>
    public void ReInit(AchievementData data)
    {
        this.data = data;
    }
    public void Update_DD_Ach(DD_Ach dd_Data)
    {
        this.dd_Data = dd_Data;
    }
    public int Id
    {
        get
        {
            return id;
        }
    }
    public string Name
    {
        get
        {
            return data.m_Name;
        }
    }
    public string Des
    {
        get
        {
            return data.m_Des;
        }
    }
    public int TargetNum1
    {
        get
        {
            return data.m_TargetNum1;
        }
    }
    public int TargetNum2
    {
        get
        {
            return data.m_TargetNum2;
        }
    }
    public int TargetNum3
    {
        get
        {
            return data.m_TargetNum3;
        }
    }
    public int RewardType1
    {
        get
        {
            return data.m_RewardType1;
        }
    }
    public int RewardType2
    {
        get
        {
            return data.m_RewardType2;
        }
    }
    public int RewardType3
    {
        get
        {
            return data.m_RewardType3;
        }
    }

    public int RewardNum1
    {
        get
        {
            return data.m_RewardNum1;
        }
    }
    public int RewardNum2
    {
        get
        {
            return data.m_RewardNum2;
        }
    }
    public int RewardNum3
    {
        get
        {
            return data.m_RewardNum3;
        }
    }

    /// <summary>
    /// States 0–2 give level 0, 3–5 give 1, 6–8 give 2, and 9–11 give 3.
    /// </summary>
    public int Lv
    {
        get
        {
            int state = dd_Data.state;
            int lv = state  / 3;
            return lv;
        }
    }
    /// <summary>
    /// Levels 0 and 1 pick their own target; level 2 and above, including the completed level 3,
    /// use TargetNum3.
    /// </summary>
    public int TargetNum
    {
        get
        {
            int lv = this.Lv;
            if (lv == 0) return TargetNum1;
            else if (lv == 1) return TargetNum2;
            else return TargetNum3;
        }
    }
    public int RewardType
    {
        get
        {
            int lv = this.Lv;
            if (lv == 0) return RewardType1;
            else if (lv == 1) return RewardType2;
            else return RewardType3;
        }
    }
    public int RewardNum
    {
        get
        {
            int lv = this.Lv;
            if (lv == 0) return RewardNum1;
            else if (lv == 1) return RewardNum2;
            else return RewardNum3;
        }
    }

    /// <summary>
    /// num counts from the very start, so the current level's progress subtracts earlier targets:
    /// with targets 10 and 20 and num 25 at level 1, CurNum is 15 of 20.
    /// </summary>
    public int CurNum
    {
        get
        {
            int lv = this.Lv;
            // Id 6 reports the raw num, since its count is reset rather than accumulated.
            if (id == 6)
            {
                return dd_Data.num;
            }
            if (lv == 0) return dd_Data.num;
            else if (lv == 1) return dd_Data.num - TargetNum1;
            else return dd_Data.num - TargetNum1 - TargetNum2;
        }
        // The inverse of the getter, adding earlier targets back; it has no id 6 case.
        set
        {
            int lv = this.Lv;
            if (lv == 0) dd_Data.num = value;
            else if (lv == 1) dd_Data.num = TargetNum1 + value;
            else dd_Data.num = TargetNum1 + TargetNum2 + value;
        }
    }
    public int Num
    {
        get
        {
            return dd_Data.num;
        }
        set
        {
            dd_Data.num = value;
        }
    }
    public int State
    {
        get
        {
            return dd_Data.state;
        }
    }
    public bool IsLocked
    {
        get
        {
            int state = dd_Data.state;
            if (state == 0 || state == 3 || state == 6)
            {
                return true;
            }
            return false;
        }
    }
    public bool IsUnLocked
    {
        get
        {
            int state = dd_Data.state;
            if (state == 1 || state == 4 || state == 7)
            {
                return true;
            }
            return false;
        }
    }
    public bool IsRewarded
    {
        get
        {
            int state = dd_Data.state;
            if (state == 2 || state == 5 || state == 8)
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Only a level of exactly 3 counts as completed.
    /// </summary>
    public bool IsCompleted
    {
        get
        {
            int lv = this.Lv;
            int state = dd_Data.state;
            if (lv == 3)
            {
                return true;
            }
            return false;
        }
    }
    public bool CheckUnlock()
    {
        if (IsCompleted)
        {
            return false;
        }
        // Only a locked stage advances; an unlocked stage waits for Reward, so repeated calls
        // change nothing.
        if (CurNum >= TargetNum && IsLocked)
        {
            // Locked to unlocked, e.g. 3 → 4; the level stays the same.
            dd_Data.state++;
            return true;
        }
        return false;
    }
    public void Reward()
    {
        if (IsUnLocked)
        {
            // Unlocked to rewarded, e.g. 4 → 5.
            dd_Data.state++;
            if (!IsCompleted)
            {
                // Moves from rewarded to the next level's locked stage (5 → 6); starting from 7,
                // the steps go 8 → 9, which leaves the achievement completed.
                dd_Data.state++;
            }
            // Re-checks at the new level, so a count already past the next target unlocks at once.
            CheckUnlock();
            Debug.Log(" state=" + dd_Data.state);
        }
    }
    /// <summary>
    /// Predicts the state Reward would reach, without changing anything; it leaves out Reward's
    /// follow-up CheckUnlock, so the real state can be one higher.
    /// </summary>
    public int GetRewardNextState()
    {
        int state = dd_Data.state;
        if (IsUnLocked)
        {
            state++;
            if (!IsCompleted)
            {
                state++;
            }
        }
        return state;
    }

    public float GetPercent()
    {
        if (IsCompleted)
        {
            return 1.0f;
        }
        // Fraction of the current level, e.g. 15 of 20 gives 0.75; a zero target gives Infinity or
        // NaN rather than an exception.
        return CurNum * 1.0f / TargetNum;
    }
    public string GetPercentStr()
    {
        if (IsCompleted)
        {
            return "Completed";
        }
        return CurNum + "/" + TargetNum;
    }

    public void Test_SetNum(int num)
    {
        dd_Data.num = num;
    }
}
