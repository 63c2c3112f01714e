/*
 * Worker that drains NetManager's request_queue. run repeatedly takes the next TRequestMessage and
 * builds a packet from the api number, the transaction id and the request bytes. It passes the
 * packet to the shared RenvoRa.TcpClient. The loop ends when quit clears running, when no client
 * exists, or when a send throws, in which case tryReconnect runs and the thread returns.
 */
using System;
using System.Net.Sockets;
using System.Diagnostics;
using System.Threading;

public class TcpThreadSending
{
	
	private NetConnect communication;
	private Thread thread;
	
	public TcpThreadSending(NetConnect communication)
	{
		this.communication=communication;
		thread = new Thread(new ThreadStart(run));
	}
	
	/// <summary>
	/// Zero makes the idle wait Thread.Sleep(0), which only yields the rest of the time slice, so
	/// an empty queue is polled continuously.
	/// </summary>
	static int SOCKET_RESTART_TIME = 0;
	
	private bool running = true;
	
	public void quit()
	{
		running = false;
	}
	
	public void run() 
	{
		try
		{
			while (running)
			{
				NetConnect nm = NetManager.getInstance();
				if (nm != null)
				{
					RenvoRa.TcpClient tc = nm.getTcpClient();

					if(tc == null)
					{ running = false; }

					
					if (nm.request_queue.Count == 0)
					{
						Thread.Sleep(SOCKET_RESTART_TIME);
						continue;
					}
					TRequestMessage request = nm.request_queue.Dequeue();
					// A request that expects a reply sets the call filter to api + 100 and clears
					// the last stored response, so for api 5 the awaited reply is api 105.
					if(request.call_back_listener != null)
					{
						nm.setCallFilters(request.api + 100);
						nm.setResponseMessage(null);
					}
					
					byte[] apiByte = NetUtils.intToByteArray(request.api);
					byte[] transByte = NetUtils.longToByteArray(request.transaction_id);
					// The packet length is the sum of the three parts, which are copied in that
					// order with no length prefix.
					byte[] sendByte = new byte[apiByte.Length+transByte.Length+request.request.Length];
					
					Array.Copy(apiByte,0,sendByte,0,apiByte.Length);
					Array.Copy(transByte,0,sendByte,apiByte.Length,transByte.Length);
					Array.Copy(request.request,0,sendByte,apiByte.Length+transByte.Length,request.request.Length);
					UnityEngine.Debug.Log("send thread to socket: "+request.api+"  "+request.transaction_id);
					try
					{
						tc.Send(sendByte);
					}
					catch(Exception)
					{
						tryReconnect();
						return;
					}
				}
			}
		} 
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}
	}
	
	private void tryReconnect() 
	{
	}
}
