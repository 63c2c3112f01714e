using UnityEngine;

/// <summary>
/// Top bar button of the piggy bank; opens the piggy view and shows its saved coins.
/// </summary>
[RequireComponent(typeof(UIButton))]
public class UIPiggyBtn : MonoBehaviour
{
    public UILabel coin_UILabel;

    void OnEnable()
    {
        UpdateUI();
    }

    public void UpdateUI()
    {
        coin_UILabel.text = GameData.Instance().playerData.other_data.PiggyCoinNum.ToString();
    }

    public void OnClick()
    {
        // Disabled together with the top bar while offline.
        if (GameData.Instance().netData.playOnOffline)
        {
            return;
        }
        AudioManager.PlaySound_Btn();
        UIMgr2D.Instance().piggyView.ShowIn(0.5f);
    }
}
