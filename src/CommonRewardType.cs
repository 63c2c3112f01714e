/// <summary>
/// Ids of the three cue boxes (BoxData rows, from 0).
/// </summary>
public enum CommonRewardType
{
    Box_1 = 0,
    Box_2 = 1,
    Box_3 = 2,
}
