/*
 * Loads loot box rows, reading the external copy first and falling back to the bundled resource,
 * which is then copied out. On a failed external read it logs the error and, if TRY_LOD is set,
 * reloads once from the internal resource. Parsed rows replace earlier entries position by
 * position.
 */
using UnityEngine;
using PeldeRia.ConfigData;

public class BoxData : ConfigData
{
	public BoxData() { }
	public BoxData(string name): base(name) { }

	public int m_Id;
	public string m_Name;
	public int m_Type;
	public int m_PriceType;
	public int m_Price;
	public int m_MinChips;
	public int m_MaxChips;
	public int m_SpinProb;

	public static int NUM = 3;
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
				datas = new BoxData[rows];
				NUM = rows;
			}

			BoxData cc = new BoxData();
			int lineIndex = 2;
			object[] objs = ParseData.ParseObjects(cc.GetType(), text, lineIndex, rows);
			for (int i = 0; i < objs.Length; ++i)
			{
				datas[i] = (BoxData)objs[i];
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
	
	private static BoxData[] datas;
	/// <summary>
	/// Returns the row at array position id, not the row whose m_Id equals id; an id outside the
	/// array throws.
	/// </summary>
	public static BoxData GetBoxDataById(int id)
	{
		return datas[id];
	}
	
	
	public string toString()
	{
		return " m_id=" + m_Id;
	}
}
