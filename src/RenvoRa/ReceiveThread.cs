/*
 * Reads framed messages from a NetworkStream on its own thread and queues them for
 * NetSocketMgr.OnMessage. Each frame is a 4-byte length, a 4-byte command and a body of length
 * minus 4 bytes, with both integers decoded by NetUtils.byteArrayToInt. Polling sleeps 10 ms per
 * pass, and 10 ms more when no data is waiting. Any exception, including a stream that ends
 * mid-body, stops the loop for good; Close only clears the flag, so the thread ends after its
 * current read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using SGF;
namespace RenvoRa
{
    public class ReceiveThread
    {
        Thread m_Thread;
        private NetworkStream m_NetWorkStream;
        //存接收的包
        Queue<NetMessage> m_Messages;
        /// <summary>
        /// Written by Close from another thread and read by the loop between reads.
        /// </summary>
        private bool m_Processing = true;

        public ReceiveThread(Queue<NetMessage> messages, NetworkStream networkStream)
        {
            m_Messages = messages;
            m_NetWorkStream = networkStream;
        }

        public void Start()
        {
            m_Thread = new Thread(OnProcess);
            m_Thread.Start();
            this.LogWarning("[***ReceiveThread***]: start success ");
        }

        private void OnProcess()
        {
            while (m_Processing)
            {
                try
                {
                    Thread.Sleep(10);
                    //没有消息
                    if (!m_NetWorkStream.DataAvailable)
                    {
                        Thread.Sleep(10);
                        continue;
                    }
                    //包的长度
                    byte[] bytelength = new byte[4];
                    int everyReadLength = -1;
                    int receivedLength = 0;
                    // Reads until 4 bytes have arrived, after which a request for 0 bytes returns
                    // 0 and ends the loop.
                    while ((everyReadLength = m_NetWorkStream.Read(bytelength, receivedLength, 4 - receivedLength)) > 0)
                    {
                        receivedLength += everyReadLength;
                    }
                    if (!m_Processing)
                    {
                        break;
                    }
                    int length = NetUtils.byteArrayToInt(bytelength);
                    // Example: a length field of 10 leaves a 6-byte body after the command; with a
                    // field under 4 the loop continues to its next pass without reading a command.
                    length -= 4;
                    if (length < 0) continue;

                    // The same buffer is reused for the command, so it is zeroed first.
                    for (int i = 0; i < 4; i++)
                    {
                        bytelength[i] = 0;
                    }
                    everyReadLength = -1;
                    receivedLength = 0;
                    while ((everyReadLength = m_NetWorkStream.Read(bytelength, receivedLength, 4 - receivedLength)) > 0)
                    {
                        receivedLength += everyReadLength;
                    }
                    if (!m_Processing)
                    {
                        break;
                    }
                    int cmd = NetUtils.byteArrayToInt(bytelength);
                    // Commands outside 0 to 999 are dropped once their body bytes have been read
                    // from the stream.
                    bool dropCmd = cmd < 0 || cmd >= 1000;

                    //没有内容
                    if (length > 0)
                    {
                        ///读取内容
                        byte[] content;
                        using (MemoryStream contentStream = new MemoryStream())
                        {
                            // Reads in chunks of at most 4096 bytes and never asks for more than
                            // the body has left, so the next frame's bytes stay in the stream.
                            byte[] chunk = new byte[Math.Min(length, 4096)];

                            everyReadLength = -1;
                            receivedLength = 0;

                            while ((everyReadLength = m_NetWorkStream.Read(chunk, 0, Math.Min(chunk.Length, length - receivedLength))) > 0)
                            {
                                if (!m_Processing)
                                {
                                    break;
                                }
                                contentStream.Write(chunk, 0, everyReadLength);
                                receivedLength += everyReadLength;
                                if (receivedLength == length)
                                {
                                    break;
                                }
                            }
                            content = contentStream.ToArray();
                        }
                        if (!m_Processing)
                        {
                            break;
                        }
                        // A zero read before the full body means the stream ended; the exception
                        // then stops the thread.
                        if (receivedLength < length)
                        {
                            throw new IOException("connection closed before the message body was complete");
                        }
                        // Dropping here, after the body is consumed, keeps the next read aligned
                        // on a frame start.
                        if (dropCmd) continue;
                        lock (m_Messages)
                        {
                            m_Messages.Enqueue(new NetMessage(cmd, content));
                        }
                    }
                    else if (!dropCmd)
                    {
                        lock (m_Messages)
                        {
                            // A frame with an empty body is queued with null content.
                            m_Messages.Enqueue(new NetMessage(cmd, null));
                        }
                    }

                }
                catch (System.Exception ex)
                {
                    // Ends the loop, so no further frames are read after any error.
                    m_Processing = false;
                    this.Log("[***ReceiveThread***]: exception=" + ex.ToString());
                }
            }
            this.LogWarning("[***ReceiveThread***] eixt success ");
        }

        public void Close()
        {
            m_Processing = false;
        }

    }
}
