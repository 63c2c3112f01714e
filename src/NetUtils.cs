/*
 * Frames network messages and provides small formatting and math helpers. encodeMessage builds an
 * 8-byte header in front of a body: the shared static msgIndex in bytes 0–3 and an api id in bytes
 * 4–7, both big-endian via intToByteArray. decodeIndexPart, decodeApiPart and decodeMessage read
 * those fields back with byteArrayToInt. The remaining methods format seconds as clock strings,
 * turn foul ids into text, and measure the distance between two points.
 */
using System;
using UnityEngine;

public class NetUtils
{
	public static int msgIndex = 0;

	public static int msgIndexLast = 0;

	private static string[] strDigits = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "a", "b", "c", "d", "e", "f" };

	public static bool isNull(string s)
	{
		if (s == null || s.Equals(string.Empty) || s.Equals("null") || s.Equals("NULL"))
		{
			return true;
		}
		return false;
	}

	public static string getFouledReason(int id)
	{
		// The breakoff id and any unknown id both return an empty string, so the caller cannot
		// tell them apart from the text.
		if (id == Var.REASON_BREAKOFF)
		{
			return string.Empty;
		}
		if (id == Var.REASON_CUE_BALL)
		{
			return "cue ball potted";
		}
		if (id == Var.REASON_NO_BALL_HIT_BLOCK)
		{
			return "no ball hit cushions";
		}
		if (id == Var.REASON_NO_BALL_HITTED)
		{
			return "no ball hit";
		}
		return string.Empty;
	}

	public static byte[] encodeMessage(int api, byte[] reques)
	{
		// msgIndex is only read here and never advanced, so successive messages carry the same
		// index unless something else changes it.
		byte[] indexBytes = NetUtils.intToByteArray(NetUtils.msgIndex);
		byte[] apiBytes = NetUtils.intToByteArray(api);
		// A null reques throws on .Length before anything is copied.
		byte[] message = new byte[8 + reques.Length];
		Array.Copy(indexBytes, 0, message, 0, 4);
		Array.Copy(apiBytes, 0, message, 4, 4);
		Array.Copy(reques, 0, message, 8, reques.Length);
		return message;
	}

	public static int decodeApiPart(byte[] response)
	{
		if (response == null || response.Length < 8)
		{
			return -1;
		}
		byte[] apiBytes = new byte[4];
		for (int i = 0; i < 4; i++)
		{
			apiBytes[i] = response[i + 4];
		}
		int api = NetUtils.byteArrayToInt(apiBytes);
		// Api ids outside 0–999 return -1, the same value as input shorter than 8 bytes.
		if (api < 0 || api >= 1000)
		{
			return -1;
		}
		return api;
	}

	public static int decodeIndexPart(byte[] response)
	{
		if (response == null || response.Length < 4)
		{
			return -1;
		}
		byte[] indexBytes = new byte[4];
		for (int i = 0; i < 4; i++)
		{
			indexBytes[i] = response[i];
		}
		// Only the first 4 bytes are needed, and no range check is made on the index.
		return NetUtils.byteArrayToInt(indexBytes);
	}

	public static TResponseMessage decodeMessage(byte[] response)
	{
		if (response == null || response.Length < 8)
		{
			return null;
		}
		byte[] apiBytes = new byte[4];
		for (int i = 0; i < 4; i++)
		{
			apiBytes[i] = response[4 + i];
		}
		int api = NetUtils.byteArrayToInt(apiBytes);
		if (api < 0 || api >= 1000)
		{
			return null;
		}
		try
		{
			// A response of exactly 8 bytes yields a message whose body is null, not an empty
			// array.
			int bodyLength = response.Length - 8;
			if (bodyLength > 0)
			{
				byte[] body = new byte[bodyLength];
				for (int j = 0; j < bodyLength; j++)
				{
					body[j] = response[8 + j];
				}
				TResponseMessage result = new TResponseMessage(api, body);
				return result;
			}
			TResponseMessage emptyResult = new TResponseMessage(api, null);
			return emptyResult;
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string formatTime(int time)
	{
		string text = string.Empty;
		// Minutes are not capped, so 125 gives "02:05" and 6000 gives "100:00".
		int minutes = time / 60;
		int seconds = time % 60;
		if (minutes < 10)
		{
			text = text + "0" + minutes;
		}
		else
		{
			text += minutes;
		}
		text += ':';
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

	public static string formatTimeInHour(int time)
	{
		string text = string.Empty;
		// For example, 3725 gives 1 hour, then 125 % 60 leaves 2 minutes and 5 seconds, producing
		// "01:02:05".
		int hours = time / 3600;
		if (hours < 10)
		{
			text = "0" + hours + ":";
		}
		else
		{
			text = hours + ":";
		}
		time %= 3600;
		int minutes = time / 60;
		int seconds = time % 60;
		if (minutes < 10)
		{
			text = text + "0" + minutes;
		}
		else
		{
			text += minutes;
		}
		text += ":";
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

	/// <summary>
	/// Big-endian order: 258 becomes {0, 0, 1, 2}. byteArrayToInt reverses this.
	/// </summary>
	public static byte[] intToByteArray(int value)
	{
		return new byte[]
		{
			(byte)(value >> 24),
			(byte)(value >> 16),
			(byte)(value >> 8),
			(byte)value
		};
	}

	public static byte[] longToByteArray(long value)
	{
		return new byte[]
		{
			(byte)(value >> 56),
			(byte)(value >> 48),
			(byte)(value >> 40),
			(byte)(value >> 32),
			(byte)(value >> 24),
			(byte)(value >> 16),
			(byte)(value >> 8),
			(byte)value
		};
	}

	public static int byteArrayToInt(byte[] value)
	{
		// Reads only value[0..3], so the array must hold at least 4 bytes.
		return (int)(value[0] & byte.MaxValue) << 24 | (int)(value[1] & byte.MaxValue) << 16 | (int)(value[2] & byte.MaxValue) << 8 | (int)(value[3] & byte.MaxValue);
	}

	public static float length(float x1, float y1, float x2, float y2)
	{
		float dx = x1 - x2;
		float dy = y1 - y2;
		return Mathf.Sqrt(dx * dx + dy * dy);
	}

	private static string byteToArraystring(byte bByte)
	{
		// Gives two lowercase hex digits, so 171 splits into 10 and 11 and returns "ab".
		int value = (int)bByte;
		if (value < 0)
		{
			value += 256;
		}
		int high = value / 16;
		int low = value % 16;
		return NetUtils.strDigits[high] + NetUtils.strDigits[low];
	}
}
