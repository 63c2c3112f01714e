using UnityEngine;

/// <summary>
/// Card of the offline mode panel: play against the computer (vsAI) or against a friend on the same
/// device, in the pool type chosen on the main panel.
/// </summary>
public class OffLineModeCardBtn : MonoBehaviour
{
    public bool vsAI = true;

    public UISprite logo_UISprite;

    public UILabel title_UILabel;

    public UILabel dsp_UILabel;

    public void UpdateUI()
    {
        bool eightBall = GameData.Instance().poolData.Is8BallMode();
        title_UILabel.text = eightBall ? "8 BALL" : "9 BALL";
        dsp_UILabel.text = vsAI ? "Play with computer" : "Play with friend";
        logo_UISprite.spriteName = vsAI ? "Offline_AI_icon" : "Offline_People_icon";
    }

    public void OnClick()
    {
        AudioManager.PlaySound_Btn();
        GameData.Instance().poolData.isOpponentAI = vsAI;
        GameMgr.Instance().StartPlay_Offline();
    }
}
