/*
 * Switches a 3D slot view between three machines (free, paid and festival), each driven by its own
 * Slot3dCtr, and records the one on screen in status. Start registers the first instance as
 * Instance, scales camera fields of view by DeviceUtil.adjustScaleX, initializes the machines and
 * deactivates them. Show picks free when the free-slot flag is set or free spins remain, then
 * festival if CanShowFestival allows it, and paid otherwise. Hide, CanClose and Spin forward to
 * the machine matching status, while ResponseSpin sends server replies by their type, whatever
 * status is. Festival mode can also place an animated cue model under the festival camera.
 */
using System;
using UnityEngine;

public class SlotCtr : MonoBehaviour
{
    public enum ShowingStatus
    {
        None,
        SlotFree,
        SlotPay,
        SlotFestival
    }

    #region Slot 3D
    [SerializeField]
    private Camera slotCam;

    [SerializeField]
    private Camera slotFestivalCam;

    [SerializeField]
    private Slot3dCtr slotFree;
    [SerializeField]
    private Slot3dCtr slotPay;
    [SerializeField]
    private Slot3dCtr slotFestival;
    /// <summary>
    /// Chooses the machine that Hide, CanClose and Spin act on; with None, Hide and Spin do nothing
    /// and CanClose returns true.
    /// </summary>
    public ShowingStatus status = ShowingStatus.None;
    public Slot3dUICtr slotUICtr;

    private static SlotCtr _instance;
    #endregion

    /// <summary>
    /// Set as a side effect of CanShowFestival and read by ShowFestival.
    /// </summary>
    public ActivityData activityData;
    public bool isFestival = true;
    public AnimationClip cueAnim;
    public GameObject cueObj;
    private Animation anim;
    /// <summary>
    /// Local position, rotation and scale given to the cue model under the festival camera.
    /// </summary>
    private Vector3 cueDefaultPos = new Vector3(-122.1f, -17.8f, 202.7f);
    private Vector3 cueDefaultEulerAngle = new Vector3(90f, 150.2f, 0f);
    private Vector3 cueDefaultScale = Vector3.one;
    public DG.Tweening.Ease ease = DG.Tweening.Ease.Linear;

    public static SlotCtr Instance
    {
        get
        {
            return _instance;
        }
    }

    // Use this for initialization
    private void Start()
    {
        // Only the first SlotCtr to run Start becomes Instance; later ones leave it in place.
        if (!_instance)
            _instance = this;
        this.slotCam.enabled = false;

        float defaultScale = slotCam.fieldOfView;
        // The field of view is divided by adjustScaleX, e.g. 60 degrees with a factor of 1.2
        // becomes 50.
        slotCam.fieldOfView = 1 / DeviceUtil.adjustScaleX * defaultScale;

        slotFree.Init();
        slotPay.Init();
        slotFree.gameObject.SetActiveRecursively(false);
        slotPay.gameObject.SetActiveRecursively(false);

        // The festival machine and its camera are optional and null-checked throughout.
        if (slotFestival)
        {
            slotFestival.Init();
            if (slotFestivalCam)
            {
                defaultScale = slotFestivalCam.fieldOfView;
                slotFestivalCam.fieldOfView = 1 / DeviceUtil.adjustScaleX * defaultScale;
            }
            slotFestival.gameObject.SetActiveRecursively(false);
        }
    }

    public bool CanShowFestival()
    {
        if (!slotFestival)
            return false;

        bool isActivityValid = false;
        var datas = GameData.Instance().playerData.other_data.festivalActivityDatas;
        if (datas == null)
            return false;

        FestivialActivityData da = null;
        // Only index 0 is checked, and da keeps that entry even when it has ended, so remaining
        // festival spins still allow the festival after the activity's end time.
        for (int i = 0; i < datas.Count && i < 1; ++i) // Just show the first activity
        {
            da = datas[i];
            if (TimeUtil.CurrentTimeMills_Server() < da.endTime)
            {
                isActivityValid = true;
                break;
            }
        }
        // Null here only when the list is empty.
        if (da == null)
            return false;

        // activityData is stored even when the method goes on to return false.
        activityData = ActivityData.GetData(da.id);
        if (activityData == null)
            return false;


        if (GameData.Instance().assetData.festival_spin_times > 0 || isActivityValid)
        {
            // Type 10 rewards need their cue asset to exist before the festival can show.
            if (activityData.RewardType == 10)
            {
                if (ObjResourceMgr.IsCueExist(activityData.RewardId, false))
                    return true;
                else
                    return false;
            }
            else
            {
                return true;
            }
        }
        else
        {
            return false;
        }
    }


    public void Show()
    {
        // The festival camera is put on its layer but kept inactive until the festival machine is
        // chosen.
        this.slotCam.enabled = true;
        if (slotFestivalCam)
        {
            NGUITools.SetLayer(slotFestivalCam.gameObject, LayerMask.NameToLayer("Slot3DFestival"));
            slotFestivalCam.gameObject.SetActiveRecursively(false);
        }

        // Free mode wins over festival, and festival wins over paid.
        if (GameData.Instance().playerData.other_data.freeSlot || GameData.Instance().assetData.freeSpinTimes > 0)
        {
            slotUICtr.ShowIn(0.4f);
            status = ShowingStatus.SlotFree;
            slotFree.Show();
            slotUICtr.ShowFree();
        }
        else if (CanShowFestival())
        {
            // ShowFestival runs CanShowFestival again on its own.
            ShowFestival();
        }
        else
        {
            slotUICtr.ShowIn(0.4f);
            status = ShowingStatus.SlotPay;
            slotPay.Show();
            slotUICtr.ShowPay();
        }
    }

