/*
 * One queued request with its retry logic. The fields carry what TcpThreadSending serializes, and
 * callBack passes a response to the listener only when it accepts that api. resend re-queues the
 * request through NetManager until the retry limit is used up.
 */
using System;


public class TRequestMessage
{
    public static int TIME_OUT_DEFAULT = 1000;

    public int api;
    public long transaction_id;
    public bool handle_time_out;
    public bool quiet;
    public byte[] request;
    public SocketCallBack call_back_listener;
    public int time_time_out = TIME_OUT_DEFAULT;

    private int resend_count = 0;
    public void callBack(TResponseMessage msg)
    {
        if (call_back_listener == null)
        {
            return;
        }

        if (call_back_listener.accept(msg.api))
        {
            call_back_listener.socketCallBack(this, msg);
        }
    }

    /// <summary>
    /// resend_count is only ever incremented, so calls 1 to 3 re-queue the request and return true.
    /// The fourth call closes the connection non-quietly and returns false, and an exception while
    /// re-queuing also returns false.
    /// </summary>
    public bool resend()
    {

        resend_count++;
        UnityEngine.Debug.Log("=== request message resending "+api+ " resendcount:"+resend_count+" ...");
        if (resend_count > 3)
        {
            NetManager.getInstance().Close_Connection(false);
            return false;
        }
        else
        {
            try
            {
                NetManager.getInstance().send(this);
                return true;
            }
            catch (Exception)
            {
            }
        }
        return false;
    }
}
