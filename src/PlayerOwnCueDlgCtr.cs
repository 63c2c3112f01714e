/*
 * Shows another player's cues. SetAssetData must supply the name and asset data before Init runs,
 * since Init does nothing without data. UpdateUi then looks up each owned cue's CueData and hands
 * the list to the item control.
 */
using UnityEngine;

public class PlayerOwnCueDlgCtr : DlgPanel {

	public CueItemCtr cueItemCtr;

	public UILabel titleLabel;

	string _playerName;

	AssetData _data;

	public CueData[] cueDatas;

	public int ownedCueNum;

	public void SetAssetData(string playerName, AssetData data)
	{
		_playerName = playerName;
		_data = data;
		SGF.DebugerExtension.LogError(this, "cue num: " + _data.CueCount());
	}

	protected override void Init ()
	{
		if (_data == null) { return; }
		UpdateUi();
	}

	void UpdateUi()
	{
		titleLabel.text = _playerName + "'s Cues";

		cueDatas = new CueData[_data.CueCount()];
		ownedCueNum = _data.CueCount();
		
		int idx = 0;
		// Array order follows the enumeration order of the cues collection.
		foreach(var cue in _data.cues) 
		{
			cueDatas[idx++] = CueData.GetCueDataById(cue.Value.id);
		}

		cueItemCtr.Init(cueDatas, _data); 
        Util3D.SetItemVisible(cueItemCtr.gameObject, false);
		cueItemCtr.Show(true);
		cueItemCtr.ScaleItems(new Vector3(0.9032258f, 1, 1)); 
	}
}
