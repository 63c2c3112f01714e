/*
 * One reward tier: its id, name, progress range, mid rewards and final reward, filled from
 * EventDailyWinRewardData or copied with Clone. BaseProgress and Progress are set from outside and
 * drive the tier bars' fill.
 */
using System.Collections.Generic;
using PeldeRia;
using PeldeRia.GameItem;

public class TierModel
{
    public int Id { get; private set; }

    public string Name { get; private set; }

    public int BaseProgress { get; set; }

    public int Progress { get; set; }

    public int MaxProgress { get; private set; }

    public List<RewardItem> MidRewards { get; private set; }

    public RewardItem FinalReward { get; private set; }

    public TierModel(EventDailyWinRewardData data)
    {
        // Null or non-stage data leaves every property at its default, with MidRewards and
        // FinalReward null.
        if (data == null || !data.IsStage)
        {
            return;
        }

        Id = data.m_Id;
        Name = data.m_Name;
        MaxProgress = data.MaxProgress;
        MidRewards = new List<RewardItem>(data.PreWinRewardDatas.Count);
        for (int i = 0; i < data.PreWinRewardDatas.Count; i++)
        {
            MidRewards.Add(data.PreWinRewardDatas[i].RewardItem);
        }
        FinalReward = data.RewardItem;
    }

    public TierModel()
    {
    }

    /// <summary>
    /// The copy is shallow: the clone shares the MidRewards list and the FinalReward object, while
    /// setting Progress on the clone leaves the source unchanged.
    /// </summary>
    public static TierModel Clone(TierModel model)
    {
        return new TierModel()
        {
            Id = model.Id,
            Name = model.Name,
            BaseProgress = model.BaseProgress,
            Progress = model.Progress,
            MaxProgress = model.MaxProgress,
            MidRewards = model.MidRewards,
            FinalReward = model.FinalReward,
        };
    }
	
}
