using System;

/// <summary>
/// TimeUtil's server-time helpers as extension methods on a millisecond timestamp.
/// </summary>
public static class TimeUtilExtension
{
	/// <summary>
	/// Positive when the timestamp lies in the past.
	/// </summary>
	public static TimeSpan TimeSpanToNow_Server(this long serverTimeStamp)
	{
		return TimeUtil.TimeSpanToNow_Server(serverTimeStamp);
	}
}
