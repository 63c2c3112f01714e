/*
 * Loads the cue table, builds display strings for each row, and then parses its upgrade costs and
 * per-level properties. Static counters tally cues per category and how many the player owns.
 * Lookups use binary search on m_Id. After loading, Update_Str and UpdateAll_Str refresh
 * durability text from the player's cue records.
 */
using UnityEngine;
using PeldeRia.ConfigData;
using PeldeRia.GameItem;

public class CueData : ConfigData
{
    public CueData(string name) : base(name) { }
	/// <summary>
	/// The parameterless constructor allocates the four fragment sprite names that handle fills;
	/// the name constructor leaves that array null.
	/// </summary>
	public CueData()
	{
	    Str_Fragment_SpriteName = new string[4];
	}
	private const bool OnlyInternal = false;
	/// <summary>
	/// Per-instance count of LoadData calls, used to end the retry recursion from the catch block.
	/// </summary>
	private int loadCnt;
	public static CueData[] datas;

	/// <summary>
	/// Type codes are multiples of 1000, and StatisNum maps each to a counter slot, for example
	/// 3000 to slot 2.
	/// </summary>
	public static int TYPE_STANDARD = 1000;
	public static int TYPE_GEM = 2000;
	public static int TYPE_BOX = 3000; 
	public static int TYPE_COUNTRY = 4000; 
	/// <summary>
	/// Four slots, one per type code from 1000 to 4000. ALL_NUMS counts every cue of a type and
	/// HAS_NUMS counts only the owned ones.
	/// </summary>
	public static int[] ALL_NUMS = new int[4];
	public static int[] HAS_NUMS = new int[4];
	
	public int m_Id;
	public string m_name;
	public int m_Type;
	public int m_Price;
	public int m_PriceType;
	public int m_Force;
	public int m_Spin;
	public int m_Time;
	public int m_Aim;
	public int m_Charge;
	public int m_UnlockLv;
    public int m_Durability;
    public int m_ExpAdd;
    public int m_CoinBack;

    public int m_Level;
    public int m_MaxLv;
    public string m_UpgradeCosts;
    public CostItem[] UpgradeCostItems;

    public string m_Propertys;
    public CueProperty[] Properties;
    
    public int m_insteadType;
    public int m_insteadMin;
    public int m_insteadMax;

    public int m_PotEffLevel;
    public int m_Performance;

    public static int NUM = 87;

    public string m_KeyId;

    public string Str_Price;
    public string Str_SpriteName;
    public string[] Str_Fragment_SpriteName;
    public string Str_Durability;
    public string Str_Charge;
    public string Str_CoinBack;
    public string Str_ExpAdd;
    public string Str_Force;
    public string Str_Spin;
    public string Str_Time;
    public string Str_Aim;
    public string Str_UnlockLv;
	
	private static void InitNums()
	{
	    for (int i = 0; i < ALL_NUMS.Length; ++i)
		{
            ALL_NUMS[i] = 0;
            HAS_NUMS[i] = 0;
		}
	}
	
	/// <summary>
	/// Recounts from zero on each call. The slot is m_Type / 1000 - 1, so type 2000 lands in slot
	/// 1. Ownership is checked by array position i, not by m_Id.
	/// </summary>
	public static void StatisNum()
	{
	    AssetData assetData = GameData.Instance().assetData;
	    
	    InitNums();
	    for (int i = 0; i < datas.Length; ++i)
		{
            int type = datas[i].m_Type;
		    int index = type / 1000 - 1;
            ALL_NUMS[index] ++;
            if (assetData.IsOwnCue(i))
            {
                HAS_NUMS[index] ++;    
            }		   
		}
	}

