/*
 * Holds one prize slot of the wheel, copied from a SlotData record by Init and exposed through
 * read-only properties. The integer type and level fields are cast directly to the enums, so the
 * record's numbers must match the enum values.
 */
using UnityEngine;

public class Slot3dItem
{
    public enum ItemType
    {
        Coin = 0,
        Gem = 1,
        FreeSpin = 3,
        Box = 12, Cue = 13,
    }

    public enum ItemLevel
    {
        White = 0,
        Green = 1,
        Purple = 2,
        Yellow = 3,
    }
    public ItemType Type { get { return type; } }
    public int AwardNum { get { return awardNum; } }
    public int SubId { get { return subId; } }
    public int Id { get { return id; } }
    public ItemLevel Level { get { return level; } }

    int awardNum; // Coin or Gem
    SlotData data;
    int id;
    int subId;
    ItemType type;
    ItemLevel level;

    public void Init(SlotData slotData)
    {
        data = slotData;
        id = data.id;
        type = (ItemType)data.m_Type;
        subId = slotData.m_SubId;
        awardNum = data.m_Num;
        level = (ItemLevel)data.m_level;
    }
}
