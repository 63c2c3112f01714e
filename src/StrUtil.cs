/*
 * Holds two string extensions: one inserts a separator every span characters counted from the
 * right, and one does a find-and-replace using a chosen comparison.
 */
using System;
using System.Collections.Generic;

public static class StrUtil
{
	public static string FormatInsertRight(string src, string format, int span)
	{
		int length = src.Length;
		if (length <= span)
		{
			return src;
		}
		// With "1234567", ",", 3: groups is 2 and remainder is 1, giving inserts at 1 and then 5,
		// so the result is "1,234,567". For "123456", step 0 is skipped and the result is
		// "123,456".
		int groups = length / span;
		int remainder = length % span;
		int inserted = 0;
		for (int i = 0; i < groups; i++)
		{
			if (remainder != 0 || i != 0)
			{
				src = src.Insert(remainder + span * i + inserted, format);
				inserted++;
			}
		}
		return src;
	}

	public static string Replace(this string source, string oldString, string newString, StringComparison comparison)
	{
		// The next search starts after the inserted text, so a newString that contains oldString
		// is not replaced again.
		for (int index = source.IndexOf(oldString, comparison); index > -1; index = source.IndexOf(oldString, index + newString.Length, comparison))
		{
			source = source.Remove(index, oldString.Length);
			source = source.Insert(index, newString);
		}
		return source;
	}
}
