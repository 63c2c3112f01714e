/// <summary>
/// Plain record of an integer type with target_id and value strings, empty by default.
/// </summary>
public class ComHandleRequestItem
{
    public int type;
    public string target_id = "";
    public string value = "";

    public ComHandleRequestItem()
    {
    }
}
