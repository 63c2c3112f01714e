/// <summary>
/// Device quality level; the levels are 100 apart (QualityManager steps down by 100).
/// </summary>
public enum Quality
{
    Worst = 0,
    Low = 100,
    Medium = 200,
    High = 300,
}
