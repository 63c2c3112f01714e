/*
 * Keeps a player's id and token, both starting at invalid markers; GuestPlayerInfo's Reset
 * restores those markers.
 */
using UnityEngine;
public class PlayerBasicInfo : RWData {
    public PlayerBasicInfo()
    {
        Id = Var.INVALID_UID;
        Token = Var.INVALID_TOKEN;
    }

    #region fields

    public string Id { get; set; }

    public string Token { get; set; }
    #endregion

    public virtual void Update(string id, string token)
    {
        Id = id;
        Token = token;
    }

    public virtual bool IsValid()
    {
        // Only Id is checked: null, empty or INVALID_UID makes the record invalid, whatever Token
        // holds.
        return !string.IsNullOrEmpty(Id) && Id != Var.INVALID_UID;
    }
}

public class GuestPlayerInfo : PlayerBasicInfo
{
    public static readonly string PrefsKey = "GuestPlayerInfo";

	public GuestPlayerInfo() : base() 
    {
	
	}

    public void Reset()
    {
        Id = Var.INVALID_UID;
        Token = Var.INVALID_TOKEN;
    }
    
}
