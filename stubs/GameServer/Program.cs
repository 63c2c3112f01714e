// Stand-in for the game's server: a TCP listener on 127.0.0.1 with the client's framing, and HTTP for its resource files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using Google.ProtocolBuffers;
using com.zenradex.proto;

namespace GameServer
{
    /// <summary>
    /// Result codes of a reply, the values of the client's BuyItemResult / SpinResult (0 is success).
    /// </summary>
    public static class Result
    {
        public const int OPERATION_OK = (int)BuyItemResult.OPERATION_OK;
        public const int OPERATION_FAILD = (int)SpinResult.OPERATION_FAILD;
        public const int OPERATION_REQUEST_INVALID = (int)BuyItemResult.OPERATION_REQUEST_INVALID;
        public const int OPERATION_LACK_CHIP = (int)BuyItemResult.OPERATION_LACK_CHIP;
        public const int OPERATION_LACK_GOLD = (int)BuyItemResult.OPERATION_LACK_GOLD;
        public const int OPERATION_HAS_EXIST = (int)BuyItemResult.OPERATION_HAS_EXIST;
        public const int OPERATION_NOT_OPEN = (int)BuyItemResult.OPERATION_NOT_OPEN;
        public const int OPERATION_NOT_SELL = (int)BuyItemResult.OPERATION_NOT_SELL;
        public const int STATUS_ERROR = Var.STATUS_ERROR;
    }

