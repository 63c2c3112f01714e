/*
 * Single shared wrapper over a socket to a fixed address and port. getInstance hands out the one
 * object, Connect opens a new socket and stream on every call, and Close closes the stream, then
 * the socket.
 */
using System.Net.Sockets;

namespace RenvoRa
{
	public class TcpClient
	{
		private const int port = 5678;
		private const int HEAD_SIZE=4;
		private static string address = "127.0.0.1";
		private static TcpClient client;
		private System.Net.Sockets.TcpClient m_TcpClient;
		private NetworkStream m_NetworkStream;
		
		private TcpClient() {
			
		}
		
		public static TcpClient getInstance() {
			if (client == null) {
				client = new TcpClient();
			}
			return client;
		}
		
		public bool Connect() 
		{	
			try 
			{
				// Any failure, such as a refused connection, returns false instead of throwing.
				m_TcpClient = new System.Net.Sockets.TcpClient(address,port);
				m_NetworkStream = m_TcpClient.GetStream();
				return true;
			} 
			catch
			{
				return false;
			}
		}
		
		/// <summary>
		/// Assumes Connect succeeded, since both fields are null before that.
		/// </summary>
		public void Close() 
		{
			m_NetworkStream.Close();
			m_TcpClient.Close();
		}
		
		public void Send(byte[] bytes) {
		}
	}
}
