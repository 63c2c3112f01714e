/// <summary>
/// Codes of the lucky spin (SlotGroupCtr).
/// </summary>
public class GlobalDefSC
{
    /// <summary>
    /// Spin reply result; a consolation is the gift given instead of an item already owned, the
    /// same value as OpenBoxResult.OPERATION_FRAGMENT_INSTEAD. A timeout is raised by the client.
    /// </summary>
    public enum RESULT
    {
        OK = 0,
        ERR_CONSOLATION = (int)OpenBoxResult.OPERATION_FRAGMENT_INSTEAD,
        ERR_TIMEOUT = -1,
    }

    public enum Sound
    {
        TICK = SoundManager.button_click_ID,
    }
}