    public class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5678;
            Server.g_HttpPort = port + 1;
            ResourceHost.Start(Server.g_HttpPort);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("game server stand-in on 127.0.0.1:" + port + ", resources on http://127.0.0.1:" + Server.g_HttpPort + "/");
            Thread console = new Thread(ReadCommands);
            console.IsBackground = true;
            console.Start();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Session(client).Start();
            }
        }

        /// <summary>
        /// Lines typed on standard input: `notice TEXT` pushes a notice to each player online.
        /// </summary>
        private static void ReadCommands()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (!line.StartsWith("notice "))
                {
                    continue;
                }
                CCNotice notice = CCNotice.CreateBuilder().SetType(0).SetTitle("NOTICE").SetDsp(line.Substring(7)).Build();
                lock (Server.g_Lock)
                {
                    foreach (Player p in Server.g_Players.Values)
                    {
                        if (p.Online) p.m_Session.Send(RenvoRa.ApiCode.API_NOTICE_RESPONSE, notice);
                    }
                }
            }
        }
    }

    /// <summary>
    /// One client connection. Requests arrive as [int32 L][int32 api][int64 transaction id][body] with L
    /// counting what follows it (RequestMessage.PackWithLength); answers go out as [int32 L][int32 code][body]
    /// with L = 4 + body (ReceiveThread). All numbers big-endian.
    /// </summary>
    public class Session
    {
        private TcpClient m_Client;
        private NetworkStream m_Stream;
        public bool m_Open = true;
        public Player m_Player;
        public long m_TransactionId;
        public List<KeyValuePair<int, byte[]>> m_Pending = new List<KeyValuePair<int, byte[]>>();

        public Session(TcpClient client)
        {
            m_Client = client;
            m_Client.NoDelay = true;
            m_Stream = client.GetStream();
        }

        public void Start()
        {
            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Run()
        {
            try
            {
                byte[] head = new byte[4];
                while (ReadFull(head, 4))
                {
                    int length = ReadInt(head, 0);
                    if (length < 12)
                    {
                        break;
                    }
                    byte[] frame = new byte[length];
                    if (!ReadFull(frame, length))
                    {
                        break;
                    }
                    int api = ReadInt(frame, 0);
                    long transactionId = ((long)(uint)ReadInt(frame, 4) << 32) | (uint)ReadInt(frame, 8);
                    byte[] body = new byte[length - 12];
                    Array.Copy(frame, 12, body, 0, body.Length);
                    lock (Server.g_Lock)
                    {
                        m_TransactionId = transactionId;
                        Handlers.Handle(this, api, body);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("connection error: " + e.Message);
            }
            lock (Server.g_Lock)
            {
                m_Open = false;
                if (m_Player != null && m_Player.m_Session == this)
                {
                    m_Player.m_LogoutTime = Server.Now();
                    Handlers.OnLeave(m_Player);
                }
            }
            m_Client.Close();
        }

        /// <summary>
        /// Cuts the link from this side, as a server going away does.
        /// </summary>
        public void Close()
        {
            m_Client.Close();
        }

        private bool ReadFull(byte[] buffer, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = m_Stream.Read(buffer, got, count - got);
                if (n <= 0)
                {
                    return false;
                }
                got += n;
            }
            return true;
        }

        private static int ReadInt(byte[] b, int at)
        {
            return b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3];
        }

        private static void WriteInt(byte[] b, int at, int value)
        {
            b[at] = (byte)(value >> 24);
            b[at + 1] = (byte)(value >> 16);
            b[at + 2] = (byte)(value >> 8);
            b[at + 3] = (byte)value;
        }

        /// <summary>
        /// Another login of the same player: this link gets the kick-off, then is closed.
        /// </summary>
        public void Kick()
        {
            Send(RenvoRa.ApiCode.API_KICKOFF_RESPONSE, Handlers.Error("logged in elsewhere"));
            m_Open = false;
            m_Client.Close();
        }

        /// <summary>
        /// Sends one frame. A message with no field set has an empty body (L = 4), which the client reads as
        /// that message with every field unset.
        /// </summary>
        public void Send(int code, IMessageLite message)
        {
            byte[] body = (byte[])message.GetType().GetMethod("ToByteArray", Type.EmptyTypes).Invoke(message, null);
            byte[] frame = new byte[8 + body.Length];
            WriteInt(frame, 0, 4 + body.Length);
            WriteInt(frame, 4, code);
            Array.Copy(body, 0, frame, 8, body.Length);
            try
            {
                if (m_Open)
                {
                    m_Stream.Write(frame, 0, frame.Length);
                    m_Stream.Flush();
                }
            }
            catch (IOException)
            {
                m_Open = false;
            }
            Console.WriteLine("  -> " + code + " " + message.GetType().Name + " (" + body.Length + " bytes)");
        }
    }

    /// <summary>
    /// What all connections share: the players by id, one lock that every request is handled under, the clock.
    /// </summary>
    public static class Server
    {
        public static readonly object g_Lock = new object();
        public static Dictionary<string, Player> g_Players = new Dictionary<string, Player>();
        public static Random g_Random = new Random();
        public static int g_HttpPort;
        private static int g_NextId = 10000;

        public static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public static int WeekId()
        {
            return (int)((Now() / 1000 / 86400 + 3) / 7);
        }

        /// <summary>
        /// Milliseconds to the end of the week (Monday 00:00 UTC).
        /// </summary>
        public static long WeekLeftTime()
        {
            long weekMs = 7L * 86400 * 1000;
            long start = (WeekId() * 7L - 3) * 86400 * 1000;
            return start + weekMs - Now();
        }

        public static Player Find(string id)
        {
            Player p;
            if (id != null && g_Players.TryGetValue(id, out p))
            {
                return p;
            }
            return null;
        }

        public static Player NewPlayer(bool ai)
        {
            string id = (g_NextId++).ToString();
            Player p = new Player(id);
            p.m_IsAi = ai;
            g_Players[id] = p;
            return p;
        }

        /// <summary>
        /// Computer players: match opponents, tournament rivals, search results and rank rows.
        /// </summary>
        public static Player NewAi(int lv)
        {
            string[] names = { "Ace", "Cushion", "Bank", "Spin", "Break", "Pocket", "Rail", "Chalk" };
            Player ai = NewPlayer(true);
            ai.m_Name = names[g_Random.Next(names.Length)] + " " + ai.m_Id;
            List<Dictionary<string, string>> exp = Table.Get("Exp").m_Rows;
            for (int i = 0; i < lv; i++) ai.m_Exp += i < exp.Count ? Table.Int(exp[i], "m_Value") : 1000;
            ai.m_Exp += g_Random.Next(50);
            ai.m_IconId = g_Random.Next(8);
            ai.m_WeeklyWinnings = g_Random.Next(0, 50) * 1000;
            ai.m_LastWeeklyWinnings = g_Random.Next(0, 50) * 1000;
            ai.m_WeekPlayed = true;
            ai.m_Coin = g_Random.Next(1, 200) * 1000;
            int cue = 1 + g_Random.Next(5);
            ai.AddItem(10, cue, 1);
            ai.m_CueId = cue;
            return ai;
        }

        public static void EnsureAis()
        {
            int count = 0;
            foreach (Player p in g_Players.Values)
            {
                if (p.m_IsAi) count++;
            }
            for (; count < 12; count++)
            {
                NewAi(g_Random.Next(20));
            }
        }
    }

    /// <summary>
    /// Serves the resource files that the login reply lists, on loopback. Each file is packed the way
    /// AssetUpdateManager unpacks it: 5 LZMA property bytes, the 8-byte little-endian unpacked size, the stream.
    /// </summary>
    public static class ResourceHost
    {
        public class Packed
        {
            public string m_Name;
            public int m_RsType;
            public byte[] m_Data;
            public string m_Md5;
        }

        public static List<Packed> g_Files = new List<Packed>();

        public static void Start(int port)
        {
            // One small blank texture (RsTypeType 3) so the client's download path runs.
            Add("blank_texture.png", 3, new byte[64]);

            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = http.GetContext();
                    string name = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.TrimStart('/'));
                    Packed file = g_Files.Find(f => f.m_Name == name);
                    if (file == null)
                    {
                        context.Response.StatusCode = 404;
                    }
                    else
                    {
                        context.Response.ContentType = "application/octet-stream";
                        context.Response.ContentLength64 = file.m_Data.Length;
                        context.Response.OutputStream.Write(file.m_Data, 0, file.m_Data.Length);
                    }
                    context.Response.Close();
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private static void Add(string name, int rsType, byte[] content)
        {
            MemoryStream output = new MemoryStream();
            SevenZip.Compression.LZMA.Encoder encoder = new SevenZip.Compression.LZMA.Encoder();
            encoder.WriteCoderProperties(output);
            output.Write(BitConverter.GetBytes((long)content.Length), 0, 8);
            encoder.Code(new MemoryStream(content), output, content.Length, -1, null);
            byte[] data = output.ToArray();
            string md5 = Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant();
            g_Files.Add(new Packed() { m_Name = name, m_RsType = rsType, m_Data = data, m_Md5 = md5 });
        }

        public static IEnumerable<CCFileItem> Items()
        {
            foreach (Packed file in g_Files)
            {
                yield return CCFileItem.CreateBuilder().SetName(file.m_Name).SetMd5(file.m_Md5)
                    .SetUrl("http://127.0.0.1:" + Server.g_HttpPort + "/" + file.m_Name)
                    .SetType(0).SetDownType(0).SetRsTypeType(file.m_RsType).SetRsSize(file.m_Data.Length).Build();
            }
        }
    }
}
