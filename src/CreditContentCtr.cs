/*
 * Fills the credits label inside the settings dialog and closes the credits when a press on the
 * panel is released.
 */
using UnityEngine;
using SGF;



public class CreditContentCtr : MonoBehaviour {

	public SettingDlgCtr dlgCtr;
	public UILabel credit_UILabel;
	
	/// <summary>
	/// NGUI passes true on press and false on release; only the release closes the credits.
	/// </summary>
	public void OnPress(bool state){
		if (state) {
			TouchDown();
		}else{
			TouchUp();
		}
	}

	void TouchDown(){

	}
	void TouchUp(){
		dlgCtr.CloseCredit ();
	}
	public void UpdateUI(){
		credit_UILabel.text = 
			"[76fed9]Product Manager:[-]  Alex Reed\n\n" +
			"[76fed9]Engineer:[-] Jordan\n\n" +
			"[76fed9]Engineer:[-] Sam Porter\n\n" +
			"[76fed9]Artist:[-]  Chris Dale\n\n" +
			"[76fed9]Quality Assurance:[-]  Taylor";
	}
}
