/// <summary>
/// Connection listener of the old NetConnect layer; content is null for an empty body.
/// </summary>
public interface TcpCallBack
{
    void onConnectionLost();

    void onMessageReceived(int api, byte[] content);
}
