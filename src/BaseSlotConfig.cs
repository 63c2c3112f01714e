/// <summary>
/// Slot wheel items (SlotData rows).
/// </summary>
public class BaseSlotConfig
{
    /// <summary>
    /// Item type of a slot row and of a spin reward; the values of EnumRewardType.
    /// </summary>
    public enum Type
    {
        Cue = (int)EnumRewardType.CUE,
        Fragment = (int)EnumRewardType.CUE_FRAGMENT,
    }
}
