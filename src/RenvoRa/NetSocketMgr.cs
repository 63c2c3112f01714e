/*
 * Owns one stream socket connection and the thread pair that moves messages through it. Connect or
 * ReConnect closes any old connection and begins an asynchronous connect, returning true once it
 * has started; the outcome reaches BaseNetMgr through ConnectSuccess or ConnectFailed. On success
 * a SendThread drains m_SendMessages into a NetworkStream and a ReceiveThread fills
 * m_ReceiveMessages from it. Both queues are created once in the constructor and handed to each
 * new thread pair, so queued messages survive a reconnect; every side locks the queue object
 * itself.
 */
using UnityEngine;
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using SGF;
namespace RenvoRa
{
    public class NetSocketMgr
    {
        BaseNetMgr m_BaseNetMgr;

        string m_Server = string.Empty;
        int m_Port = 5678;
        ProtocolType m_ProtocolType;
        Socket m_Socket;
        NetworkStream m_netWorkStream;

        Queue<NetMessage> m_SendMessages;
        Queue<NetMessage> m_ReceiveMessages;

        SendThread m_SendThread;
        ReceiveThread m_ReceiveThread;
        public BaseNetMgr.Delegate_BaseNetMgr delegate_OnConnectFinish;

        /// <summary>
        /// Becomes CONNECTEDSUCESS only in ConnectCallback after the threads start; Close resets it
        /// to NONE and a failed EndConnect sets CONNECTEDFAILED.
        /// </summary>
        private ConnectState m_ConnectState;

        /// <summary>
        /// Cached DNS result for the named server; reused by later connects and cleared when
        /// resolution throws.
        /// </summary>
        private IPHostEntry m_HostEntry;

        public NetSocketMgr(BaseNetMgr baseNetMgr)
        {
            m_BaseNetMgr = baseNetMgr;
            m_SendMessages = new Queue<NetMessage>();
            m_ReceiveMessages = new Queue<NetMessage>();
            m_ConnectState = ConnectState.NONE;
        }

        public bool Connected
        {
            get
            {
                return m_Socket != null && m_Socket.Connected;
            }
        }


        private bool IsConnectedSuccess
        {
            get
            {
                return ConnectState.CONNECTEDSUCESS == m_ConnectState;
            }
        }

        public bool Connect(string server, int port, ProtocolType type)
        {
            // Close runs first so the old socket is replaced and any pending connect callback for
            // it is ignored.
            Close();
            m_Server = server;
            m_Port = port;
            m_ProtocolType = type;
            return _Connect();
        }

        public bool ReConnect()
        {
            // Reuses the server, port and protocol from the last Connect.
            Close();
            return _Connect();
        }

        private bool _Connect()
        {
            try
            {
                // Only this exact host name goes through DNS; any other server string must parse
                // as an IP address, or Parse throws and false is returned.
                if (m_Server == "server.example")
                {
                    if (m_HostEntry != null)
                    {
                        return StartConnectByHostEntry();
                    }
                    // Returns true once lookup has started; the connect itself begins in
                    // GetHostEntryCallback.
                    return this.DoGetHostEntryAsync(m_Server);
                }

                IPAddress ipAddress = IPAddress.Parse(m_Server);
                return StartConnect(ipAddress);


            }
            catch (Exception e)
            {
                this.Log("[ *** NetSocketMgr *** ]:**** connect error **** e:" + e.ToString());
            }
            return false;
        }


        private bool StartConnect(IPAddress ip)
        {
            try
            {

                IPEndPoint ipe = new IPEndPoint(ip, m_Port);
                // The socket takes the family of the chosen address, so IPv4 and IPv6 addresses
                // from DNS or Parse both connect.
                m_Socket = new Socket(ip.AddressFamily, SocketType.Stream, m_ProtocolType);
                // The callback receives this socket as its state so it can tell whether the socket
                // is still the current one.
                m_Socket.BeginConnect(ipe, new AsyncCallback(ConnectCallback), m_Socket);

                return true;
            }
            catch (Exception e)
            {
                this.Log("[ *** NetSocketMgr *** ]:**** connect error **** e:" + e.ToString());
            }

            return false;
        }

