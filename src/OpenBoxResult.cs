/// <summary>
/// Result codes of a server reply (the reply's Result); 0 is success. The same name has the same value in
/// every result set, so the server answers each with one table.
/// </summary>
public enum OpenBoxResult
{
    OPERATION_OK = 0,
    OPERATION_REQUEST_INVALID = 2,
    OPERATION_FRAGMENT_INSTEAD = 8,
    OPERATION_LACK_FRAGMENT = 9,
}
