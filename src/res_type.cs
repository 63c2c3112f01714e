/// <summary>
/// Mail operation, sent with HandleMailsRequest and echoed in the reply's Type.
/// </summary>
public class res_type
{
    public const int MAIL_HAVE_READ = 0;
    public const int MAIL_GET_ATTACH = 1;
    public const int MAIL_DELETE = 2;
}