        private bool StartConnectByHostEntry()
        {
            if (m_HostEntry == null)
            {
                return false;
            }
            int ipCount = m_HostEntry.AddressList.Length;
            for (int i = 0; i < ipCount; i++)
            {
                this.Log(" ip" + i + " =" + m_HostEntry.AddressList[i].ToString());
            }
            System.Random ran = new System.Random();
            // Picks one resolved address at random; with three addresses the index is 0, 1 or 2.
            IPAddress ipAdress = m_HostEntry.AddressList[ran.Next(0, ipCount)];

            this.Log("select ip=" + ipAdress.ToString());

            return StartConnect(ipAdress);
        }


        public bool DoGetHostEntryAsync(string hostname)
        {
            try
            {
                Dns.BeginGetHostEntry(hostname, new AsyncCallback(GetHostEntryCallback), this);
                return true;
            }
            catch (Exception e)
            {
                m_HostEntry = null;
                this.Log("[ *** NetSocketMgr *** ]:**** dns error **** e:" + e.ToString());
            }

            return false;
        }
        /// <summary>
        /// Runs on a thread-pool thread. When StartConnectByHostEntry returns false the cached
        /// entry is kept, while an exception clears it; either way ConnectFailed is called.
        /// </summary>
        public void GetHostEntryCallback(IAsyncResult ar)
        {
            try
            {
                m_HostEntry = Dns.EndGetHostEntry(ar);
                if (!this.StartConnectByHostEntry())
                {
                    m_BaseNetMgr.ConnectFailed();
                }
            }
            catch (Exception e)
            {
                m_HostEntry = null;
                this.Log("[ *** NetSocketMgr *** ]:**** connect error **** e:" + e.ToString());
                m_BaseNetMgr.ConnectFailed();
            }
        }

        /// <summary>
        /// Blocking variant: resolves the named host synchronously, always creates an IPv4 socket
        /// and then starts the same asynchronous connect.
        /// </summary>
        private bool _Connect_Sync()
        {
            try
            {
                IPAddress ipAddress;
                if (m_Server == "server.example")
                {
                    IPHostEntry ipHostEntry = Dns.GetHostEntry(m_Server);
                    int ipCount = ipHostEntry.AddressList.Length;
                    for (int i = 0; i < ipCount; i++)
                    {
                        this.Log(" ip" + i + " =" + ipHostEntry.AddressList[i].ToString());
                    }
                    System.Random ran = new System.Random();
                    ipAddress = ipHostEntry.AddressList[ran.Next(0, ipCount)];
                    this.Log("select ip=" + ipAddress.ToString());
                }
                else
                {
                    ipAddress = IPAddress.Parse(m_Server);
                }
                IPEndPoint ipe = new IPEndPoint(ipAddress, m_Port);
                m_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, m_ProtocolType);
                m_Socket.BeginConnect(ipe, new AsyncCallback(ConnectCallback), m_Socket);
                this.LogWarning("[ *** NetSocketMgr **** ]:  start connect ip=" + m_Server + " ****");
                return true;
            }
            catch (Exception e)
            {
                this.Log("[ *** NetSocketMgr *** ]:**** connect error **** e:" + e.ToString());
            }
            return false;
        }

        private void ConnectCallback(IAsyncResult ar)
        {
            Socket socket = ar.AsyncState as Socket;
            if (socket != m_Socket)
            {
                // A connect begun on a socket that has since been closed or replaced is ignored.
                try
                {
                    if (socket != null)
                    {
                        // EndConnect is still called to complete the stale operation, and its
                        // exception is swallowed.
                        socket.EndConnect(ar);
                    }
                }
                catch (Exception)
                {
                }
                return;
            }
            try
            {
                this.LogWarning(" *** close thread  IsConnectedSuccess ***" + IsConnectedSuccess);
                m_Socket.EndConnect(ar);
                // Tears down the previous thread pair and stream only when the last connect had
                // succeeded and Close has not reset the state since.
                if (IsConnectedSuccess)
                {
                    m_SendThread.Close();
                    m_ReceiveThread.Close();
                    m_netWorkStream.Close();
                    this.LogWarning(" *** close thread ***");
                }
                // Both threads share this one stream and the long-lived queues.
                m_netWorkStream = new NetworkStream(m_Socket);
                m_SendThread = new SendThread(m_SendMessages, m_netWorkStream);
                m_SendThread.Start();
                m_ReceiveThread = new ReceiveThread(m_ReceiveMessages, m_netWorkStream);
                m_ReceiveThread.Start();
                // ConnectSuccess is called before the state changes to CONNECTEDSUCESS.
                m_BaseNetMgr.ConnectSuccess();
                m_ConnectState = ConnectState.CONNECTEDSUCESS;
                this.LogWarning("[ **** NetSocketMgr **** ]:**** connect susccess ****");
            }
            catch (Exception e)
            {
                // Reached when EndConnect reports failure or the stream or threads cannot be
                // created.
                m_BaseNetMgr.ConnectFailed();
                m_ConnectState = ConnectState.CONNECTEDFAILED;
                this.Log("[ *** NetSocketMgr *** ]:**** connect callback error **** e:" + e.ToString());
            }
        }

