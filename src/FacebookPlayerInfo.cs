/*
 * Extends the basic id and token record with a Facebook id, token and name; FacebookId starts at
 * the invalid marker.
 */
using UnityEngine;

public class FacebookPlayerInfo : PlayerBasicInfo {
    public static readonly string PrefsKey = "FacebookPlayerInfo";

    public FacebookPlayerInfo()
        : base()
    {
        FacebookId = Var.INVALID_FACEBOOK_ID;
    }

    #region fields

    public string FacebookId { get; set; }

    public string FacebookToken { get; set; }

    public string FacebookName { get; set; }

    #endregion

    /// <summary>
    /// The token argument fills the base Token; only SetToken changes FacebookToken.
    /// </summary>
    public void Update(string id, string token, string facebookId)
    {
        base.Update(id, token);
        FacebookId = facebookId;
    }

    public void SetToken(string token)
    {
        FacebookToken = token;
    }
}
