/// <summary>
/// Spin errors raised by the client itself.
/// </summary>
public enum SpinErrorCode
{
    GetResponeFromServerTimeout = -1,
}
