/*
 * Pings a server with System.Net.NetworkInformation.Ping once per timer tick and logs the replies
 * as warnings. The constructor stores the address and timeout and encodes the payload as ASCII
 * bytes. It then wires a SimpleTimer whose OnTime calls Send. The timer advances only when the
 * owner calls Update, so without those calls no ping is sent.
 */
using System;
using System.Net.NetworkInformation;

public class NetQualityCheck_Bad
{
	private Ping pingSender;
	private PingOptions options;
	private string serverIP;
	private string sendData;
	
	private byte[] buffer;
	private int timeout;
	
	private SimpleTimer timer;
	public NetQualityCheck_Bad(string serverIP, string sendData, int timeout)
	{
		this.serverIP = serverIP;
		this.sendData = sendData;
		// The payload bytes are built once here and reused by every Send.
		buffer = System.Text.Encoding.ASCII.GetBytes(this.sendData);
		this.timeout = timeout;
		
		pingSender = new Ping();
		options = new PingOptions();
		pingSender.PingCompleted += new PingCompletedEventHandler(PingCompletedCallback);
		        
                timer = new SimpleTimer(1, true);
		        timer.Init();		        
		        timer.OnTime += Send;
		        timer.Restart(true);
		
	}
	
	public void Send()
	{
	    // Ping.Send is synchronous: it blocks the calling thread until a reply arrives or timeout
	    // milliseconds pass, and the reply is then logged.
	    PingReply reply = pingSender.Send(serverIP, timeout, buffer, options);
	    DisplayReply(reply);
	}
	
	public void Update()
	{
	    timer.Update();
	}
	
        void PingCompletedCallback(object sender, PingCompletedEventArgs e)
        {
            // If the operation was canceled, display a message to the user.
            SGF.DebugerExtension.LogWarning(this, "Ping completed.");
            if (e.Cancelled)
            {
                SGF.DebugerExtension.LogWarning(this, "Ping canceled.");
            }

            // If an error occurred, display the exception to the user.
            if (e.Error != null)
            {
                SGF.DebugerExtension.LogWarning(this, "Ping failed:");
                SGF.DebugerExtension.LogWarning(this, e.Error.ToString());
            }

            PingReply reply = e.Reply;
            DisplayReply(reply);
        }

        public void DisplayReply(PingReply reply)
        {
            SGF.DebugerExtension.LogWarning(this, "Ping repaly .......:");
            // A null reply stops after the header line; only an IPStatus.Success reply logs
            // address, round trip, TTL, fragment flag and buffer length, and other replies log
            // just the status.
            if(reply == null)
            {
                return;
            }

            SGF.DebugerExtension.LogWarning(this, "ping status: " +  reply.Status);
            if (reply.Status == IPStatus.Success)
            {
                SGF.DebugerExtension.LogWarning(this, "Address: " + reply.Address.ToString());
                SGF.DebugerExtension.LogWarning(this, "RoundTrip time: " + reply.RoundtripTime);
                SGF.DebugerExtension.LogWarning(this, "Time to live: " + reply.Options.Ttl);
                SGF.DebugerExtension.LogWarning(this, "Don't fragment: " + reply.Options.DontFragment);
                SGF.DebugerExtension.LogWarning(this, "Buffer size: " + reply.Buffer.Length);
            }
        }
	
}
