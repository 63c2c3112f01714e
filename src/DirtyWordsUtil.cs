/*
 * Checks text against a list of banned words and masks any it finds. The list is read from the
 * "Datas/DirtyWords" text resource on the first call to either public method and then kept in a
 * static field that both methods share. Matching looks for substrings and ignores case, so a
 * listed word also matches inside a longer word.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class DirtyWordsUtil
{
    /// <summary>
    /// Filled on first use and reused by every later call, with one entry per non-empty line of the
    /// resource.
    /// </summary>
    private static List<string> dirtyWords;

    public static bool IsDirty(string text)
    {
        if (DirtyWordsUtil.dirtyWords == null)
        {
            DirtyWordsUtil.dirtyWords = DirtyWordsUtil.LoadData("Datas/DirtyWords").ToList<string>();
        }
        if (DirtyWordsUtil.dirtyWords == null)
        {
            UnityEngine.Debug.LogError("Load DirtyWords failed.");
            return false;
        }
        for (int i = 0; i < DirtyWordsUtil.dirtyWords.Count; i++)
        {
            // Returns on the first listed word found, so at most one match is logged per call.
            if (text.IndexOf(DirtyWordsUtil.dirtyWords[i], StringComparison.OrdinalIgnoreCase) >= 0)
            {
                UnityEngine.Debug.LogWarning("Check str: " + text);
                UnityEngine.Debug.LogWarning("Matched dirty word: " + DirtyWordsUtil.dirtyWords[i]);
                return true;
            }
        }
        return false;
    }

    public static string ReplaceIfDirty(string text)
    {
        if (DirtyWordsUtil.dirtyWords == null)
        {
            DirtyWordsUtil.dirtyWords = DirtyWordsUtil.LoadData("Datas/DirtyWords").ToList<string>();
        }
        if (DirtyWordsUtil.dirtyWords == null)
        {
            UnityEngine.Debug.LogError("Load DirtyWords failed.");
            return text;
        }
        for (int i = 0; i < DirtyWordsUtil.dirtyWords.Count; i++)
        {
            int index = text.IndexOf(DirtyWordsUtil.dirtyWords[i], StringComparison.OrdinalIgnoreCase);
            if (index >= 0)
            {
                // The mask keeps the matched word's length, so the word "abc" becomes "***".
                string stars = new string('*', DirtyWordsUtil.dirtyWords[i].Length);
                UnityEngine.Debug.LogError(DirtyWordsUtil.dirtyWords[i] + "," + stars);
                // Words are applied in list order, and each later word is searched for in text
                // that earlier words have already masked.
                text = StrUtil.Replace(text, DirtyWordsUtil.dirtyWords[i], stars, StringComparison.OrdinalIgnoreCase);
                UnityEngine.Debug.LogError(text);
            }
        }
        return text;
    }

    private static string[] LoadData(string assetName)
    {
        TextAsset textAsset = UnityEngine.Resources.Load(assetName, typeof(TextAsset)) as TextAsset;
        // Only CRLF separates entries, and empty lines are dropped, so a file saved with bare LF
        // line endings becomes a single entry.
        return textAsset.text.Split(new string[]
        {
            "\r\n"
        }, StringSplitOptions.RemoveEmptyEntries);
    }
}
