/*
 * A panel of CueBoxItem entries with a fixed description. Show refreshes every entry and sets the
 * text, and Hide clears a flag so UpdateUI_Out refreshes only while the panel is visible.
 */
using UnityEngine;

public class ItemGroupCtr : MonoBehaviour {
	public CueBoxItem[] items;
	public UILabel dsp_UILabel;
	
	bool isVisible = false;
	
	public void UpdateUI(){
		for(int i=0;i<items.Length;i++){
			items[i].UpdateUI();
		}
		string content = "Guaranteed a [ffcc33]CUE PIECE[-] in every [ffcc33]CUE BOX[-]! Unlock all 4 pieces to collect a Cue";
		dsp_UILabel.text = content;
	}
	
	public void UpdateUI_Out(){
		if(isVisible){
			UpdateUI();
		}
	}
	
	public void Hide(){
		Util3D.SetItemVisible(this,false);
		isVisible = false;
	}
	
	public void Show(){
		Util3D.SetItemVisible(this,true);
		UpdateUI();
		isVisible = true;
	}
	
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
