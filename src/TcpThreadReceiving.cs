/*
 * Reads length-prefixed messages from a network stream and hands each one to a TcpCallBack. Every
 * frame is a 4-byte length, a 4-byte api number and then the content, where the length covers the
 * api field plus the content. run loops over frames until Quit is called, the stream ends or a
 * read throws.
 */
using System;
using System.Threading;
using System.Net.Sockets;


public class TcpThreadReceiving
{
	private bool quit=false;
	private NetworkStream bufferedReader;
	private RenvoRa.TcpClient tcpClient;
	private TcpCallBack callback;
	private NetConnect communication;
	private Thread thread;

	
	public TcpThreadReceiving(NetConnect communication,NetworkStream bufferedReader,RenvoRa.TcpClient tcpClient,TcpCallBack callback)
	{
		this.communication=communication;
		this.bufferedReader=bufferedReader;
		this.tcpClient=tcpClient;
		this.callback=callback;
        thread = new Thread(new ThreadStart(run));
	}
	
	public void Quit()
	{
		quit=true;
	}
	
	public void run() 
	{
		while(!quit)
		{
			try 
			{
				byte[] lengthByte = new byte[4];
				int resultLength = -1;
				int size = 0;
				// Read returns 0 once size reaches 4, because zero bytes are then requested, or
				// when the stream ends; so size below 4 afterwards means the peer closed.
				while ((resultLength = bufferedReader.Read(lengthByte, size, 4 - size)) > 0) {
					size+=resultLength;
				}
				if(quit || size < 4)break;
				int contentLength = NetUtils.byteArrayToInt(lengthByte);
				// Example: a length of 10 leaves 6 content bytes after the 4-byte api, while a
				// length of 4 means no content and the callback receives null.
				contentLength -= 4;
				if(contentLength<0)continue;
				
				// clear
				for ( int x = 0 ; x < 4 ; x++)
					lengthByte[x] = 0;
				
				resultLength = -1;
				size = 0;
				while ((resultLength = bufferedReader.Read(lengthByte, size, 4 - size)) > 0) {
					size+=resultLength;
				}
				if(quit)break;
				
				int api = NetUtils.byteArrayToInt(lengthByte);
				
				// Only api values 0 to 999 are delivered, and other frames are skipped.
				if(api < 0 || api >= 1000)continue;
				
				if(contentLength > 0)
				{
					byte[] contentByte = new byte[contentLength];
					resultLength = -1;
					size = 0;
					while ((resultLength = bufferedReader.Read(contentByte, size, contentLength - size)) > 0) {
						if(quit)
							break;
						size+=resultLength;
					}
					if(quit)break;
					callback.onMessageReceived(api,contentByte);
				}
				else
				{
					callback.onMessageReceived(api,null);
				}
			} 
			catch (Exception)
			{
				// Any read or callback error stops the loop for good.
				quit=true;
			}
		}
	}
}
