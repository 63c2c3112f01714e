using UnityEngine;

/// <summary>
/// Empty placeholder behaviour for the cue group.
/// </summary>
public class ShopGroupCueCtr : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
