/// <summary>
/// Result codes of a server reply (the reply's Result); 0 is success. The same name has the same value in
/// every result set, so the server answers each with one table.
/// </summary>
public enum ComposeCueResult
{
    OPERATION_OK = 0,
    OPERATION_FAILD = 1,
    OPERATION_REQUEST_INVALID = 2,
}
