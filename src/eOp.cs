/// <summary>
/// Result of a friend reply; 0 is success.
/// </summary>
public enum eOp
{
    OpSuccess = 0,
}
