/*
 * Network wait overlay: Show displays it, reveals the spinner after one second and arms a timeout.
 * When the timeout fires, the overlay hides, the caller's callback runs once and a network-failure
 * toast appears.
 */
using UnityEngine;
using PeldeRia.TimerUtil;

public class NetWaiting : MonoBehaviour
{
    public GameObject waitingAnim;

    public delegate void OverTimeCallback();

    Timer showAnimTimer;

    OverTimeCallback overTimeCallback;

    Timer overTimeTimer;

    bool isShowing;

    public void Show(OverTimeCallback callback = null)
    {
        gameObject.active = true;
        waitingAnim.active = false;

        overTimeCallback = callback;
        overTimeTimer.Stop();
        // Restarted on every call, so the timeout counts from the latest Show.
        overTimeTimer = Timer.Start(Var.NET_WAIT_DURATION, OnOverTime);

        if (!isShowing) { showAnimTimer = Timer.Start(1, () => { waitingAnim.active = true; }); }

        isShowing = true;
    }

    void OnOverTime()
    {
        Hide();

        if (overTimeCallback != null)
        {
            overTimeCallback();
            overTimeCallback = null;
        }

        Platform.ToastShort("Failed. Please check your network.");
        Debug.LogError("Failed. Please check your network.");
    }

    public void Hide()
    {
        // Repeated Hide calls do nothing once the overlay is hidden.
        if (!isShowing) { return; }
        isShowing = false;

        gameObject.SetActiveRecursively(false);
        showAnimTimer.Stop();
        overTimeTimer.Stop();
    }
}
