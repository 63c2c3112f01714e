/*
 * Singleton tip source that cycles through the tips, keeping its position in the settings data.
 */
using UnityEngine;

public class LoadingTipManager : TipMgr {

    public const int TIP_NUM = 24;
    static LoadingTipManager g_Instance;
    public LoadingTipManager() {

    }
    public static LoadingTipManager Instance() {
        if ( g_Instance == null ) {
            g_Instance = new LoadingTipManager();
        }
        return g_Instance;
    }

    public override string GetTip() {
        SettingData data = GameData.Instance().settingData;
        // Post-increment returns the stored counter and then advances it, and the modulo wraps ids
        // into 0..23; e.g. a counter of 25 gives tip 1.
        int tipId = data.loadingTipId++;
        int id = tipId % TIP_NUM;

        return "Tips: " + LoadingTipData.GetLoadingTipData( id ).m_Dsp;
    }
}
