/*
 * Wraps RewardItem, built either from type, id and count or by copying those three fields from an
 * existing RewardItem.
 */
using PeldeRia.GameItem;

public class RewardItemModel : RewardItem
{
    public RewardItemModel(int type, int id, int num) : base(type, id, num)
    {
    }

    public RewardItemModel(RewardItem rewardItem) : base(rewardItem.Type, rewardItem.Id, rewardItem.Num)
    {
    }
}
