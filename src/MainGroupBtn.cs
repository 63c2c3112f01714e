/*
 * One entry in the main mode scroll strip. The inherited id chooses which menu panel handler
 * OnDone calls. Presses and drags are passed to the owning MainGroupDragCtr, and a highlight
 * sprite is scaled to full size while the entry is pressed. UpdateUI_BtnState keeps the offline
 * 8-ball, offline 9-ball and push entries enabled and, while the game is offline, disables the
 * other entries and tints them black.
 */
using UnityEngine;
using DG.Tweening;

public class MainGroupBtn : ScrollItem
{
    /// <summary>
    /// Id values matched against the item id; they are not in declaration order, since PUSH_BOWING
    /// is 3 and MOREGAME is 4.
    /// </summary>
    public const int EightBall1V1 = 0;
    public const int EIGHTBALL_TOUR = 1;
    public const int NINEBALL1V1 = 2;
    public const int MOREGAME = 4;
    public const int VSOFFLINE_8BALL = 5;
    public const int VSOFFLINE_9BALL = 6;
    public const int PUSH_BOWING = 3;

    public MainGroupDragCtr mainGroupDragCtr;
    public UISprite bg_UISprite;
    public UISprite logo_UISprite;
    public UISprite name_UISprite;

    public UISprite light_UISprite;
    public UIButton btn;
    public UISprite dsp_UISprite;

    /// <summary>
    /// Stays false until UpdateUI_BtnState enables the entry, and stays false for online entries
    /// whose btn is null, so their clicks and presses are ignored.
    /// </summary>
    private bool isEnable = false;

    void Start()
    {
    }

    void Update()
    {
    }

    public void OnDone()
    {
        // A disabled entry ignores the click completely, including the click sound.
        if (!isEnable)
        {
            return;
        }
        MenuPanelCtr menuPanelCtr = UIMgr2D.Instance().menuPanelCtr;
        switch (id)
        {
            case EightBall1V1:
                {
                    menuPanelCtr.On8Ball_1v1Mode();
                    break;
                }
            case MOREGAME:
                {
                    menuPanelCtr.OnMoreGame();
                    break;
                }
            case EIGHTBALL_TOUR:
                {
                    menuPanelCtr.On8Ball_TourMode();
                    break;
                }
            case NINEBALL1V1:
                {
                    menuPanelCtr.On9Ball_1v1Mode();
                    break;
                }
            case VSOFFLINE_8BALL:
                {
                    menuPanelCtr.OnPlayeMode_Offline_8Ball();
                    break;
                }
            case VSOFFLINE_9BALL:
                {
                    menuPanelCtr.OnPlayMode_Offline_9Ball();
                    break;
                }
            case PUSH_BOWING:
                {
                    menuPanelCtr.OnPushBowling();
                    break;
                }
            // An unknown id triggers no handler but still plays the click sound below.
            default:
                {
                    break;
                }
        }

        AudioManager.PlaySound_Btn();
    }

    public void OnPress(bool state)
    {
        if (!isEnable)
        {
            return;
        }
        if (state)
        {
            TouchDown();
        }
        else
        {
            TouchUp();
        }
    }

    /// <summary>
    /// Drags are forwarded even for disabled entries, so the strip can still be scrolled from them.
    /// </summary>
    private void OnDrag(Vector2 delta)
    {
        mainGroupDragCtr.OnDrag(delta);
    }
    private void TouchDown()
    {
        light_UISprite.transform.localScale = Vector3.one;
        mainGroupDragCtr.OnTouchDown();
    }
    private void TouchUp()
    {
        light_UISprite.transform.localScale = Vector3.zero;
        mainGroupDragCtr.OnTouchUp();
    }

    public override void _Reset()
    {
        Init();
    }

    public override void Init()
    {
        // Zero scale hides the highlight until TouchDown scales it back to one.
        light_UISprite.transform.localScale = Vector3.zero;
        UpdateUI();
    }
    public void UpdateUI_BtnState()
    {
        // These three ids return before the colour code, so they are always enabled and keep their
        // colours.
        if (id == VSOFFLINE_8BALL ||
            id == VSOFFLINE_9BALL ||
            id == PUSH_BOWING)
        {
            isEnable = true;
            return;
        }
        if (btn == null)
        {
            return;
        }
        // Example: playOnOffline true gives state false, which disables the button and tints all
        // its sprites black.
        bool state = !GameData.Instance().netData.playOnOffline;
        isEnable = state;
        btn.isEnabled = state;
        bg_UISprite.color = state ? Color.white : Color.black;
        logo_UISprite.color = state ? Color.white : Color.black;
        name_UISprite.color = state ? Color.white : Color.black;
        if (dsp_UISprite != null)
        {
            dsp_UISprite.color = state ? Color.white : Color.black;
        }
    }
    public void UpdateUI()
    {
        UpdateUI_BtnState();
        UpdateUI_Other();
    }

    /// <summary>
    /// The push entry hides its name and description sprites.
    /// </summary>
    public void UpdateUI_Other()
    {
        if (id == PUSH_BOWING)
        {
            Util3D.SetItemVisible(name_UISprite, false);
            Util3D.SetItemVisible(dsp_UISprite, false);
        }
    }
}
