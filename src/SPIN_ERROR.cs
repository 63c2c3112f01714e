/// <summary>
/// Spin reply results besides 0; a used-up daily free chance is still played as a spin.
/// </summary>
public class SPIN_ERROR
{
    public const int DAILY_FREE_CHANCE_NOT_VALID = 11;
}
