/// <summary>
/// One page of the in-match chat group (words or emoji).
/// </summary>
public interface IChatTab
{
    void Init(ChatGroupCtr chatGroupCtr);

    void Show();

    void Hide();
}
