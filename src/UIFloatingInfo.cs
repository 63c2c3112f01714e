using UnityEngine;

using PeldeRia.ConfigData;
using PeldeRia.GameItem;

public class UIFloatingInfo : MonoBehaviour {

	[SerializeField] protected	UISprite 				bgSprite;		// 底框背景
	[SerializeField] protected	UISprite 				itemSprite;		// 头像
	[SerializeField] protected	UILabel					infoLabel;		// 文本

	/// <summary>
	/// The text comes from the config entry, or is cleared when there is none; the sprite is always
	/// set from type and id.
	/// </summary>
	public virtual void Show(GameItem data)
	{
		var configData = GameItemInfoData.GetInfo(data.Type, data.Id);
		if(configData == null){
			infoLabel.text = string.Empty;
		}
		else{
			infoLabel.text = configData.m_Info;
		}

		SpriteName.UpdateUISpriteName(data.Type, data.Id, itemSprite);
	}
}
