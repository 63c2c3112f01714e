using UnityEngine;

/// <summary>
/// Empty placeholder behaviour for the table group.
/// </summary>
public class ShopGroupTableCtr : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
