/*
 * Reads text tables from Unity Resources, or from a local file through AssetUpdateManager, and
 * splits them into rows. The plain readers split on '\n', so with CRLF text each row keeps a
 * trailing '\r'. The BySplit readers split on the marker "[sp]" followed by a line break. They
 * pick the CRLF form when the text contains any "\r\n"; AchievementData uses these readers.
 */
using System;
using AssetUpdate;
using UnityEngine;
public class TxtReadUtil
{
    public static string[] SPS = { "sp" };
    public static string[] SP_LINE_CRLF = { "[sp]\r\n" };
    public static string[] SP_LINE_LF = { "[sp]\n" };

    public static string[] ReadFromFileInResources(string fileName)
    {
        // Resources.Load returns null for a missing asset, which makes ToString throw
        // NullReferenceException.
        string textValue = Resources.Load(fileName).ToString();

        string[] datalines = textValue.Split('\n');

        return datalines;
    }

    public static string[] ReadFromFileInResourcesBySplit(string fileName, string[] split)
    {
        string textValue = Resources.Load(fileName).ToString();
        string[] datalines;
        // One check decides for the whole text, so text mixing both endings splits only on the
        // CRLF form.
        string[] spLine = (textValue.Contains("\r\n") ? SP_LINE_CRLF : SP_LINE_LF);
        datalines = textValue.Split(spLine, StringSplitOptions.None);//去掉换行符
        return datalines;
    }
    public static string[] ReadExternalFile(string filePath)
    {
        string textValue = AssetUpdateManager.Instance.ReadLocalFile(filePath);
        string[] datalines = textValue.Split('\n');
        return datalines;
    }
    public static string[] ReadExternalFileBySplit(string filePath, string[] split)
    {
        string textValue = AssetUpdateManager.Instance.ReadLocalFile(filePath);
        string[] datalines;
        string[] spLine = (textValue.Contains("\r\n") ? SP_LINE_CRLF : SP_LINE_LF);
        datalines = textValue.Split(spLine, StringSplitOptions.None);
        return datalines;
    }

    /// <summary>
    /// Logs each character of the first comma-separated cell of the first row, with its index.
    /// </summary>
    public static void DD(string[] strs)
    {
        string str = string.Empty;
        for (int i = 0; i < strs.Length; i++)
        {
            str += strs[i] + " \n";
        }

        string line1 = strs[0].Split(',')[0];
        for (int i = 0; i < line1.Length; i++)
        {
            Debug.Log(" tt element: i=" + i + "e=" + line1[i]);
        }
    }
}
