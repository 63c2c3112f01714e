/*
 * Serves one accepted client on its own thread. Start launches OnProcess, which keeps checking the
 * stream; whenever bytes are waiting it reads up to 256 of them as ASCII, logs them and writes
 * back the packed test message from NetMgr. Close clears the loop flag and closes the client.
 */
using System;
using System.Threading;
using System.Net.Sockets;
using SGF;

public class TcpServerHandleThread {

    private Thread m_Thread;
    private TcpClient m_Client;
    private bool m_Processing = true;

    public TcpServerHandleThread(TcpClient client)
    {
        m_Client = client;
    }

    public void Start()
    {
        m_Thread = new Thread(new ThreadStart(OnProcess));
        m_Thread.Start();
    }

    public void OnProcess()
    {
        while (m_Processing)
        {
            NetworkStream stream = m_Client.GetStream();
            // Checking DataAvailable keeps Read from blocking, so the loop can notice m_Processing
            // turning false.
            if (stream.DataAvailable)
            {
                Byte[] data = new Byte[256];
                String responseData = String.Empty;

                Int32 bytes = stream.Read(data, 0, data.Length);
                responseData = System.Text.Encoding.ASCII.GetString(data, 0, bytes);
                this.LogWarning(" **** server accept form client data=" + responseData);

                Byte[] responseMess = NetMgr.GetTestMessage().Pack();
                stream.Write(responseMess, 0, responseMess.Length);
            }
        }
    }

    public void Close()
    {
        m_Processing = false;
        m_Client.Close();
    }
}
