/*
 * Loads chat phrase rows, reading the external copy first and falling back to the bundled
 * resource. A failed external read is retried once from the internal resource when TRY_LOD is set.
 * Phrases are looked up by m_Id.
 */
using System;
using UnityEngine;
using PeldeRia.ConfigData;

public class ChatData : ConfigData
{
	public ChatData() { }
	public ChatData(string name) : base(name) { }
	
	public int m_Id;
	public string m_Talking;
	public int m_PackId;
	
	public static int NUM = 17;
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

			// A missing or empty file returns without touching datas, so any rows from an earlier
			// load stay in place.
			if (text == null || text.Length == 0) return;
			text[1] = text[1].Replace(",", string.Empty);
			int rows = System.Convert.ToInt32(text[1]);
			if (datas == null || rows != NUM)
			{
				datas = new ChatData[rows];
				NUM = rows;
			}

			ChatData cc = new ChatData();
			int lineIndex = 2;
			object[] objs = ParseData.ParseObjects(cc.GetType(), text, lineIndex, rows);
			for (int i = 0; i < objs.Length; ++i)
			{
				datas[i] = (ChatData)objs[i];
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
	
	/// <summary>
	/// Public, so callers can iterate every phrase without going through the lookup.
	/// </summary>
	public static ChatData[] datas;
	
	/// <summary>
	/// Linear search on m_Id. When nothing matches it logs an error and returns null.
	/// </summary>
	public static ChatData GetChatDataById(int id)
	{
		for(int i=0; i<datas.Length; i++)
		{
			if(datas[i].m_Id==id)
				return datas[i];
		}
		
		Debug.LogError("GetChatDataById--Id not found!!");
		return null;
	}
	
	public string toString()
	{
		return " m_id=" + m_Id;
	}
}
