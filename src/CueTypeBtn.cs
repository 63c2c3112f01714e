/*
 * A button that shows or hides its highlight sprite through OnLight.
 */
using UnityEngine;

public class CueTypeBtn : SimpleBtn {
	
	public UISprite light_UISprite;
	
	public void OnLight(bool light){
		Util3D.SetItemVisible( light_UISprite, light);
	}
}
