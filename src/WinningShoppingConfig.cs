/// <summary>
/// Prices of the lucky spin.
/// </summary>
public class WinningShoppingConfig
{
    /// <summary>
    /// Price type (DealMgr.CheckCanBuy: 0 coins, 1 gems).
    /// </summary>
    public enum Type
    {
        Coin = 0,
        Gem = 1,
    }
}
