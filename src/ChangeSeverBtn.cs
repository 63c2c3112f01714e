using UnityEngine;

/// <summary>
/// Test-build button that shows which server the client talks to; hidden unless Var.TEST.
/// </summary>
public class ChangeSeverBtn : MonoBehaviour
{
    public UILabel server_UILabel;

    void Start()
    {
        Util3D.SetItemVisible(this, Var.TEST);
        UpdateUI();
    }

    public void UpdateUI()
    {
        server_UILabel.text = NetMgr.Instance().IsOnlineServer() ? "Online" : "Local";
    }

    public void OnClick()
    {
        UpdateUI();
        AudioManager.PlaySound_Btn();
    }
}
