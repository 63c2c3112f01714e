/*
 * Holds a list of user entries read from or written as JSON with LitJson, where the JSON key
 * "datas" matches the list field. The remaining static methods build or parse sample data and
 * print each entry with Debug.LogError.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;
public class ThirdPlatformFriends {

	public List<ThirdPlatformUserItem> datas;

	/// <summary>
	/// Starting with an empty list lets a new instance take entries through datas.Add right away,
	/// as ToJsons does.
	/// </summary>
	public ThirdPlatformFriends(){
		datas = new List<ThirdPlatformUserItem>();
	}
	//jsonStr{"datas":[{"name":"...","id":"..."}]}
	public static ThirdPlatformFriends PraseFromJsonStr(string jsonStr){
		return JsonMapper.ToObject<ThirdPlatformFriends>(jsonStr);
	}

	public static void ToJsons(){
		ThirdPlatformFriends info = new ThirdPlatformFriends ();
		ThirdPlatformUserItem item = new ThirdPlatformUserItem ("11","TestUser",string.Empty);
		info.datas.Add (item);
		string str = JsonMapper.ToJson (info);
		Debug.LogError (" str=" + str);
	}

	//jsonStr{"datas":[{"name":"...","id":"..."}]}
	public static void GetItems(){
		string jsonStr = "{\"datas\":[{\"name\":\"TestUser\",\"id\":\"100000000000001\"}]}";
		ThirdPlatformFriends friends = JsonMapper.ToObject<ThirdPlatformFriends>(jsonStr);
		for(int i = 0;i < friends.datas.Count;i ++){
			Debug.LogError (" i=" + i + " id=" + friends.datas[i].id + " name=" + friends.datas[i].name);
		}
	}

	public static void Test(string jsonStr){
		ThirdPlatformFriends friends = JsonMapper.ToObject<ThirdPlatformFriends>(jsonStr);
		for(int i = 0;i < friends.datas.Count;i ++){
			Debug.LogError (" i=" + i + " id=" + friends.datas[i].id + " name=" + friends.datas[i].name);
		}
	}

}
