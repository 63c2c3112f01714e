/*
 * Test server that accepts clients and gives each one a TcpServerHandleThread. OnListenning blocks
 * on AcceptTcpClient in a loop, starts a handler for each connection and keeps it in
 * handleThreads. It runs either on the caller's thread or on the thread CreateThread starts. Close
 * shuts every handler, then stops listening.
 */
using System.Collections.Generic;
using System.Threading;
using SGF;
using System.Net.Sockets;

public class TestTcpServer 
{
    private TcpListener m_TcpListener;
    private Thread th;

    private TcpClient client;

    private List<TcpServerHandleThread> handleThreads = new List<TcpServerHandleThread>();
    private bool processing = true;

    public TestTcpServer()
    {
    }

    public void CreateListener()
    {
    }

    private void CreateThread()
    {
        th = new Thread(new ThreadStart(OnListenning));
        th.Start();
        // The short sleep gives the new thread time to start before the log line.
        Thread.Sleep(10);
        UnityEngine.Debug.Log(" **** create server listen thread ****");
    }

    public void OnListenning()
    {

            while (processing)
            {
                try
                {
                    client = m_TcpListener.AcceptTcpClient();
                    TcpServerHandleThread thread = new TcpServerHandleThread(client);
                    thread.Start();
                    handleThreads.Add(thread);
                    UnityEngine.Debug.Log(" server create connection");
                }
                catch (SocketException e)
                {
                    // A socket error is logged, and the loop tries again while processing stays
                    // true.
                    UnityEngine.Debug.Log("error:" + e.Message);
                }
            }
    }

    public void Close()
    {
        if (handleThreads != null)
        {
            for (int i = 0; i < handleThreads.Count;i++)
            {
                handleThreads[i].Close();
            }
            handleThreads.Clear();
        }
        // processing is cleared before Stop because stopping the listener makes a blocked
        // AcceptTcpClient throw SocketException. The catch logs it, and the loop then sees the
        // flag and exits.
        processing = false;

        if (m_TcpListener != null)
        {
            m_TcpListener.Stop();
        }
    }
}
