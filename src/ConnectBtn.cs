/*
 * Shows a reconnect button only while the shared network data says the game runs offline; UpdateUI
 * disables the button and shows "Connecting..." while a reconnect runs, and OnConnect plays the
 * click sound and starts the reconnect through the menu scene.
 */
using UnityEngine;

public class ConnectBtn : MonoBehaviour
{
    public UIButton connectBtn;
    public UILabel state_UILabel;

    public void UpdateUI()
    {
        NetData netData = GameData.Instance().netData;
        if (netData.playOnOffline)
        {
            Util3D.SetItemVisible(this, true);
            if (netData.isBackConnecting)
            {
                connectBtn.isEnabled = false;
                state_UILabel.text = "Connecting...";
            }
            else
            {
                connectBtn.isEnabled = true;
                state_UILabel.text = "Connect";
            }
        }
        else
        {
            Util3D.SetItemVisible(this, false);
        }
    }

    public void OnConnect()
    {
        AudioManager.PlaySound_Btn();
        GameMgr.Instance().M_MenuSceneCtr.OffLine_Reconnect();
    }
}
