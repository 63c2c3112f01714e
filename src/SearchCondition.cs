/// <summary>
/// Search record: type code (TypeSearchEnum.NAME is 0), expression type, two strings empty by
/// default.
/// </summary>
public class SearchCondition
{
    /// <summary>
    /// Search types of type.
    /// </summary>
    public class TypeSearchEnum
    {
        public const int NAME = 0;
    }

    public int type;
    public int expressionType;
    public string value1 = "";
    public string value2 = "";

    public SearchCondition()
    {
    }
}
