/// <summary>
/// Store definitions.
/// </summary>
public class GlobeDefine
{
    /// <summary>
    /// Purchase item ids (PurchaseItemData rows; ids 0 to 5 are the coin packs).
    /// </summary>
    public enum Price
    {
        Coin_6 = 5,
    }
}
