/// <summary>
/// Plain data pair of an integer id and num, both set at construction.
/// </summary>
public class ActivityGoodsDealItem
{
    public int id;
    public int num;

    public ActivityGoodsDealItem(int id, int num)
    {
        this.id = id;
        this.num = num;
    }
}
