/// <summary>
/// State of the login; LOGIN_ST_SUCESSED is another name of SUCCEED.
/// </summary>
public enum LoginState
{
    NONE = 0,
    SUCCEED = 1,
    FAILED = 2,
    LOGIN_ST_SUCESSED = SUCCEED,
}
