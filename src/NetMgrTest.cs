/*
 * Local loopback test harness. Constructing it creates a plain TcpClient and a TestTcpServer,
 * Connect dials the first localhost address, and SendMessge and ReadMessage exchange short ASCII
 * text over that socket. Instance keeps one shared object, Update drives the server's accept loop,
 * and Colse shuts down the client, then the server.
 */
using System;
using System.Net;
using System.Net.Sockets;
using SGF;


public class NetMgrTest {

    public static NetMgrTest g_Instance;

    private TcpClient m_TcpClient;

    private IPAddress m_IpAddress = IPAddress.Parse("127.0.0.1");
    /// <summary>
    /// This is the same port RenvoRa.TcpClient dials.
    /// </summary>
    private int m_Port = 5678;

    //server
    private TestTcpServer ttServer;

    public NetMgrTest()
    {
        m_TcpClient = new TcpClient();
        CreateTestServer();
    }

    public static NetMgrTest Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new NetMgrTest();
        }
        return g_Instance;
    }
    public void CreateTestClient()
    {
    }
    public bool Connect()
    {
        // The first resolved localhost address replaces the field's initial value before every
        // connect attempt.
        IPHostEntry localHost = Dns.GetHostEntry("localhost");
        m_IpAddress = localHost.AddressList[0];
        try
        {
            // Only SocketException is caught and logged, and that path returns false.
            m_TcpClient.Connect(m_IpAddress, m_Port);
            if (m_TcpClient.Connected)
            {
                return true;
            }
        }
        catch (SocketException e)
        {
            UnityEngine.Debug.Log(" error=" + e.ToString());
        }
        return false;
    }
    public void SendMessge()
    {
        if (!m_TcpClient.Connected)
            return;

        string sendString = "Hello ~~";
        Byte[] data = System.Text.Encoding.ASCII.GetBytes(sendString);
        NetworkStream stream = m_TcpClient.GetStream();
        stream.Write(data, 0, data.Length);
    }
    public void ReadMessage()
    {
        if (!m_TcpClient.Connected)
            return;

        Byte[] data = new Byte[256];
        String responseData = String.Empty;

        NetworkStream stream = m_TcpClient.GetStream();
        // Checking DataAvailable keeps the call from blocking: with nothing buffered it returns
        // without reading. One read takes at most 256 bytes, so longer replies arrive over several
        // calls.
        if (stream.DataAvailable)
        {
            Int32 bytes = stream.Read(data, 0, data.Length);
            responseData = System.Text.Encoding.ASCII.GetString(data, 0, bytes);
        }
    }
    /// <summary>
    /// Runs the server's OnListenning on the calling thread; that loop keeps accepting clients for
    /// as long as the server is processing.
    /// </summary>
    public void Update()
    {
        if (ttServer != null)
        {
            ttServer.OnListenning();
        }
    }

    /// <summary>
    /// Closes the client socket first, then the test server and its handler threads.
    /// </summary>
    public void Colse()
    {
        if (m_TcpClient != null)
        {
            m_TcpClient.Close();
        }

        if (ttServer != null)
        {
            ttServer.Close();
        }
    }

    public void CreateTestServer()
    {
        ttServer = new TestTcpServer();
        ttServer.CreateListener();
    }
}
