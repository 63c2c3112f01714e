/// <summary>
/// Search condition: a type, an expression type, and up to two string operands.
/// </summary>
public class SearchCondition
{
    public int type;
    public int expressionType;
    public string value1 = "";
    public string value2 = "";

    public SearchCondition()
    {
    }
}
