/*
 * One user entry with id, name and token strings, which LitJson maps to and from JSON objects with
 * those keys.
 */
using UnityEngine;
using LitJson;
public class ThirdPlatformUserItem{
	
	public string id;
	public string name;
	public string token;

	public ThirdPlatformUserItem(){
		
	}

	public ThirdPlatformUserItem(string id,string name,string token){
		this.id = id;
		this.name = name;
		this.token = token;
	}

	public static ThirdPlatformUserItem PraseFromJsonStr(string jsonStr){
		return JsonMapper.ToObject<ThirdPlatformUserItem>(jsonStr);
	}
}
