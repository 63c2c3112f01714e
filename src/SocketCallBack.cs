/// <summary>
/// Listener of the old NetConnect layer: told of each response whose code it accepts.
/// </summary>
public interface SocketCallBack
{
    bool accept(int api);

    void socketCallBack(TRequestMessage request, TResponseMessage response);
}