    public override void LoadData()
    {
        // Because of the post-increment, six calls run and the seventh and later return at once.
        if (loadCnt++ > 5)
        {
            // 防止循环读取
            return;
        }

		// The counters are cleared on every load, so they stay zero until StatisNum is called
		// again.
		InitNums();
		try
		{
            string[] text;
            if (IsExternalValid)
            {
                text = TxtReadUtil.ReadExternalFileBySplit(this.ExternalPath, TxtReadUtil.SPS);
                 
            }
            else
            {
                text = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
                IsExternalValid = true;
                AssetUpdate.AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, ExternalPath);
            } 

			if (text == null || text.Length == 0)
			{
			    return;
			}

			text[1] = text[1].Replace(",", string.Empty);
			int rows = System.Convert.ToInt32(text[1]);
			if (datas == null || rows != NUM)
			{
				datas = new CueData[rows];
				NUM = rows;
			}
			 
			const int lineIndex = 2;
			CueData cc = new CueData();
            object[] objs = ParseData.ParseObjects(cc.GetType(), text, lineIndex, rows);
			for (int i = 0; i < objs.Length; i++)
			{
				datas[i] = (CueData)objs[i];  
                // The id is stored again as text, so 1005 becomes "1005".
                datas[i].m_KeyId = datas[i].m_Id + string.Empty; 
                
			    datas[i].handle();
			}  
            
            // Upgrade costs and properties are parsed in a second pass, after every parsed row has
            // been stored and given its display strings.
            for (int i = 0; i < datas.Length; i++)
            {
                datas[i].UpgradeCostItems = CostItem.ConvertItems(datas[i].m_UpgradeCosts);
                datas[i].Properties = CueProperty.ConvertItems(datas[i].m_Propertys);
            }
		}
		catch (System.Exception ex)
		{
			Debug.LogWarning(ex);
			// Any failure retries while TRY_LOD holds, whatever source this attempt used; loadCnt
			// is the only limit on repeats.
			if(!TRY_LOD) return;
			
			IsExternalValid = false;
			LoadData();
		}
	    
      
    } 

    public string toString()
    {
        return " m_id=" + m_Id;
    }

    /// <summary>
    /// Binary search that needs datas sorted by ascending m_Id. An id that is not found returns the
    /// row at position 24 instead of null, so callers always receive a cue.
    /// </summary>
    public static CueData GetCueDataById(int id)
    {
        int left = 0;
        int right = datas.Length - 1;
        while (left <= right)
        {
            int mid = left + ((right - left) >> 1);
            if (datas[mid].m_Id == id)
            {
                return datas[mid];
            }
            else if (datas[mid].m_Id > id)
            {
                right = mid - 1;
            }
            else
            {
                left = mid + 1;
            }
        } 

        return datas[24];
    }

    /// <summary>
    /// currLevel indexes UpgradeCostItems directly, so level 0 gives the first cost's Num. Any
    /// level outside the array returns -1.
    /// </summary>
    public int GetUpgradeCost(int currLevel)
    {
        if (currLevel >= UpgradeCostItems.Length || currLevel < 0)
        {
            return -1;
        }
        return UpgradeCostItems[currLevel].Num;
    }

    /// <summary>
    /// Level 0 builds the base stats from the row's own fields. Level n, from 1 to
    /// Properties.Length, returns Properties[n-1], so with three entries level 3 gives the last
    /// one. Negative levels and levels past the end return null.
    /// </summary>
    public CueProperty GetProperty(int level)
    {
        if (level > Properties.Length || level < 0)
        {
            return null;
        }
        if (level == 0)
        {
            //返回初始属性
            return new CueProperty() { Aim = m_Aim, Force = m_Force, Spin = m_Spin, Time = m_Time };
        }

        return Properties[level - 1];
    }

    /// <summary>
    /// Fragment sprite names use m_Level - 1, so level 3 gives "fragment2_icon0" through
    /// "fragment2_icon3".
    /// </summary>
    private void handle()
    {
        Str_Price = m_Price + string.Empty;
        Str_SpriteName = "Cue" + m_Id;

        int level = m_Level;
        for (int i = 0; i < 4; i++) 
        {
            Str_Fragment_SpriteName[i] = "fragment" + (level - 1) + "_icon" + i;
        } 
        
        
        // At load the current durability is set to the maximum, so a cue with durability 50 shows
        // "50/50" until Update_Str supplies the player's value.
        UpdateDurability_Str(m_Durability);
        UpdateCharge_Str(); 
        UpdatePorperty_Str(); 
         
        Str_CoinBack = m_CoinBack + "%";
        Str_ExpAdd = m_ExpAdd + "%";
        Str_UnlockLv = "Level " + m_UnlockLv;
    }

    private void UpdatePorperty_Str()
    {
        Str_Force = m_Force.ToString();
        Str_Spin = m_Spin.ToString();
        Str_Time = m_Time.ToString();
        Str_Aim = m_Aim.ToString();
    }

    /// <summary>
    /// Cues whose m_Durability is -1 are permanent and show "NA/NA" whatever the argument. Other
    /// cues show current over maximum, so 12 and 50 give "12/50".
    /// </summary>
    public void UpdateDurability_Str(int durability)
    {
        if (m_Durability == -1)
        {
            Str_Durability = "NA/NA";
        }
        else
        {
            Str_Durability = durability + "/" + m_Durability;
        }
    }

    /// <summary>
    /// Permanent cues show a charge of "0"; all other cues show m_Charge.
    /// </summary>
    public void UpdateCharge_Str()
    {
        if (m_Durability == -1)
        {
            Str_Charge = "0";
        }
        else
        {
            Str_Charge = string.Empty + m_Charge;
        }
    }

    /// <summary>
    /// Null cues and ids beyond the last array position are skipped. The row is then found by
    /// binary search on m_Id, so the position check and the lookup use different keys.
    /// </summary>
    public static void Update_Str(DD_Cue cue)
    {
        if (cue == null)
        {
            return;
        }
        if (datas == null || datas.Length - 1 < cue.id)
        {
            return;
        }

        GetCueDataById(cue.id).UpdateDurability_Str(cue.durability);
    }

    /// <summary>
    /// Refreshes durability text for every loaded cue from the player's record. Cues with no record
    /// keep their current text.
    /// </summary>
    public static void UpdateAll_Str()
    {
        AssetData assetData = GameData.Instance().assetData;
        for (int i = 0; i < datas.Length; i++)
        {
            DD_Cue cue = assetData.Get_DDCue(datas[i].m_Id);
            if (cue == null) continue;
            datas[i].UpdateDurability_Str(cue.durability);
        }
    }
    
    

    public bool IsPermanent()
    {
        return m_Durability == -1;
    }

    /// <summary>
    /// Permanent cues always count as full. Other cues compare the player's current durability with
    /// the configured maximum.
    /// </summary>
    public bool IsFullDurability()
    {
        if (IsPermanent()) return true;
        
        int current = GameData.Instance().assetData.GetDurability(this);
        
        return current == m_Durability;
    }

}

