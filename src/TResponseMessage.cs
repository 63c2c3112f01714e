/// <summary>
/// A reply's api number and raw content; NetConnect.send builds one with api -1 and null content
/// when no client exists.
/// </summary>
public class TResponseMessage
{
    public int api;
    public byte[] content;

    public TResponseMessage(int api, byte[] content)
    {
        this.api = api;
        this.content = content;
    }

}