        /// <summary>
        /// The threads only get a stop flag and leave their loops at their next check; nulling
        /// m_Socket makes a late ConnectCallback for the old socket take the ignore path.
        /// </summary>
        public void Close()
        {
            if (m_SendThread != null)
            {
                m_SendThread.Close();
            }
            if (m_ReceiveThread != null)
            {
                m_ReceiveThread.Close();
            }
            if (m_netWorkStream != null)
            {
                m_netWorkStream.Close();
            }
            if (m_Socket != null)
            {
                m_Socket.Close();
                m_Socket = null;
            }
            m_ConnectState = ConnectState.NONE;
        }

        /// <summary>
        /// Also discards unsent and unread messages; a later Connect reuses the same emptied
        /// queues.
        /// </summary>
        public void Dispose()
        {
            Close();
            if (m_SendMessages != null)
            {
                m_SendMessages.Clear();
            }
            if (m_ReceiveMessages != null)
            {
                m_ReceiveMessages.Clear();
            }
        }

        public void Send(NetMessage message)
        {
            // Locks the same queue the SendThread locks, so this waits while a message is being
            // written.
            lock (m_SendMessages)
            {
                m_SendMessages.Enqueue(message);
            }
        }

        public NetMessage OnMessage()
        {
            // Returns null when nothing has arrived, otherwise the oldest received message.
            if (m_ReceiveMessages.Count < 1) return null;
            lock (m_ReceiveMessages)
            {
                return m_ReceiveMessages.Dequeue();
            }
        }


        /// <summary>
        /// 判断套接字是否连接,可以通过判断 返回true 不代表可以收发数据只能说已连接
        /// </summary>
        /// <returns>True if connected</returns>
        private bool IsSocketConnected()
        {
            bool networkUp = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            //检查网络是否通信
            if (!networkUp)
            {
                //网络通信中断，直接返回连接断开
                return false;
            }

            bool connection = true;
            // The socket's blocking mode is saved here and restored in finally, so the probe
            // leaves it as it found it.
            bool blockingState = m_Socket.Blocking;
            try
            {
                byte[] tmp = new byte[1];

                //设置Socket非阻塞模式
                m_Socket.Blocking = false;

                //当设置了非阻塞模式的时候，如果判定成功的话，那么就会发送成功
                m_Socket.Send(tmp, 0, 0);
                connection = true;
                this.LogWarning("------ =" + 1111);
            }
            catch (SocketException e)
            {
                //异常可能是连接断开或当前处于非阻塞状态
                // 如果套接字当前处于非阻塞模式，则返回10035 '无法将套接字标记为阻塞模式，因为它是非阻塞的。'
                if (e.NativeErrorCode.Equals(10035))
                {
                    connection = true;
                    this.LogWarning("------ is =" + 2222);
                }
                else
                {
                    // Any other socket error counts as disconnected.
                    connection = false;
                    this.LogWarning("------ is =" + 33333);
                }

            }
            finally
            {
                //状态还原
                m_Socket.Blocking = blockingState;
            }

            return connection;
        }

        /// <summary>
        /// 判断是否连接
        /// </summary>
        public static bool IsConnected(Socket socket)
        {
            try
            {
                // Poll waits up to 1000 microseconds; a socket that reports readable with no bytes
                // available has been closed by the peer, so that case returns false.
                bool isConn = !((socket.Poll(1000, SelectMode.SelectRead) && (socket.Available == 0)));
                if (!isConn)
                {
                    Debuger.LogError(" [ *** NetSocketMgr ***] : check connect not connect...");
                }
                return isConn;
            }
            catch (SocketException)
            {
                Debuger.LogError(" [ *** NetSocketMgr ***] : check connect exception");
                return false;
            }
        }
    }
}
