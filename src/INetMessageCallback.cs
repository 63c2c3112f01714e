/// <summary>
/// A scene's handler of server messages; NetMgr hands each received message to the handler of
/// the current scene when it accepts the code.
/// </summary>
public interface INetMessageCallback
{
    bool Accept(int api);

    void HandleMessage(RenvoRa.NetMessage responseMsg);
}
