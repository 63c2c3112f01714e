using UnityEngine;

/// <summary>
/// Empty placeholder behaviour for the item group.
/// </summary>
public class ShopGroupItemCtr : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
