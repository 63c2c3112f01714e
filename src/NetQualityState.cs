/// <summary>
/// Quality of the link, from best to worst; 0 means not rated yet.
/// </summary>
public enum NetQualityState
{
    NONE = 0,
    BEST = 1,
    GOOD = 2,
    BAD = 3,
    WORST = 4,
}
