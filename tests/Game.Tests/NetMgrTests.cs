/*
 * Runs the client networking against a loopback TcpListener that plays the server, with
 * POOL_SERVER_HOST and POOL_SERVER_PORT pointing the client at it. The test side reads
 * length-prefixed frames with ReadExactly and ReadFrame and writes replies built by ResponseFrame.
 * Pump drives NetMgr.Update, so the client sends and dispatches on the test thread. Request frames
 * carry a 16-byte header of length, API code and an 8-byte transaction id, while response frames
 * carry only length and code. The environment, the listener and the singleton's socket are
 * restored or released in finally.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using com.zenradex.proto;
using RenvoRa;
using Xunit;

/// <summary>
/// NetMgr against a listener on loopback that plays the server: the address setting points at
/// it, it reads the client's frames and writes frames back.
/// </summary>
[Collection("Engine")]
public class NetMgrTests
{
    /// <summary>
    /// Calls Update every 10 ms until done returns true or 5 s pass. Callers assert afterwards, so
    /// a timeout shows up as a failed assert rather than a hang.
    /// </summary>
    private static void Pump(NetMgr net, Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < 5000)
        {
            net.Update();
            Thread.Sleep(10);
        }
    }

    private static byte[] ReadExactly(NetworkStream stream, int count)
    {
        byte[] buffer = new byte[count];
        int read = 0;
        // NetworkStream.Read may return fewer bytes than asked for, so this loops; a return of 0
        // means the peer closed.
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            Assert.True(n > 0, "the client closed the connection");
            read += n;
        }
        return buffer;
    }

    /// <summary>
    /// One request frame, its length field included.
    /// </summary>
    private static byte[] ReadFrame(NetworkStream stream)
    {
        byte[] length = ReadExactly(stream, 4);
        // The length field counts only the bytes after itself.
        byte[] rest = ReadExactly(stream, NetUtils.byteArrayToInt(length));
        byte[] frame = new byte[4 + rest.Length];
        Array.Copy(length, frame, 4);
        Array.Copy(rest, 0, frame, 4, rest.Length);
        return frame;
    }

    private static int ApiOf(byte[] frame)
    {
        // Bytes 4 to 7, right after the length, hold the API code.
        return NetUtils.byteArrayToInt(new byte[] { frame[4], frame[5], frame[6], frame[7] });
    }

    private static byte[] ResponseFrame(int code, byte[] body)
    {
        byte[] frame = new byte[8 + body.Length];
        // The length 4 + body counts the code and the body. For example, a 10-byte body gives a
        // length of 14 and an 18-byte frame.
        Array.Copy(NetUtils.intToByteArray(4 + body.Length), 0, frame, 0, 4);
        Array.Copy(NetUtils.intToByteArray(code), 0, frame, 4, 4);
        Array.Copy(body, 0, frame, 8, body.Length);
        return frame;
    }

    [Fact]
    public void RequestsGoOutFramedAndWholeResponsesReachTheSceneHandler()
    {
        string oldHost = Environment.GetEnvironmentVariable("POOL_SERVER_HOST");
        string oldPort = Environment.GetEnvironmentVariable("POOL_SERVER_PORT");
        // Port 0 lets the operating system pick a free port, which is read back below.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Environment.SetEnvironmentVariable("POOL_SERVER_HOST", "127.0.0.1");
            Environment.SetEnvironmentVariable("POOL_SERVER_PORT", port.ToString());

            NetMgr net = NetMgr.Instance();
            net.Init();
            net.SetNetMsgCallback_MenuScene();
            NetData netData = GameData.Instance().netData;

            // Accept is started before Connect, so the listener is already waiting when the client
            // connects.
            Task<System.Net.Sockets.TcpClient> accept = listener.AcceptTcpClientAsync();
            Assert.True(net.Connect(null));
            Pump(net, () => accept.IsCompleted && net.M_IsConnected);
            Assert.True(net.M_IsConnected);
            using (System.Net.Sockets.TcpClient server = accept.Result)
            {
                NetworkStream stream = server.GetStream();
                stream.ReadTimeout = 5000;

                // Connecting logs in first.
                byte[] login = ReadFrame(stream);
                Assert.Equal(ApiCode.API_LOGIN_REQUEST, ApiOf(login));

                // A request goes out exactly as RequestMessage packs it.
                net.Camp(2);
                byte[] frame = ReadFrame(stream);
                Assert.Equal(ApiCode.API_CAMP_REQUEST, ApiOf(frame));
                // The request body starts after the 16-byte header.
                byte[] body = new byte[frame.Length - 16];
                Array.Copy(frame, 16, body, 0, body.Length);
                Assert.Equal(2, CCCampRequest.ParseFrom(body).Camp);
                RequestMessage expected = new RequestMessage();
                expected.api = ApiCode.API_CAMP_REQUEST;
                // The transaction id bytes are reversed so that BitConverter on a little-endian
                // host reads the field most-significant byte first. Reusing this id lets the whole
                // frame be compared byte for byte.
                expected.transaction_id = BitConverter.ToInt64(new byte[] { frame[15], frame[14], frame[13], frame[12], frame[11], frame[10], frame[9], frame[8] }, 0);
                expected.content = CCCampRequest.CreateBuilder().SetUserId(GameData.Instance().playerData.id).SetCamp(2).Build().ToByteArray();
                Assert.Equal(expected.PackWithLength(), frame);

                // A whole response is parsed and handed to the menu scene's handler.
                netData.outPlayWinData.Init();
                byte[] win = CCWinResponse.CreateBuilder()
                    .SetStatus(CCStatus.CreateBuilder().SetStatus(0))
                    .SetIsWin(true)
                    .SetRewardExp(40)
                    .Build().ToByteArray();
                byte[] response = ResponseFrame(ApiCode.API_WIN_RESPONSE, win);
                stream.Write(response, 0, response.Length);
                Pump(net, () => netData.outPlayWinData.isValid);
                Assert.True(netData.outPlayWinData.isValid);
                Assert.True(netData.outPlayWinData.isWin);
                Assert.Equal(40, netData.outPlayWinData.rewardExp);
            }
        }
        finally
        {
            listener.Stop();
            // The singleton outlives the test, so its socket is disposed to keep later tests from
            // inheriting the connection.
            NetMgr.Instance().GetNetSocketMgr().Dispose();
            Environment.SetEnvironmentVariable("POOL_SERVER_HOST", oldHost);
            Environment.SetEnvironmentVariable("POOL_SERVER_PORT", oldPort);
        }
    }
}
