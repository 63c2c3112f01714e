/// <summary>
/// Purchase kind.
/// </summary>
public class BuyType
{
    public const int BUY_TYPE_BILLING = 0;
}
