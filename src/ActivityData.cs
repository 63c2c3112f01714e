/*
 * Reads the activity table from the external copy when it is marked valid, and otherwise from the
 * bundled resource. Each parsed row then has its reward text split into a reward type, id and
 * count.
 */
using UnityEngine;
using PeldeRia.ConfigData;

public class ActivityData : ConfigData
{
	public ActivityData() { }
	public ActivityData(string name): base(name) { }

	public int m_Id;
	public string m_name;
	public long m_StartTime;
	public long m_Duration;
	public string m_Target;
	public string m_TargetDes;
	public string m_Rewards;

	public static int NUM = 20;
	public override void LoadData()
	{
		// The source is recorded before the try block so the catch block can tell whether the
		// failed read used the external file.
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
			// The second line holds the row count. Commas are removed before conversion, so text
			// such as "1,200" parses as 1200.
			text[1] = text[1].Replace(",", string.Empty);
			int rows = System.Convert.ToInt32(text[1]);
			// The array is reallocated only when none exists yet or when the count differs from
			// NUM; otherwise rows are overwritten in place.
			if (datas == null || rows != NUM)
			{
				datas = new ActivityData[rows];
				NUM = rows;
			}

			ActivityData cc = new ActivityData();
			int lineIndex = 2;
			object[] objs = ParseData.ParseObjects(cc.GetType(), text, lineIndex, rows);
			for (int i = 0; i < objs.Length; ++i)
			{
				datas[i] = (ActivityData)objs[i];
                // A reward is written as "type%id%num", so "1%5%300" gives RewardType 1, RewardId
                // 5 and RewardNum 300. Rows with fewer than three parts keep all three fields at
                // 0.
                string[] strArray = datas[i].m_Rewards.Split(new char[] { '%' });
                if (strArray.Length < 3)
                {
                    continue;
                }
                datas[i].RewardType = System.Convert.ToInt32(strArray[0]);
                datas[i].RewardId = System.Convert.ToInt32(strArray[1]);
                datas[i].RewardNum = System.Convert.ToInt32(strArray[2]);
			}
		}
		catch (System.Exception ex)
		{
			Debug.LogWarning(ex);
			// A retry happens only when TRY_LOD is set and this attempt read the external file.
			// The recursive call then reads the internal resource, so the fallback runs at most
			// once.
			if(!TRY_LOD || !fromExternal) return;
			IsExternalValid = false;
			LoadData();
		}
	}

	private static ActivityData[] datas;
    public int RewardType;
    public int RewardId;
    public int RewardNum;
    public static ActivityData GetData(int id)
	{
		// Linear search on m_Id that returns null when no row matches.
		for(int i=0;i<datas.Length;i++)
		{
			if(datas[i].m_Id==id)
				return datas[i];
		}
		
		return null;
	}
}
