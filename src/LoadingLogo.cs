using UnityEngine;

public class LoadingLogo : MonoBehaviour {

    public Animation pAnimation;
	/// <summary>
	/// Plays the logo animation as soon as the object starts.
	/// </summary>
	void Start () {
        Debug.Log(" start ... loging logo");
        pAnimation.Play();
	}
	
	// Update is called once per frame
	void Update () {
 
    }
}
