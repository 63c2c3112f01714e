/*
 * Process-wide NetConnect singleton: getInstance creates it lazily. dispose closes its connection
 * quietly, clears its receive listeners and drops it, so the next getInstance starts fresh.
 */
using System;

public class NetManager : NetConnect
{
	public static bool isGooglePlusPlaying = false;
	private static NetManager _instance = null;
	public static NetManager getInstance()
	{
		if(_instance == null)
		{
			_instance = new NetManager();
		}
		return _instance;
	}
	public static void dispose()
	{
		UnityEngine.Debug.Log("net manager dispose");
		try {
			if(_instance != null)
			{
				_instance.Close_Connection(true);
				_instance.recvListeners.Clear();
			}
			_instance = null;
		} catch(Exception) {
		}
	}
}