    public void ShowPay()
    {
        this.slotCam.enabled = true;
        if (slotFestivalCam)
        {
            NGUITools.SetLayer(slotFestivalCam.gameObject, LayerMask.NameToLayer("Slot3DFestival"));
            slotFestivalCam.gameObject.SetActiveRecursively(false);
        }
        slotUICtr.ShowIn(0.4f);
        status = ShowingStatus.SlotPay;
        slotPay.Show();
        slotUICtr.ShowPay();
    }

    public void ShowFestival()
    {
        this.slotCam.enabled = true;
        if (slotFestivalCam)
        {
            NGUITools.SetLayer(slotFestivalCam.gameObject, LayerMask.NameToLayer("Slot3DFestival"));
            slotFestivalCam.gameObject.SetActiveRecursively(false);
        }

        slotUICtr.ShowIn(0.4f);

        // Status changes and the festival machine shows only when this check passes.
        if (CanShowFestival())
        {
            // The cue model is made only once; while cueObj exists, later shows reuse it.
            if (cueObj == null && activityData != null && activityData.RewardType == 10/*cue skins*/)
            {
                GameObject obj = ObjResourceMgr.GetCueObjPrefab(activityData.RewardId);

                if (obj)
                {
                    this.cueObj = Instantiate(obj) as GameObject;
                    if (this.cueObj)
                    {
                        // Parented to the festival camera and moved onto the camera's layer,
                        // including children.
                        this.cueObj.transform.parent = slotFestivalCam.transform;
                        this.cueObj.transform.localPosition = this.cueDefaultPos;
                        this.cueObj.transform.localRotation = Quaternion.Euler(this.cueDefaultEulerAngle);
                        this.cueObj.transform.localScale = this.cueDefaultScale;
                        NGUITools.SetLayer(this.cueObj, slotFestivalCam.gameObject.layer);

                        anim = cueObj.AddComponent<Animation>();
                        anim.AddClip(this.cueAnim, this.cueAnim.name);
                        anim.clip = cueAnim;
                        // PingPong makes the clip play forward and back repeatedly.
                        anim.clip.wrapMode = WrapMode.PingPong;
                        anim.Play();
                    }
                }
            }
            status = ShowingStatus.SlotFestival;
            slotFestival.Show();
            slotUICtr.ShowFestival();
            // The festival camera is switched on last, after the machine and its UI are shown.
            slotFestivalCam.gameObject.SetActiveRecursively(true);
        }
    }

    public void Hide()
    {
        switch (status)
        {
            case ShowingStatus.None:
                return;
            case ShowingStatus.SlotFree:
                // If the current machine refuses to close, Hide returns with status unchanged.
                if (!slotFree.CanClose())
                    return;
                // DisableCam runs as the hide callback, while status becomes None at once, before
                // the animation ends.
                slotFree.Hide(DisableCam);
                break;
            case ShowingStatus.SlotPay:
                if (!slotPay.CanClose())
                    return;
                slotPay.Hide(DisableCam);
                break;
            case ShowingStatus.SlotFestival:
                if (!slotFestival.CanClose())
                    return;
                slotFestival.Hide(DisableCam);
                slotFestivalCam.gameObject.SetActiveRecursively(false);
                break;
            default:
                break;
        }
        status = ShowingStatus.None;
    }

    /// <summary>
    /// Deactivates every machine without asking CanClose or playing hide animations; the main slot
    /// camera is left enabled.
    /// </summary>
    public void ForceHide()
    {
        status = ShowingStatus.None;
        slotFree.gameObject.SetActiveRecursively(false);
        slotPay.gameObject.SetActiveRecursively(false);
        if (slotFestival)
            slotFestival.gameObject.SetActiveRecursively(false);
        if (slotFestivalCam)
            slotFestivalCam.gameObject.SetActiveRecursively(false);
    }

    /// <summary>
    /// Uses the same per-machine checks as Hide without hiding anything.
    /// </summary>
    public bool CanClose()
    {
        switch (status)
        {
            case ShowingStatus.None:
                return true;
            case ShowingStatus.SlotFree:
                if (!slotFree.CanClose())
                    return false;
                break;
            case ShowingStatus.SlotPay:
                if (!slotPay.CanClose())
                    return false;
                break;
            case ShowingStatus.SlotFestival:
                if (!slotFestival.CanClose())
                    return false;
                break;
            default:
                break;
        }
        return true;
    }

    public void Spin()
    {
        switch (status)
        {
            case ShowingStatus.None:
                break;
            case ShowingStatus.SlotFree:
                slotFree.Spin();
                break;
            case ShowingStatus.SlotPay:
                slotPay.Spin();
                break;
            case ShowingStatus.SlotFestival:
                slotFestival.Spin();
                break;
            default:
                break;
        }
    }

    private void DisableCam()
    {
        this.slotCam.enabled = false;
        if (slotFestivalCam)
        {
            slotFestivalCam.gameObject.SetActiveRecursively(false);
        }
    }

    public void ResponseSpin(com.zenradex.proto.CCSpinResponse res)
    {
        // Types 1, 2 and 3 go to free, paid and festival; any other type is ignored.
        if (res.Type == 1)
        {
            slotFree.Response(res);
        }
        else if (res.Type == 2)
        {
            slotPay.Response(res);
        }
        else if (res.Type == 3)
        {
            slotFestival.Response(res);
        }
    }

    /// <summary>
    /// slotFestival must be a SlotFestival3dCtr, otherwise the cast throws.
    /// </summary>
    public void OnFestivalBuy(string sku)
    {
        ((SlotFestival3dCtr)slotFestival).OnBuy(sku);
    }

    public void OnFestivalBuyOver()
    {
        ((SlotFestival3dCtr)slotFestival).OnBuyOver();
    }
}
