/// <summary>
/// Result codes of a server reply (the reply's Result); 0 is success. The same name has the same value in
/// every result set, so the server answers each with one table.
/// </summary>
public enum GetRewardResult
{
    OPERATION_OK = 0,
    OPERATION_REQUEST_INVALID = 2,
    OPERATION_HAS_EXIST = 5,
    OPERATION_NOT_OPEN = 6,
}
