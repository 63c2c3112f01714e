/*
 * Loads bet option rows and converts each row's five percentage weights to fractions. For each row
 * it records the bet that has the highest weight. Lookups index the table by position.
 */
using UnityEngine;
using PeldeRia.ConfigData;

public class ChangeBetData : ConfigData
{
    public ChangeBetData() { }
    public ChangeBetData(string name) : base(name) { }
	public int m_Id;
	public int m_PriceType;
	public int m_PriceNum;
	public float m_Bet1;
	public float m_Bet2;
	public float m_Bet3;
	public float m_Bet4;
	public float m_Bet5;
	public float m_BetPro1;
	public float m_BetPro2;
	public float m_BetPro3;
	public float m_BetPro4;
	public float m_BetPro5;
    /// <summary>
    /// Filled during load with the bet paired with the largest weight, so callers need not rescan
    /// the weights.
    /// </summary>
    public float BetOfMaxProb { get; set; }

    private float[] bets;
    private float[] betPros;

    public static int NUM = 20;

    public override void LoadData()
	{
		bool fromExternal = IsExternalValid;
		try
		{
			string[] text;
			if (IsExternalValid) 
			{
				text = TxtReadUtil.ReadExternalFileBySplit(ExternalPath, TxtReadUtil.SPS);
			}
			else
			{
                text = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
				IsExternalValid = true;
				AssetUpdate.AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, ExternalPath);
			}

			if (text == null || text.Length == 0) return;
			text[1] = text[1].Replace(",", string.Empty);
			int rows = System.Convert.ToInt32(text[1]);
			if (datas == null || rows != NUM)
			{
				datas = new ChangeBetData[rows];
				NUM = rows;
			}

			ChangeBetData cc = new ChangeBetData();
			int lineIndex = 2;
			object[] objs = ParseData.ParseObjects(cc.GetType(), text, lineIndex, rows);
			for (int i = 0; i < objs.Length; ++i)
			{
				datas[i] = (ChangeBetData)objs[i];
                // The weights arrive as percentages, so dividing by 100 turns 25 into 0.25.
                datas[i].m_BetPro1 /= 100;
                datas[i].m_BetPro2 /= 100;
                datas[i].m_BetPro3 /= 100;
                datas[i].m_BetPro4 /= 100;
                datas[i].m_BetPro5 /= 100;
                datas[i].bets = new float[] { datas[i].m_Bet1, datas[i].m_Bet2, datas[i].m_Bet3, datas[i].m_Bet4, datas[i].m_Bet5};

                datas[i].betPros = new float[] { datas[i].m_BetPro1, datas[i].m_BetPro2, datas[i].m_BetPro3, datas[i].m_BetPro4, datas[i].m_BetPro5 };
                // The strict greater-than keeps the first of several tied maxima. For example,
                // weights 0.2, 0.4, 0.4, 0, 0 select index 1, so bets 1, 2, 3, 4, 5 give
                // BetOfMaxProb 2. Because max starts at -1, all-zero weights still select index 0.
                int maxIndex = -1;
                float max = -1;
                for (int index = 0; index < datas[i].betPros.Length; index++)
                {
                    if (datas[i].betPros[index] > max)
                    {
                        max = datas[i].betPros[index];
                        maxIndex = index;
                    }

                }
                datas[i].BetOfMaxProb = datas[i].bets[maxIndex];
			}
		}
		catch (System.Exception ex)
		{
			Debug.LogWarning(ex);
			if(!TRY_LOD || !fromExternal) return;
			IsExternalValid = false;
			LoadData();
		}
	}
	
	private static ChangeBetData[] datas;
	
	/// <summary>
	/// Ids outside 0 to Length-1 return null instead of throwing. The id is an array position, not
	/// m_Id.
	/// </summary>
	public static ChangeBetData GetBetData(int id)
	{
        if (id < 0 || id >= datas.Length)
        {
            return null;
        }
        
        return datas[id];
	}
	
	/// <summary>
	/// Number of loaded rows, used as the upper bound when walking ids through GetBetData.
	/// </summary>
	public static int GetBetDataLength()
	{
	    return datas.Length;
	}
	
	public string toString()
	{
		return " m_id=" + m_Id;
	}
}
