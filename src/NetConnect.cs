/*
 * Client-side connection state for a request/response protocol. Connect obtains the shared
 * RenvoRa.TcpClient and sets up a TcpThreadSending. call packs its arguments into a
 * TRequestMessage, and send puts it on request_queue for that thread to drain. Replies are kept in
 * response_stack and read back through On_Message. Close_Connection stops the sending thread,
 * closes the client and empties both queues.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NetConnect
{
	public static int TIME_OUT_DEFAULT = 1000;

	//the result belong to which Calling Api
	public int api;
	public byte[] content;
	private TResponseMessage call_responsemessage;

	private RenvoRa.TcpClient client;
	private TcpThreadSending sending_thread;

	private bool connect_status;
	private TcpCallBack call_back_listener;

	private Queue<TResponseMessage> response_stack = new Queue<TResponseMessage>();
	/// <summary>
	/// Holds the api number whose reply is awaited; it starts at -1 and is set by the sending
	/// thread to the request's api plus 100.
	/// </summary>
	private int call_filter = -1;
	
	/// <summary>
	/// Each listener is stored as both key and value, so the map works as a set of registered
	/// listeners.
	/// </summary>
	protected Dictionary<SocketCallBack, SocketCallBack> recvListeners = new Dictionary<SocketCallBack, SocketCallBack>();
	public Queue<TRequestMessage> request_queue = new Queue<TRequestMessage>();

	protected NetConnect()
	{

	}

	/**
	 * get socket status
	 * false means socket is closed after call close_connection
	 */
	public bool getStatus() {
		return connect_status;
	}

	/// <summary>
	/// Returns true only when the client reports a successful connect, and any exception ends in
	/// false. Stale responses are dropped first, and an existing sending thread is told to quit
	/// before a new one replaces it.
	/// </summary>
	public bool Connect() 
	{	
		try {
			if(client == null)
			{
				client = RenvoRa.TcpClient.getInstance();
			}
			//clear old response
			response_stack.Clear();

			//connect to server
			if(client != null)
			{
				connect_status = client.Connect();
			}
			//if connect success
			//create the sending thread
			if(connect_status)
			{
				if(sending_thread != null)
					sending_thread.quit();

				sending_thread=new TcpThreadSending(this);
			}
			UnityEngine.Debug.Log("=== tcpclient connect status !!!"+connect_status);
			return connect_status;
		} catch(Exception) {
		}
		return false;
	}

	public void addRecvMsgListener(SocketCallBack listener) {
		if (listener == null) {
		}
		// Dictionary.Add throws on a listener that is already registered, and on null.
		recvListeners.Add(listener, listener);
	}

	public void removeRecvMsgListener(SocketCallBack listener) {
		recvListeners.Remove(listener);
	}

	public Dictionary<SocketCallBack, SocketCallBack> getRecvListeners() {
		return recvListeners;
	}

	public void setCallBackListener(TcpCallBack call_back_listener) {
		this.call_back_listener = call_back_listener;
	}

	/// <summary>
	/// The sending thread is told to quit first. Any exception from closing the client is
	/// swallowed, so the queues are still cleared and the status reset. With quiet true,
	/// onConnectionLost is not raised, which is how NetManager.dispose closes.
	/// </summary>
	public void Close_Connection(bool quiet) 
	{
		if(sending_thread != null)
			sending_thread.quit();
		sending_thread  = null;
		
		try {
			if(client != null)
				client.Close();
			client = null;
		} catch (Exception) {
			
		}
		request_queue.Clear();
		response_stack.Clear();
		connect_status = false;
		if(!quiet && call_back_listener!=null)
			call_back_listener.onConnectionLost();
	}

	public TResponseMessage On_Message() {
		// Queue.Dequeue throws InvalidOperationException when no response is waiting.
		return response_stack.Dequeue();
	}
	
	public RenvoRa.TcpClient getTcpClient() {
		return client;
	}

	public TResponseMessage getResponseMessage() 
	{
		return call_responsemessage;	
	}

	/**
	 * filter which api call back 
	 * @param call_filter
	 */
	public void setCallFilters(int call_filter) {
		this.call_filter = call_filter;
	}

	public void setResponseMessage(TResponseMessage msg) {
		call_responsemessage = msg;
	}


	/**
	 * Calling Api to Server with request byte[]
	 * @param handle_time_out
	 * @param quiet
	 * @param transaction_id
	 * @param api
	 * @param request
	 * @param call_back_listener
	 * @param time_out
	 */
	public void call(bool handle_time_out, bool quiet, long transaction_id,
			int api, byte[] request, SocketCallBack call_back_listener,
			int time_out) 
	{
		// This only packages the arguments; the request goes out later, when the sending thread
		// dequeues it.
		TRequestMessage request_message = new TRequestMessage();
		request_message.api = api;
		request_message.quiet = quiet;
		request_message.request = request;
		request_message.transaction_id = transaction_id;
		request_message.handle_time_out = handle_time_out;
		request_message.call_back_listener = call_back_listener;
		request_message.time_time_out = time_out;
		UnityEngine.Debug.Log("add request to queue:  "+api);
		send(request_message);
	}
	/**
	 * Calling Api to Server with request byte[]
	 * @param handle_time_out
	 * @param transaction_id
	 * @param api
	 * @param request
	 * @param call_back_listener
	 */
	public void call(bool handle_time_out, long transaction_id,
			int api, byte[] request, SocketCallBack call_back_listener)
	{	
		// Same as the overload above, except quiet is fixed to false and time_time_out keeps
		// TRequestMessage's default of 1000.
		TRequestMessage request_message = new TRequestMessage();
		request_message.api = api;
		request_message.quiet = false;
		request_message.request = request;
		request_message.transaction_id = transaction_id;
		request_message.handle_time_out = handle_time_out;
		request_message.call_back_listener = call_back_listener;
		UnityEngine.Debug.Log("add request to queue:  "+api +"  "+transaction_id);
		send(request_message);
	}

	public void send(TRequestMessage request) 
	{	
		// checkNetwork always returns true, so this guard never returns early.
		if(!checkNetwork())
		{ return;	}
		
		// Without a client, the connection is torn down non-quietly and a response with api -1 and
		// no content is enqueued for On_Message readers. The request itself is dropped.
		if(client==null) 
		{
			Close_Connection(false);
			response_stack.Enqueue(new TResponseMessage(-1, null));
			return;		
		}
		// Recreates the sending thread when none exists before the request is queued.
		if(sending_thread == null)
			sending_thread = new TcpThreadSending(this);
		
		request_queue.Enqueue(request);
	}
	
	public bool checkNetwork()
	{	
		return true;	
	}
}
