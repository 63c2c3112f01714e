/*
 * A process-wide singleton holding one Achievement per configured row. It pairs each
 * AchievementData row, by index, with saved progress from GameData. Init must follow
 * AchievementData.LoadData, which fills the rows and sets NUM; ReInit rebinds after a reload and
 * grows the array if NUM rose. Game events call CheckUnlock with an id and an amount. It updates
 * the count by that id's rule, tries to unlock, uploads count and state through NetMgr, and logs
 * unlocks to Flurry.
 */
using UnityEngine;

public class AchievementMgr
{
    public Achievement[] achs;
    public static AchievementMgr g_Instance;
    /// <summary>
    /// Default count, replaced by AchievementData.LoadData with the number of rows read.
    /// </summary>
    public static int NUM = 34;
    public static AchievementMgr Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new AchievementMgr();
        }
        return g_Instance;
    }
    public void Init()
    {
        achs = new Achievement[NUM];
        for (int i = 0; i < NUM; i++)
        {
            achs[i] = GenerateItem(i);
        }
    }
    Achievement GenerateItem(int id)
    {
        AchievementData data = AchievementData.GetAchivementData(id);
        DD_Ach dd_Data = GameData.Instance().achData.Get_DD_Ach(data);
        Achievement ach = new Achievement(data.m_Id, data, dd_Data);
        return ach;
    }
    public void ReInit()
    {
        // Existing entries get the new config rows but keep their progress objects.
        for (int i = 0; i < this.achs.Length && i < NUM; i++)
        {
            AchievementData data = AchievementData.GetAchivementData(i);
            achs[i].ReInit(data);
        }
        int len = achs.Length;
        int newLen = NUM;
        if (len == newLen)
        {
            return;
        }
        else if (len > newLen)
        {
            // If NUM shrank, the longer array is kept unchanged, trailing entries included.
            return;
        }
        else
        {
            Achievement[] newAchs = new Achievement[newLen];
            for (int i = 0; i < newLen; i++)
            {
                if (i < len)
                {
                    newAchs[i] = achs[i];
                    achs[i] = null;
                }
                else
                {
                    newAchs[i] = GenerateItem(i);
                }
            }
            achs = newAchs;
        }
    }
    /// <summary>
    /// Feeds 300 through CheckUnlock for ids NUM−10 up to NUM−1, e.g. 24 to 33 when NUM is 34.
    /// </summary>
    public void Test()
    {
        for (int i = 0; i < NUM; i++)
        {
            if (i >= NUM - 10 )
            {
                CheckUnlock(i, 300);
            }
        }
    }
    /// <summary>
    /// Indexes by position, which matches the id only while the rows' m_Id values follow their
    /// order.
    /// </summary>
    public Achievement GetAch(int visitId)
    {
        return achs[visitId];
    }
    public Achievement GetAchById(int id)
    {
        for (int i = 0; i < this.achs.Length; i++)
        {
            if (achs[i].Id == id)
            {
                return achs[i];
            }
        }
        return null;
    }
    public void CheckAllUnlock()
    {
        for (int i = 0; i < achs.Length; i++)
        {
            achs[i].CheckUnlock();
        }
    }
    /// <summary>
    /// Looks up by Id, not position; an unknown id returns false and uploads nothing.
    /// </summary>
    public bool CheckUnlock(int visitId,int addNum)
    {
        Achievement ach = GetAchById(visitId);
        if (ach == null)
        {
            return false;
        }
        if (visitId == AchVisitId.ONCE_SHOOT_POTBALL_COUNT)
        {
            if (ach.Num < addNum)
            {
                ach.Num = addNum;
            }
        }
        else if (visitId == AchVisitId.OWN_CUES)
        {
            ach.Num = addNum;
        }
        else if (visitId == AchVisitId.UNLOCK_AVATAR_ICON_NUM)
        {
            ach.Num = addNum;
        }
        else if (visitId == AchVisitId.WIN_STREAK)//win streak
        {
            if (addNum == 0)
            {
                ach.Num = 0;
            }
            else
            {
                ach.Num++;
            }
        }
        else
        {
            ach.Num += addNum;
        }
        bool ret = ach.CheckUnlock();
        // Progress is uploaded on every call, whether or not anything unlocked.
        NetMgr.Instance().UploadTaskData(ach.Id, ach.Num, ach.State, 0);
        if (ret)
        {
            // Packs the id and the level into one code: id 6 unlocked at level 1 gives 61.
            // Unlocking does not change Lv, so this is the level just reached.
            int ach_4flurry = visitId * 10 + ach.Lv;
            Flurry.FlurryLogEvent(Flurry.ACH_COMPLETE, ach_4flurry);
        }
        return ret;
    }
    /// <summary>
    /// Type 10 counts cues and type 14 counts avatars. The reported count is one fewer than owned,
    /// floored at 0, so 3 cues report 2.
    /// </summary>
    public void CheckItemUnlock(int itemType)
    {
        if (itemType == 10)
        {
            int count = GameData.Instance().assetData.CueCount() - 1;
            if (count < 0) count = 0;
            CheckUnlock(AchVisitId.OWN_CUES, count);
        }
        else if (itemType == 14)
        {
            int count = GameData.Instance().assetData.AvatarCount() - 1;
            if (count < 0) count = 0;
            CheckUnlock(AchVisitId.UNLOCK_AVATAR_ICON_NUM, count);
        }
    }

    public void CheckOwnNum()
    {
        CheckItemUnlock(10);
        CheckItemUnlock(14);
    }

    public bool HaveRewardAchItem()
    {
        for (int i = 0; i < achs.Length; i++)
        {
            if (achs[i].IsUnLocked)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Returns an array index, not an achievement Id, or -1 when nothing awaits reward.
    /// </summary>
    public int GetFirstRewardAchId()
    {
        for (int i = 0; i < achs.Length; i++)
        {
            if (achs[i].IsUnLocked)
            {
                return i;
            }
        }
        return -1;
    }
}
