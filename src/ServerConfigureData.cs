/*
 * Holds two tunables with built-in defaults that server data can override.
 */
using com.zenradex.proto;

public class ServerConfigureData
{
	public ServerConfigureData()
	{
	}

	public static int FREE_SPIN_SPECIAL_OFFER_INTERVAL = 10;

	public static int SERVER_ROUND_TIME_ADD = 5000;

	public static void Update(CCServerConfigData data)
	{
		// A zero from the server leaves the current value in place, so neither setting can be set
		// to zero this way.
		if (data.FreeSpinSpecialOfferInterval != 0)
		{
			ServerConfigureData.FREE_SPIN_SPECIAL_OFFER_INTERVAL = data.FreeSpinSpecialOfferInterval;
		}
		if (data.ServerRoundTimeAdd != 0)
		{
			ServerConfigureData.SERVER_ROUND_TIME_ADD = data.ServerRoundTimeAdd;
		}
	}
}
