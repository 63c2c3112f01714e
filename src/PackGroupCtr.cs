using UnityEngine;

/// <summary>
/// Shows or hides the whole pack panel with its children.
/// </summary>
public class PackGroupCtr : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void Show(){
		gameObject.SetActiveRecursively( true );
	}
	
	public void Hide(){
		gameObject.SetActiveRecursively( false );
	}
}
