/*
 * Loads chip promotion offers and selects one either by id or by the size of a player's loss. The
 * offer table is exposed through Datas.
 */
using System;
using UnityEngine;
using PeldeRia.ConfigData;

public class ChipPromotionData : ConfigData
{
	public ChipPromotionData() { }
	public ChipPromotionData(string name) : base(name) { }

	public int m_Id;
    public string m_BillPrice;
    public float m_Price;
	public long m_ChipNum;
	public long m_StandardChipNum;
	public float m_OfferTimes;
	public int m_LimitTime;
	public int m_WaitNextTime;
	public int m_MaxBuyTimes;
	private int m_AdFree;

    /// <summary>
    /// True only when the column holds 1; any other value reads as false.
    /// </summary>
    public bool AdFree
    {
        get
        {
            return m_AdFree == 1;
        }
    }

	private static int NUM = 5;
    /// <summary>
    /// Counts LoadData calls on this instance. After five calls, later ones return immediately,
    /// which stops the retry recursion in the catch block.
    /// </summary>
    private int loadTimes;
	public override void LoadData()
	{
        loadTimes++;
        if (loadTimes > 5)
        {
            return;
        }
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

			if(text==null || text.Length==0)
				return;
			
			text[1] = text[1].Replace(",",string.Empty);
			int rows = Convert.ToInt32(text[1]);
			if(datas==null || rows!= NUM)
			{
                datas = new ChipPromotionData[rows];
				NUM = rows;
			}
			
			ChipPromotionData cc = new ChipPromotionData();
			int lineIndex = 2;
            object[] objs = ParseData.ParseObjects(cc.GetType(), text, lineIndex, rows);
			for(int i=0; i<objs.Length; i++)
			{
				datas[i] = (ChipPromotionData) objs[i];
			}
		}
		catch(Exception ex)
		{
			Debug.LogWarning(ex);
			// Unlike most tables, the retry here does not depend on whether the failed read was
			// external. Any failure recurses while TRY_LOD holds, and only loadTimes ends it.
			if(!TRY_LOD) return;
			IsExternalValid = false;
			LoadData();
		}
	}

	public static ChipPromotionData[] Datas
	{
        get { return datas; }
	}

    private static ChipPromotionData[] datas;
    public static ChipPromotionData GetDataById(int id)
	{
        for (int i = 0; i < datas.Length; ++i)
		{
            if (datas[i].m_Id == id)
			{
                return datas[i]; 
			}
		}
		
		return null;
	}

	/// <summary>
	/// Returns the first offer whose m_ChipNum is at least the loss. For example, chip counts 1000,
	/// 5000 and 20000 with a loss of 3000 give the 5000 offer, which is the smallest covering offer
	/// only when rows ascend by m_ChipNum. If no offer is large enough, the last row is returned.
	/// </summary>
	public static ChipPromotionData GetDataByLoss(long loss)
	{
        UnityEngine.Debug.LogWarning("datas.Length: " + datas.Length);
        UnityEngine.Debug.LogWarning("GetDataByLoss 1");
        for (int i = 0; i < datas.Length; ++i)
		{
            if (datas[i].m_ChipNum >= loss)
			{
                return datas[i];
			}
		}
        UnityEngine.Debug.LogWarning("GetDataByLoss 2");
        UnityEngine.Debug.LogWarning(datas[datas.Length-1].m_ChipNum);
        return datas[datas.Length - 1];
	}
}