/// <summary>
/// Holds one upgrade level's force, spin, time and aim values, parsed from config text.
/// </summary>
public class CueProperty
{
    private const string LOG_TAG = "CostItem";

    public int Force { get; set; }

    public int Spin { get; set; }

    public int Time { get; set; }

    public int Aim { get; set; }

    /// <summary>
    /// 根据配置数据，将字符串转换为道具列表
    /// </summary>
    public static CueProperty[] ConvertItems(string itemsStr)
    {
        // Entries are separated by "%%" and empty ones are dropped, so "10%5%3%2%%12%6%3%2" yields
        // two properties and an empty string yields an empty array.
        string[] strItems = itemsStr.Split(new string[] {"%%"}, System.StringSplitOptions.RemoveEmptyEntries);
        CueProperty[] items = new CueProperty[strItems.Length];
        if (strItems.Length > 0)
        {
            for (int i = 0; i < strItems.Length; i++)
            {
                items[i] = ConvertItem(strItems[i]);
            }
        } 

        return items;
    }

    /// <summary>
    /// Each entry is "force%spin%time%aim". Extra parts are ignored. Too few parts or a non-numeric
    /// part is logged and leaves null in that slot rather than failing the whole list.
    /// </summary>
    private static CueProperty ConvertItem(string itemStr)
    {
        try
        {
            string[] strItem = itemStr.Split('%');
            if (strItem.Length < 4)
            {
                throw new System.Exception("CostItem ConvertItem(): itemStr's format is not correct!");
            }

            CueProperty costItem = new CueProperty() {Force = System.Convert.ToInt32(strItem[0]), Spin = System.Convert.ToInt32(strItem[1]), Time = System.Convert.ToInt32(strItem[2]), Aim = System.Convert.ToInt32(strItem[3])};

            return costItem;
        }
        catch (System.Exception e)
        {
            SGF.Debuger.LogError(e);
            return null;
        }
    }
}
