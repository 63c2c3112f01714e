/*
 * Writes queued messages to a NetworkStream on its own thread, in order: each message is written
 * and flushed while the queue lock is held, and removed only after the write succeeds. An empty
 * queue is polled every 10 ms. Close only clears the flag, so the thread stops at its next check.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using SGF;
namespace RenvoRa
{
    public class SendThread
    {
        //流
        NetworkStream m_NetWorkStream;
        //消息包队列
        Queue<NetMessage> m_Messages;
        //自己单开的线程 主要是转发数据到管线
        Thread m_Thread;
        //是否启动
        private bool m_Processing = true;

        public SendThread(Queue<NetMessage> messages, NetworkStream networkStream)
        {
            m_Messages = messages;
            m_NetWorkStream = networkStream;
        }

        public void Start()
        {
            m_Thread = new Thread(OnProcess);
            m_Thread.Start();
            this.LogWarning("[ *** SendThread ***]   start success ");
        }

        //转发
        public void OnProcess()
        {
            while (m_Processing)
            {
                //没有包
                if (m_Messages.Count < 1)
                {
                    Thread.Sleep(10);
                    continue;
                }
                lock (m_Messages)
                {
                    // Peek instead of Dequeue keeps a message at the head if its write fails, so a
                    // later SendThread on the same queue sends it first.
                    NetMessage e = m_Messages.Peek();
                    if (e != null)
                    {
                        //写入数组，转发
                        byte[] buffer = e.PackWithLength();
                        // An error writing, such as a closed connection, ends this thread only.
                        try
                        {
                            m_NetWorkStream.Write(buffer, 0, buffer.Length);
                            m_NetWorkStream.Flush();
                        }
                        catch (System.Exception ex)
                        {
                            m_Processing = false;
                            this.Log("[ *** SendThread *** ]: exception=" + ex.ToString());
                            break;
                        }
                        //读取第一个
                        m_Messages.Dequeue();
                    }
                }
            }
            this.LogWarning("[ *** SendThread *** ]: eixt success");
        }
        public void Close()
        {
            m_Processing = false;
        }

    }
}
