/*
 * Drives a loading screen that first shows a progress bar and then swaps it for a login choice.
 * Show resets the bar and hides the login controls. UpdateUI_Progress is then called repeatedly to
 * move the bar and its light marker. LoadFinished stores a callback and reveals the Facebook and
 * guest buttons along with the toggle. Either button saves the toggle into player data and runs
 * that callback; the Facebook path does so only once Platform.FacebookLink calls back with an id
 * and token, which the read-only properties then expose.
 */
using UnityEngine;

public class LoadingPanelCtr : MonoBehaviour
{
    public delegate void FacebookLoginCallback(string id, string token);

    public UISlider progress_Slider;
    public UILabel tips_UILabel;
    public UISprite progress_UISprite;
    public UISprite light_UISprite;
    public UISprite loadingSprite;

    public UIButton facebookLoginButton;
    public UIButton guestLoginButton;
    public UIToggle donotAskAgaintoToggle;

    /// <summary>
    /// Set by Show and cleared on the second progress update, so the first-loading event is logged
    /// at most once per Show.
    /// </summary>
    private bool hideSplash;
    /// <summary>
    /// Counts progress updates up to 1: the first call after Show only increments it, and later
    /// calls can take the splash branch.
    /// </summary>
    private int delayCount = 0;

    private Vector3 pos = Vector3.zero;

    private int progressWidth;

    /// <summary>
    /// Full bar width and its left edge in local units; x is -w / 2, so both the bar end and the
    /// light marker are measured from x.
    /// </summary>
    private int w = 694;
    private int x = -347;

    /// <summary>
    /// Set by LoadFinished and run after either login path; while null, a press saves the toggle
    /// and nothing more.
    /// </summary>
    private System.Action loginPressed;
    private string facebookId;
    private string facebookToken;


    private bool isLinkedAfterLogin;
    public string FacebookId
    {
        get
        {
            return facebookId;
        }
    }

    public string FacebookToken
    {
        get
        {
            return facebookToken;
        }
    }

    public bool IsLinkedAfterLogin
    {
        get
        {
            return isLinkedAfterLogin;
        }

        set
        {
            isLinkedAfterLogin = value;
        }
    }

    void Start()
    {
    }

    void Update()
    {
    }

    /// <summary>
    /// Resets the panel for a fresh load. The light marker stays hidden until the bar outgrows it,
    /// and the login controls stay hidden until LoadFinished.
    /// </summary>
    public void Show()
    {
        Util3D.SetItemVisible(this, true);

        progress_Slider.value = 0f;
        tips_UILabel.text = string.Empty;

        progressWidth = progress_UISprite.width;
        Util3D.SetItemVisible(light_UISprite, false);

        hideSplash = true;
        delayCount = 0;

        facebookLoginButton.gameObject.SetActiveRecursively(false);
        guestLoginButton.gameObject.SetActiveRecursively(false);
        donotAskAgaintoToggle.gameObject.SetActiveRecursively(false);
    }

    public void Hide()
    {
        Util3D.SetItemVisible(this, false);
    }

    /// <summary>
    /// Nothing clamps value; it is used as a fraction of w. Example: 0.5 gives a bar width of 347
    /// and puts the light at -347 + 347 - 6 = -6, just inside the bar's end.
    /// </summary>
    public void UpdateUI_Progress(float value)
    {
        Debug.LogWarning("UpdateUI_Progress");
        progress_Slider.value = value;

        float width = value * w;

        progress_UISprite.width = (int)(width);

        pos = light_UISprite.transform.localPosition;
        pos.x = x + width - 6;

        // The light is shown once the bar is wider than half the light sprite and is not hidden
        // again here; only Show hides it.
        if (width > light_UISprite.width * 0.5f)
        {
            Util3D.SetItemVisible(light_UISprite, true);
        }

        light_UISprite.transform.localPosition = pos;

        // The first call after Show only advances delayCount. On the second call, the
        // first-loading event is logged if this is the first game start, and clearing hideSplash
        // stops any repeat.
        if (delayCount == 0)
        {
            ++delayCount;
        }
        else if (delayCount == 1 && hideSplash == true)
        {
            if (GameData.Instance().settingData.startGameTimes == 1)
            {
                Flurry.FlurryLogEvent(Flurry.FIRST_LOADING_START, 1);
            }

            hideSplash = false;
        }
    }

    void OnEnable()
    {
        // Paired with the removals in OnDisable, so the buttons respond only while the panel is
        // enabled.
        EventDelegate.Add(facebookLoginButton.onClick, LoginWithFacebook);
        EventDelegate.Add(guestLoginButton.onClick, LoginAsGuest);
    }

    void OnDisable()
    {
        EventDelegate.Remove(facebookLoginButton.onClick, LoginWithFacebook);
        EventDelegate.Remove(guestLoginButton.onClick, LoginAsGuest);
    }

    /// <summary>
    /// Called when loading is done. It hides every progress widget, shows the login buttons and
    /// toggle, and unchecks the toggle so each showing starts with it off. A later call replaces
    /// the stored callback.
    /// </summary>
    public void LoadFinished(System.Action afterLogin)
    {
        loginPressed = afterLogin;

        progress_Slider.gameObject.SetActiveRecursively(false);
        tips_UILabel.gameObject.SetActiveRecursively(false);
        progress_UISprite.gameObject.SetActiveRecursively(false);
        light_UISprite.gameObject.SetActiveRecursively(false);
        loadingSprite.gameObject.SetActiveRecursively(false);

        facebookLoginButton.gameObject.SetActiveRecursively(true);
        guestLoginButton.gameObject.SetActiveRecursively(true);
        donotAskAgaintoToggle.gameObject.SetActiveRecursively(true);

        donotAskAgaintoToggle.value = false;
    }

    void LoginWithFacebook()
    {
        AudioManager.PlaySound_Btn();

        // The toggle is saved right after the link starts, without waiting for its result; the
        // stored callback runs later from FacebookLoginOver.
        Platform.FacebookLink(true, FacebookLoginOver);

        GameData.Instance().playerData.guestLoginDoNotAskAgain = donotAskAgaintoToggle.value;
        GameData.Instance().playerData.Save(PlayerData.prefsKey);
    }

    /// <summary>
    /// Saves the toggle and then runs the stored callback directly, with no platform step and no id
    /// or token recorded.
    /// </summary>
    void LoginAsGuest()
    {
        Debug.LogWarning("Guest Pressed");
        GameData.Instance().playerData.guestLoginDoNotAskAgain = donotAskAgaintoToggle.value;
        GameData.Instance().playerData.Save(PlayerData.prefsKey);
        if (loginPressed != null)
        {
            Debug.LogWarning("Guest Login");
            loginPressed();
        }
    }

    /// <summary>
    /// Callback passed to Platform.FacebookLink. It stores the id and token before running the
    /// login callback, so that callback can already read FacebookId and FacebookToken.
    /// </summary>
    void FacebookLoginOver (string id, string token)
    {
        isLinkedAfterLogin = false;

        this.facebookId = id;
        this.facebookToken = token;

        if (loginPressed != null)
        {
            loginPressed();
        }
    }
}
