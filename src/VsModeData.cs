/*
 * Loads match-mode definitions (entry fee, reward, lock level, rule and description) from a text
 * config into a static array and prepares a coloured copy of each description. A valid external
 * file is read; otherwise the built-in resource is read, copied out and marked valid. Each parsed
 * record has the quotes stripped from m_Dsp, after which HandleDsp fills ColorDsp. Lookups search
 * by m_Id rather than by array position.
 */
using System;
using UnityEngine;

public class VsModeData : ConfigData
{

    private static VsModeData[] datas;

    public int m_Id;
    public string m_Name;
    public string m_Dsp;
    public int m_Rule;
    public int m_EntryFee;
    public int m_Reward;
    public int m_LockLv;
    public int m_RewardExp;

    /// <summary>
    /// Returns the loaded array itself, not a copy; it is null before the first load.
    /// </summary>
    public static VsModeData[] Datas
    {
        get
        {
            return datas;
        }
    }

    public string ColorDsp;

    public VsModeData()
    {

    }

    public VsModeData(string name) : base(name)
    {

    }


    private static int NUM = 19;
    public override void LoadData()
    {
        bool fromExternal = IsExternalValid;
        try
        {
            string[] sa;
            if (IsExternalValid)
            {
                sa = TxtReadUtil.ReadExternalFileBySplit(ExternalPath, TxtReadUtil.SPS);
            }
            else
            {
                sa = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
                IsExternalValid = true;
                AssetUpdate.AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, ExternalPath);
            }
            if (sa == null || sa.Length == 0)
            {
                return;
            }

            sa[1] = sa[1].Replace(",", string.Empty);
            int n = System.Convert.ToInt32(sa[1]);
            // A changed record count replaces the array; the same count refills the current one.
            if (datas == null || n != NUM)
            {
                datas = new VsModeData[n];
                NUM = n;
            }

            VsModeData sd = new VsModeData();
            int offset = 2;

            object[] resultList = ParseData.ParseObjects(sd.GetType(), sa, offset, n);
            for (int i = 0; i < resultList.Length; i++)
            {
                datas[i] = (VsModeData)resultList[i];
                // Double quotes are removed before HandleDsp runs, so the label strings are
                // matched against unquoted text.
                datas[i].m_Dsp = datas[i].m_Dsp.Replace("\"", string.Empty);
                datas[i].HandleDsp();
            }

        }
        catch (Exception e)
        {
            Debug.LogWarning(e);

            // Retries once from resources after an external failure; the nested call has
            // fromExternal false and stops there.
            if (TRY_LOD && fromExternal)
            {
                IsExternalValid = false;
                LoadData();
            }
        }
    }

    /// <summary>
    /// Linear search on m_Id that returns null when no record matches; DealMgr's
    /// GetCanPlayModeMaxId uses it with ids such as 101 and 200.
    /// </summary>
    public static VsModeData GetVsModeDataById(int id)
    {
        for (int i = 0; i < datas.Length; i++)
        {
            if(datas[i].m_Id==id)
                return datas[i];
        }
        return null;

    }

    public string toString()
    {
        return "mid=" + m_Id + " m_Name=" + m_Name + " dsp=" + m_Dsp + " rule=" + m_Rule +
            " entryFee=" + m_EntryFee + " reward=" + m_Reward + " lockLv=" + m_LockLv+" rewardExp="+m_RewardExp;
    }

    /// <summary>
    /// Each plain label has a coloured twin that wraps it in a hex colour tag closed by [-];
    /// HandleDsp swaps the plain text for the twin.
    /// </summary>
    private static string Title_8ball_Stand = "Standard (8 Ball)";
    private static string Title_8ball_Stand_C = "[00ff00]Standard (8 Ball)[-]";
    private static string Title_8ball_Pocket = "Call Pocket on 8 Ball";
    private static string Title_8ball_Pocket_C = "[00ff00]Call Pocket on 8 Ball[-]";
    private static string No_Guidlines = "No Guidelines";
    private static string No_GuidLines_C = "[00ffff]No Guidelines[-]";
    private static string Only3d = "/3D";
    private static string Only3d_C = "/[f022f0]3D[-]";

    private static string Winning = "Winning:";
    private static string Winning_C = "[00ffff]Winning:[-]";
    private static string Losing = "Losing:";
    private static string Losing_C = "[00ffff]Losing:[-]";
    private static string Notice = "Notice:";
    private static string Notice_C = "[00ffff]Notice:[-]";

    private static string Title_9ball_Stand = "Standard (9 Ball)";
    private static string Title_9ball_Stand_C = "[00ff00]Standard (9 Ball)[-]";
    private static string Title_9ball_Pocket = "Call Pocket on 9 Ball";
    private static string Title_9ball_Pocket_C = "[00ff00]Call Pocket on 9 Ball[-]";
    private static string AllIn = "/All in";
    private static string AllIn_C = "/[f022f0]All in[-]";

    private static string Rule = "Rule:";
    private static string Rule_C = "[00ffff]Rule:[-]";
    private static string EntryFee = "Entry fee and Prize:";
    private static string EntryFee_C = "[00ffff]Entry fee and Prize:[-]";


    /// <summary>
    /// Builds ColorDsp from m_Dsp by text replacement. The Winning, Losing, Notice, All in and
    /// entry-fee labels are always coloured. Only one title is coloured: the one matching the rule
    /// (call-pocket or standard) and the ball type (eight or nine, from PoolData.IsEightBall). No
    /// Guidelines is coloured only when the rule has no guideline, and 3D only when the rule is
    /// 3D-only. Text that does not contain a label is left unchanged.
    /// </summary>
    public void HandleDsp()
    {
        ColorDsp = m_Dsp.Replace(Winning,Winning_C);
        ColorDsp = ColorDsp.Replace(Losing, Losing_C);
        ColorDsp = ColorDsp.Replace(Notice, Notice_C);

        bool isEightBall = PoolData.IsEightBall(m_Id);

        if (VSRule.IsCallPocketBall(m_Rule))
        {
            if (isEightBall)
            {
                ColorDsp = ColorDsp.Replace(Title_8ball_Pocket,Title_8ball_Pocket_C);
            }else
            {
                ColorDsp = ColorDsp.Replace(Title_9ball_Pocket, Title_9ball_Pocket_C);
            }
            
        }
        else
        {
            if (isEightBall)
            {
                ColorDsp = ColorDsp.Replace(Title_8ball_Stand, Title_8ball_Stand_C);
            }
            else
            {
                ColorDsp = ColorDsp.Replace(Title_9ball_Stand, Title_9ball_Stand_C);
            }
        }

        if (!VSRule.IsHasGuidLine(m_Rule))
        {
            ColorDsp = ColorDsp.Replace(No_Guidlines, No_GuidLines_C);
        }

        if (VSRule.IsOnlyIn3dView(m_Rule))
        {
            // Matching "/3D" with its slash leaves a bare "3D" elsewhere in the text uncoloured.
            ColorDsp = ColorDsp.Replace(Only3d, Only3d_C);
        }

        ColorDsp = ColorDsp.Replace(AllIn, AllIn_C);


        ColorDsp = ColorDsp.Replace(EntryFee, EntryFee_C);
    }
}
