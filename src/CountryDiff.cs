/*
 * Compares two text resources and logs the differences. Each entry of the new list is matched
 * against the old list, and a matched old entry is blanked. New entries with no match go into the
 * "need Add" line, and every old entry is then written to the "bad country" line.
 */
using UnityEngine;
using System;

public class CountryDiff : MonoBehaviour {
    public CountryDiff()
    {

    }

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void OnDiff()
    {
        string[] list = TxtReadUtil.ReadFromFileInResources("TT/NewCountry");
        string[] countrys = TxtReadUtil.ReadFromFileInResources("TT/country");
        string badString = "bad country:";
        string needAdd = "need Add country:";
        // Example: new {A, B} and old {B, C} give "need Add country:A " and "bad country: C ",
        // because B blanks old[0]. A name repeated in the new list finds its old match already
        // blanked, so it is reported as needing addition.
        for (int i=0;i<list.Length;i++)
        {
            string v = list[i];
            for (int j = 0; j < countrys.Length;j++)
            {
                if (v.Equals(countrys[j]))
                {
                    countrys[j] = string.Empty;
                    break;
                }
                // This runs once the last old entry has been compared without a match, so an empty
                // old list reports nothing as needing addition.
                if (j == (countrys.Length -1))
                {
                    needAdd += v + " ";
                }
                
            }
        }

        // Matching has already finished here, so only unmatched old entries keep their text and
        // the blanked ones add just a space.
        for (int i=0;i<countrys.Length;i++)
        {
            badString += countrys[i] + " ";
        }
        Debug.Log(badString);
        Debug.Log(needAdd);
    }

}
