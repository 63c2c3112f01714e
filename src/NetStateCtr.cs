using UnityEngine;

/// <summary>
/// Small connection mark in the corner of the info panel: green while connected, grey offline or
/// while the link is down.
/// </summary>
public class NetStateCtr : MonoBehaviour
{
    public UISprite state_UISprite;

    private bool m_Connected;

    public void Show()
    {
        Util3D.SetItemVisible(this, true);
        UpdateUI();
    }

    public void Hide()
    {
        Util3D.SetItemVisible(this, false);
    }

    void Update()
    {
        bool connected = IsConnected();
        if (connected != m_Connected)
        {
            UpdateUI();
        }
    }

    bool IsConnected()
    {
        return !GameData.Instance().netData.playOnOffline && NetMgr.Instance().IsConnected();
    }

    void UpdateUI()
    {
        m_Connected = IsConnected();
        state_UISprite.spriteName = m_Connected ? "Net_State_Good" : "Net_State_Bad";
    }
}
