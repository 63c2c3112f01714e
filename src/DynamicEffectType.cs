/// <summary>
/// What a flying effect object carries; EMPTY marks a pooled object that is free.
/// </summary>
public enum DynamicEffectType
{
    EMPTY = 0,
    COIN = 1,
}
