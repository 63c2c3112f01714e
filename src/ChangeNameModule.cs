/*
 * Renames the player after a Facebook connection followed by a successful login. Create subscribes
 * to the global connect and login events. The connect handler only raises a flag, and the login
 * handler acts only while that flag is set. It first turns "guest" in the current name into "FB".
 * During the tutorial it then applies the Facebook name outright if CanChangeName accepts it; in
 * the menu it asks the player whether to use it. Each rename goes to DealMgr and refreshes the
 * outer UI.
 */
using System;
using SGF;
using PeldeRia;
using PeldeRia.VALVIVIO.Framework;

public class ChangeNameModule : BusinessModule
{
    private bool _facebookConnected = false;

    public override void Create(object args = null)
    {
        base.Create(args);

        RegisterEvents();
    }

    void RegisterEvents()
    {
        GlobalEvent.onFacebookConnected += OnFacebookConnected;
        GlobalEvent.onLoginSuccess += OnLoginSuccess;
    }

    private void OnFacebookConnected()
    {
        _facebookConnected = true;
    }

    /// <summary>
    /// Whichever branch runs, the flag is cleared at the end, so each connection leads to one
    /// rename pass.
    /// </summary>
    private void OnLoginSuccess()
    {
        if (!_facebookConnected)
        {
            return;
        }

        var name = GameData.Instance().playerData.name;
        name = name.Replace("guest", "FB");
        GameData.Instance().playerData.name = name;
        DealMgr.Instance().ChangeName(name);
        UIMgr2D.Instance().UpdateUI_Out();

        if (!GameData.Instance().settingData.isTutorialOver)
        {
            var fbName = GameData.Instance().FacebookPlayer.FacebookName;
            if (CanChangeName(fbName))
            {
                // Names are cut to their first 14 characters, so a 20-character name keeps
                // characters 0 to 13.
                if (fbName.Length > 14)
                    fbName = fbName.Substring(0, 14);
                GameData.Instance().playerData.name = fbName;
                DealMgr.Instance().ChangeName(fbName);
                UIMgr2D.Instance().UpdateUI_Out();
            }
            else if (GameData.Instance().playerData.name.Contains("guest"))
            {
                var ss = GameData.Instance().playerData.name;
                ss = ss.Replace("guest", "FB");
                GameData.Instance().playerData.name = ss;
                DealMgr.Instance().ChangeName(ss);
                UIMgr2D.Instance().UpdateUI_Out();
            }
            _facebookConnected = false;
        }
        else if (GameMgr.Instance().IsInMenu())
        {
            UIAPI.ShowMsgBox("Change Your Name", "You've connected to Facebook, do you want to use your Facebook name?\n(Only support English and digits)", "Yes|No"
                             , delegate (object idx) {
                            // Index 0 is the first button of the "Yes|No" list, so only Yes opens
                            // the change-name dialog prefilled with the Facebook name.
                            if ((int)idx == 0)
                            {

                                SGF.DebugerExtension.LogError(this, "FbName: " + GameData.Instance().FacebookPlayer.FacebookName);
                                UIMgr2D.Instance().dlgPanelCtr.ShowChangeNameDlg(GameData.Instance().FacebookPlayer.FacebookName);
                            }
                        }
            );
            _facebookConnected = false;
        }
        _facebookConnected = false;
    }

    /// <summary>
    /// Accepts only ASCII letters, digits and spaces, so any other character, including accented
    /// letters, fails. An empty name passes because the loop never runs.
    /// </summary>
    private bool CanChangeName(string srcName)
    {
        for (int i = 0; i < srcName.Length; i++)
        {
            var code = srcName[i];
            var v1 = (code >= 'A' && code <= 'Z');
            var v2 = (code >= 'a' && code <= 'z');
            var v3 = (code >= '0' && code <= '9');
            var v4 = (code == ' ');
            if (!v1 && !v2 && !v3 && !v4)
            {
                return false;
            }
        }
        return true;
    }

    public override void Release()
    {
        base.Release();

        GetEventTable().Clear();
    }
}
