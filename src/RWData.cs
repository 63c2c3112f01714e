//
// 本类用于数据读写操作  ReadAndWriteData
// 存放到本地  PlayerPrefs
//
using System.Collections;
using System.Reflection;
using UnityEngine;
using LitJson;

public class RWData
{
	public RWData()
	{

	}

    /// <summary>
    /// Serializes through LitJson, parses the text back into a JsonData object so keys can be
    /// removed, then writes it out again.
    /// </summary>
    public string ToJsonString()
    {
        // Static fields such as prefsKey are left out: reading them back would set a readonly field.
        JsonData json = LitJson.JsonMapper.ToObject(LitJson.JsonMapper.ToJson(this));
        foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            ((IDictionary)json).Remove(field.Name);
        }
        return json.ToJson();
    }

    public void Save(string prefsKey)
    {
        // Overwrites whatever is already stored under the key.
        PlayerPrefs.SetString(prefsKey,ToJsonString());
    }

    public static T Load<T>(string prefsKey) where T : new()
    {
        string str = PlayerPrefs.GetString(prefsKey);
        if (!string.IsNullOrEmpty(str))
        {
            T data = LitJson.JsonMapper.ToObject<T>(str);

            return data;
        }
        else
        {
            // With no saved string, a value type T returns its default value, and a reference type
            // gets a fresh instance from its parameterless constructor.
            T data = default(T);
            if (data != null)
            {
                return data;
            }
            return new T();
        }
        
    }
}
