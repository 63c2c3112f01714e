/*
 * Loads avatar icon rows from the external copy when it is marked valid, and otherwise from the
 * bundled resource, which is then copied out and marked valid. A failed external read is logged
 * and retried once from the internal resource when TRY_LOD allows. Rows start on the third line,
 * after the count on the second.
 */
using UnityEngine;
using PeldeRia.ConfigData;
public class AvatarIconData : ConfigData
{
	public AvatarIconData() { }
	public AvatarIconData(string name): base(name) { }

	public int m_Id;
	public string m_name;
	public int m_PriceType;
	public int m_Price;

	public static int NUM = 8;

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
				datas = new AvatarIconData[rows];
				NUM = rows;
			}

			AvatarIconData cc = new AvatarIconData();
			int lineIndex = 2;
			object[] objs = ParseData.ParseObjects(cc.GetType(), text, lineIndex, rows);
			for (int i = 0; i < objs.Length; ++i)
			{
				datas[i] = (AvatarIconData)objs[i];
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
	
	private static AvatarIconData[] datas;
	
	/// <summary>
	/// Indexes the array directly, so id is a zero-based position rather than a value matched
	/// against m_Id; an id outside the array throws.
	/// </summary>
	public static AvatarIconData GetAvatarIconDataById(int id)
	{
		return datas[id];
	}
	
	
	public string toString()
	{
		return " m_id=" + m_Id;
	}
}
