/*
 * Derives seconds and milliseconds from DateTime.Now.Ticks (100 ns units) and keeps a server clock
 * offset. UpdateTimeGapMills stores the server time minus local milliseconds in TIMEGAPMILLS and
 * sets isServerTimeValid. CurrentTimeMills_Server adds that offset back. Until the offset is set,
 * "server" milliseconds count from DateTime's tick origin, not from 1970. The span helpers treat
 * timestamps as milliseconds since 1970 when they convert them.
 */
using System;
using UnityEngine;

public class TimeUtil
{
	private static bool UseServeTime = false;

	private static double ServerTime2DataTime = 0.0;

	private static double Tick2DataTime = 0.0;

	private static double Seconds2Tick = 10000000.0;

	private static double Tick2Seconds = 1.0 / TimeUtil.Seconds2Tick;

	private static double Mills2Tick = 10000.0;

	private static double Tick2Mills = 1.0 / TimeUtil.Mills2Tick;

	public static bool isServerTimeValid = false;

	public static long startTime = 0L;

	public static long endTime = 0L;

	public static long TIMEGAPMILLS = 0L;

	public static long GetTicksBySeconds(long second)
	{
		return (long)((double)second * TimeUtil.Seconds2Tick);
	}

	public static bool Over24HoursUntilNow(long prevMillSec)
	{
		// 86400000 is 24 × 3600 × 1000 milliseconds.
		return TimeUtil.CurrentTimeMills_Server() - prevMillSec > 86400000L;
	}

	public static long CurrentDayTime()
	{
		if (TimeUtil.UseServeTime)
		{
			return 1L;
		}
		return (long)((double)DateTime.Now.Ticks * TimeUtil.Tick2DataTime);
	}

	public static long CurrentTimeSeconds()
	{
		return (long)((double)DateTime.Now.Ticks * TimeUtil.Tick2Seconds);
	}

	public static long CurrentTimeMills()
	{
		return (long)((double)DateTime.Now.Ticks * TimeUtil.Tick2Mills);
	}

	public static long CurrentTimeMills_Server()
	{
		return TimeUtil.CurrentTimeMills() + TimeUtil.TIMEGAPMILLS;
	}

	public static void UpdateTimeGapMills(long serverTimeMills)
	{
		TimeUtil.isServerTimeValid = true;
		TimeUtil.TIMEGAPMILLS = serverTimeMills - TimeUtil.CurrentTimeMills();
	}

	public static string GetTimeString_hms(long time)
	{
		// Truncates to int, so 3725 gives "01:02:05". Hours are not capped.
		int seconds = (int)time;
		int hours = seconds / 3600;
		seconds %= 3600;
		int minutes = seconds / 60;
		seconds %= 60;
		string text = string.Empty;
		if (hours < 10)
		{
			text = text + "0" + hours + ":";
		}
		else
		{
			text = text + hours + ":";
		}
		if (minutes < 10)
		{
			text = text + "0" + minutes + ":";
		}
		else
		{
			text = text + minutes + ":";
		}
		if (seconds < 10)
		{
			text = text + "0" + seconds;
		}
		else
		{
			text += seconds;
		}
		return text;
	}

	public static string GetTimeString_ms(float time)
	{
		// The fraction is dropped: 125.9 gives "02:05".
		int seconds = (int)time;
		int minutes = seconds / 60;
		seconds %= 60;
		string text = string.Empty;
		if (minutes < 10)
		{
			text = text + "0" + minutes + ":";
		}
		else
		{
			text = text + minutes + ":";
		}
		if (seconds < 10)
		{
			text = text + "0" + seconds;
		}
		else
		{
			text += seconds;
		}
		return text;
	}

	public static DateTime Timestamp2LocalDateTime(long timeStamp)
	{
		return TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).AddMilliseconds((double)timeStamp);
	}

	public static DateTime TimeStamp2UtcDateTime(long timeStamp)
	{
		DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		// Despite its name, this returns local time, because the UTC epoch plus the offset is
		// converted with ToLocalTime.
		return dateTime.AddMilliseconds((double)timeStamp).ToLocalTime();
	}

	public static TimeSpan TimeSpanToNow_Server(long serverTimeStamp)
	{
		long nowMills = TimeUtil.CurrentTimeMills_Server();
		DateTime now = TimeUtil.TimeStamp2UtcDateTime(nowMills);
		DateTime serverTime = TimeUtil.TimeStamp2UtcDateTime(serverTimeStamp);
		// The result is positive when serverTimeStamp is in the past. Both sides go through the
		// same local conversion.
		return now - serverTime;
	}

	public static TimeSpan TimeSpanFromNow_Server(long serverTimeStamp)
	{
		long nowMills = TimeUtil.CurrentTimeMills_Server();
		DateTime now = TimeUtil.TimeStamp2UtcDateTime(nowMills);
		DateTime serverTime = TimeUtil.TimeStamp2UtcDateTime(serverTimeStamp);
		// Mirror of TimeSpanToNow_Server: the result is positive when serverTimeStamp is still
		// ahead.
		return serverTime - now;
	}

	public static long Get48Hour_Mills()
	{
		// 2 × 86400000 milliseconds.
		return 172800000L;
	}

	public static long GetWeek_Mills()
	{
		// 7 × 86400000 milliseconds.
		return 604800000L;
	}
}
