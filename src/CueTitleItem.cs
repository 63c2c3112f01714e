/*
 * Shows a category's owned-over-total count, such as "3/10", indexed by id.
 */
using UnityEngine;

public class CueTitleItem : MonoBehaviour {
	public int id;
	public UILabel num_UILabel;
	
	public void UpdateUI(){
		string content = CueData.HAS_NUMS[id]+"/"+CueData.ALL_NUMS[id];
		num_UILabel.text = content;
	}
}
