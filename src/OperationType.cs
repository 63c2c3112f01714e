/// <summary>
/// What the operation response dialog is waiting on; the int passed to ShowOperationgResponseDlg
/// (DealMgr sends 0 for a purchase, 1 for a composed cue, 2 for a box ...).
/// </summary>
public enum OperationType
{
    BUY_ITEM = 0,
    GET_NEWCUE = 1,
    OPEN_BOX = 2,
    GET_REWARD = 3,
    SPIN = 4,
    GET_REWARD_GIFT = 5,
    FACEBOOK_LINK = 6,
    FACEBOOK_UNLINK = 7,
    CUE_CHARGE = 8,
}
