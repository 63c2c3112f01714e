/*
 * Holds references to every UI panel controller, atlas and font, and exposes them through the
 * static Instance set in Awake; a second copy destroys itself. Init takes the atlases and cue
 * atlas lists from ResourcesCtr and then initializes each panel controller, so the cue lookups
 * return null until it has run. Some members load on first use: the promotion panel is
 * instantiated from Resources on first access, and the event and hamper atlases are requested from
 * their views while still null. The UpdateUI_ methods refresh several panels at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Google.ProtocolBuffers;
using PeldeRia.VALVIVIO;
using PeldeRia.VALVIVIO.Framework;

public class UIMgr2D : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake and returned by Instance. It is null before any Awake has run.
    /// </summary>
    static UIMgr2D g_Instance;

    public MenuPanelCtr menuPanelCtr;
    public PlayPanelCtr playPanelCtr;
    public InfPanelCtr infPanelCtr;
    public DlgPanelCtr dlgPanelCtr;
    public LoadingPanelCtr loadingPanelCtr;
    public ShopPanelCtr shopPanelCtr;
    public EffectPanelCtr effectPanelCtr;
    PromotionPanelCtr promotPanelCtr;
    public PromotionPanelCtr PromotPanelCtr
    {
        get
        {
            if (!promotPanelCtr)
            {
                // Loaded inactive on first access and placed at y = 500. Later reads return the
                // same object.
                promotPanelCtr = LoadDlg<PromotionPanelCtr>("PromotionPanel", transform);
                promotPanelCtr.transform.localPosition = new Vector3(0f, 500f, 0f);
            }
            return promotPanelCtr;
        }
    }
	public Slot3dUICtr slot3dUiCtr;
    public FestivalUICtr festivalUICtr;
    public EventView eventView;
    public PiggyView piggyView;
    public FestivalUIHamperCtrl FestivalUiHamperCtrl;
    public MailDlgCtr MailDlgCtr;
    public FriendDlgCtr FriendDlgCtr;
	
    /// <summary>
    /// Loads a prefab from Resources under "VALVIVIO/", parents it here and resets its local transform,
    /// returning it inactive. Returns null and logs if the prefab is missing.
    /// </summary>
    T LoadDlg<T>(string name, Transform parent) where T : DoTweenAnimationPanel
    {
        GameObject go = Instantiate(Resources.Load("VALVIVIO/" + name)) as GameObject;
        if (go)
        {
            // The copy is deactivated before it is placed, so it stays hidden until something
            // shows it.
            go.SetActiveRecursively(false);
            go.name = name;
            go.transform.parent = parent;
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            return go.GetComponent<T>();
        }
        Debug.LogError(name + "not found!!");
        return null;
    }
	
    public static UIMgr2D Instance()
    {
        return g_Instance;
    }

    public UIPanel loadingPanel;
    public UIPanel infPanel;
    public UIPanel dlgPanel;
    public UIPanel eventShieldPanel;
    public UIPanel menuPanel;
    public UIPanel playPanel;
    public UIPanel fineAdjustClipPanel;
    public UIPanel forceClipPanel;
    public UIPanel fpsPanel;

    public UIAtlas menuAtlas;
    public UIAtlas menuBtnAtlas;
    public UIAtlas itemsAltas;
    public UIAtlas playAltas;
    public UIAtlas iconAltas;
    public UIAtlas tableAltas;
    [SerializeField]
    UIAtlas _eventAtlas;

    public UIAtlas EventAtlas
    {
        get
        {
            // While the field is null, eventView.InitAtlas is called, and the getter then returns
            // whatever the field holds, which may still be null.
            if (_eventAtlas == null)
            {
                eventView.InitAtlas();
            }
            return _eventAtlas;
        }
        set { _eventAtlas = value; }
    }

    public UIAtlas SlotAtlas;

    [SerializeField]
    UIAtlas _hamperAtlas;

    public UIAtlas HamperAtlas
    {
        get
        {
            if (_hamperAtlas == null)
            {
                FestivalUiHamperCtrl.InitAtlas();
            }
            return _hamperAtlas;
        }
        set { _hamperAtlas = value; }
    }

    public UIAtlas FestivalAtlas;

    public UIAtlas CueAtlas;
    public UIAtlas PromotBtnAtlas;
    List<KeyValuePair<string, UIAtlas>> promotCueAtlasPairs;
    List<KeyValuePair<string, UIAtlas>> pieceCueAtlasPairs;

    /// <summary>
    /// Each key holds an inclusive id range after its first and last underscores. For example, a
    /// key "cue_10001_10020" gives start 3 and end 9, so ids 10001 through 10020 match. The first
    /// matching pair wins, and null means no pair matched.
    /// </summary>
    public UIAtlas GetPromotCueAtlas(int cueId)
    {
        if (promotCueAtlasPairs == null)
        {
            Debug.LogError("GetPromotCueAtlas--promotCueAtlasPairs is null.");
            return null;
        }
        for (int i = 0; i < promotCueAtlasPairs.Count; i++)
        {
            string key = promotCueAtlasPairs[i].Key;
            int start = key.IndexOf("_");
            int end = key.LastIndexOf("_");
            // A key without two underscores, or with parts that are not numbers, throws from
            // Substring or ToInt32.
            int firstId = System.Convert.ToInt32(key.Substring(start + 1, end - start - 1));
            int lastId = System.Convert.ToInt32(key.Substring(end + 1, key.Length - end - 1));
            if (cueId >= firstId && cueId <= lastId)
            {
                return promotCueAtlasPairs[i].Value;
            }
        }
        return null;
    }

    /// <summary>
    /// Uses the same range lookup as GetPromotCueAtlas, but over the piece cue pairs.
    /// </summary>
    public UIAtlas GetPieceCueAtlas(int cueId)
    {
        if (pieceCueAtlasPairs == null)
        {
            Debug.LogError("GetPieceCueAtlas--pieceCueAtlasPairs is null.");
            return null;
        }
        for (int i = 0; i < pieceCueAtlasPairs.Count; i++)
        {
            string key = pieceCueAtlasPairs[i].Key;
            int start = key.IndexOf("_");
            int end = key.LastIndexOf("_");
            int firstId = System.Convert.ToInt32(key.Substring(start + 1, end - start - 1));
            int lastId = System.Convert.ToInt32(key.Substring(end + 1, key.Length - end - 1));
            if (cueId >= firstId && cueId <= lastId)
            {
                return pieceCueAtlasPairs[i].Value;
            }
        }
        return null;
    }

    public bool ExistCue(int cueId)
    {
        // Ids below 10000 always count as present. Ids 10000–19999 need a promotion atlas range,
        // and ids of 20000 and up need a piece atlas range, so 15000 exists only if some promotion
        // key covers it.
        if (cueId < 10000)
        {
            // 普通球杆
            return true;
        }
        else if (cueId < 20000)
        {
            // 促销球杆
            return GetPromotCueAtlas(cueId) != null;
        }
        else
        {
            // 碎片球杆
            return GetPieceCueAtlas(cueId) != null;
        }
    }

    public UIFont smallFont;
    public UIFont bigFont;

    public ChangeSeverBtn testChangeSeverBtn;

    /// <summary>
    /// This static entry does nothing until an instance has woken.
    /// </summary>
    public static void RestPanelAnchors()
    {
        if (g_Instance == null)
        {
            return;
        }
        g_Instance._ResetPanelAchors();
    }

    /// <summary>
    /// Only active panels have their anchors reset, and inactive panels are skipped.
    /// </summary>
    public void _ResetPanelAchors()
    {
        if (Util3D.IsActive(loadingPanel))
        {
            loadingPanel.ResetAnchors();
        }
        if (Util3D.IsActive(infPanel))
        {
            infPanel.ResetAnchors();
        }
        if (Util3D.IsActive(eventShieldPanel))
        {
            eventShieldPanel.ResetAnchors();
        }
        if (Util3D.IsActive(menuPanel))
        {
            menuPanel.ResetAnchors();
        }
        if (Util3D.IsActive(playPanel))
        {
            playPanel.ResetAnchors();
        }
        if (Util3D.IsActive(fineAdjustClipPanel))
        {
            fineAdjustClipPanel.ResetAnchors();
        }
        if (Util3D.IsActive(forceClipPanel))
        {
            forceClipPanel.ResetAnchors();
        }
        if (Util3D.IsActive(dlgPanel))
        {
            dlgPanel.ResetAnchors();
        }
    }

    void Awake()
    {
        if (g_Instance != null)
        {
            // The first instance stays registered. A later instance removes its own game object at
            // once and returns before it touches g_Instance.
            DestroyImmediate(this.gameObject);
            return;
        }
        g_Instance = this;
    }

    /// <summary>
    /// Refreshes the menu side plus the shop, the cue box dialog and player info. UpdateUI_Menu
    /// covers only the menu and two dialogs.
    /// </summary>
    public void UpdateUI_Out()
    {
        UpdateUI_Menu();
        shopPanelCtr.UpdateUI_Out();
        dlgPanelCtr.BuyCueBoxDlgCtr.UpdateUI_Out();
        infPanelCtr.playerInfGroupCtr.UpdateUI_Out();
    }

    public void UpdateUI_Menu()
    {
        menuPanelCtr.UpdateUI_Out();
        dlgPanelCtr.dailyBounsDlgCtr.UpdateUI_Out();
        dlgPanelCtr.avatarIconItemDlgCtr.UpdateUI_Out();
    }

    public void Reset_PlayUI()
    {
        playPanelCtr._Reset();
    }

    public void Init()
    {
        // The menu is deactivated before any panel is initialized.
        menuPanelCtr.gameObject.SetActiveRecursively(false);

        //resources
        // atalas
        PromotBtnAtlas = ResourcesCtr.Instance.PromotBtnAtlas;
        // The cue atlas lists are shared by reference with ResourcesCtr. Until this line runs, the
        // cue lookups log an error and return null.
        promotCueAtlasPairs = ResourcesCtr.Instance.PromotCueAtlasPairs;
        pieceCueAtlasPairs = ResourcesCtr.Instance.PieceCueAtlasPairs;
        // panel
        menuPanelCtr.Init();
        infPanelCtr.Init();
        shopPanelCtr.Init();
        dlgPanelCtr.Init();
        playPanelCtr.Init();
        effectPanelCtr.Init();
        festivalUICtr.gameObject.SetActiveRecursively(false);
        eventView.gameObject.SetActiveRecursively(false);
        FestivalUiHamperCtrl.gameObject.SetActiveRecursively(false);
        
        // ShowingWidgetMgr is initialized last, after every panel.
        ShowingWidgetMgr.Instance.Init();
    }

    public void OnUpdateData()
    {
        dlgPanelCtr.OnUpdateData();
    }

    /// <summary>
    /// ReInit reaches only four panels, so the dialog and effect panels are not re-initialized
    /// here.
    /// </summary>
    public void ReInit()
    {
        menuPanelCtr.ReInit();
        infPanelCtr.ReInit();
        shopPanelCtr.ReInit();
        playPanelCtr.ReInit();
    }

    public void Release()
    {
        menuPanelCtr.Release();
    }
}
