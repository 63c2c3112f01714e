/*
 * Loads prefabs from Resources for balls, UI list items and an effect, and resolves cue prefabs by
 * id. Load fills the public prefab fields in one pass. GetCueObjPrefab first asks IsCueExist.
 * Available ids from 0 to 9999 come from Resources, and other available ids are loaded from local
 * downloaded files through the asset-update manager. Unavailable ids fall back to Cue24.
 * IsCueExist caches its verdict per id in a static dictionary. UpdateCueStatusDict rechecks every
 * cached id while bypassing that cache, then refreshes the cues in play and the pot effect.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using com.zenradex.proto;

public class ObjResourceMgr
{
	public GameObject m_Ball_Prefab;
	public GameObject m_BallSlot_Prefab;
	public GameObject m_BallShadow_Prefab;
	public GameObject m_BallLight_Prefab;
    public GameObject m_VsModeCard_Prefab;
    public GameObject m_RankItem_Prefab;
    public GameObject m_CueItem_Prefab;
    public GameObject m_CueItemBack_Prefab;
    public GameObject m_VItem_Prefab;
    public GameObject m_VCueItem_Prefab;
    public GameObject m_AchItem_Prefab;
    public GameObject m_DailyTaskItem_Prefab;

	public GameObject m_SelfCue_Prefab;
    public GameObject m_OppoCue_Prefab;

	public GameObject m_SlotItem_Prefab;
	
	public GameObject m_CoinItem_Prefab;
	public GameObject m_GemItem_Prefab;
	
	public GameObject m_LeagueItem_Prefab;

    public GameObject m_DailyBounsItem_Prefab;

    public GameObject m_ChatItem_Prefab;

    public GameObject m_AvatarIconItem_Prefab;
    public GameObject m_AvatarFrameItem_Prefab;
	
	public GameObject m_Table_Prefab;
	
	public GameObject m_CoinDE_Prefab;
	/// <summary>
	/// A field stays null when its resource is missing or is not a GameObject, because the as cast
	/// yields null instead of throwing.
	/// </summary>
	public void Load()
	{
		m_Ball_Prefab = Resources.Load("Ball") as GameObject;
		m_BallSlot_Prefab = Resources.Load("BallSlot") as GameObject;
		m_BallShadow_Prefab = Resources.Load("BallShow") as GameObject;
		m_BallLight_Prefab = Resources.Load("BallLight") as GameObject;

        m_VsModeCard_Prefab = Resources.Load("UI/VsModeCard") as GameObject;
        m_RankItem_Prefab = Resources.Load("UI/RankItem") as GameObject;

        m_CueItem_Prefab = Resources.Load("UI/CueItem") as GameObject;
        m_CueItemBack_Prefab = Resources.Load("UI/CueItemBack") as GameObject;

        m_VItem_Prefab = Resources.Load("UI/VItem") as GameObject;
        m_VCueItem_Prefab = Resources.Load("UI/VCueItem") as GameObject;

        m_AchItem_Prefab = Resources.Load("UI/AchItem") as GameObject;
        m_DailyTaskItem_Prefab = Resources.Load("UI/DailyTaskItem") as GameObject;

        m_SlotItem_Prefab = Resources.Load("UI/SlotItem") as GameObject;

        m_CoinItem_Prefab = Resources.Load("UI/CoinItem") as GameObject;
        m_GemItem_Prefab = Resources.Load("UI/GemItem") as GameObject;

        m_LeagueItem_Prefab = Resources.Load("UI/LeagueInfoItem") as GameObject;

        m_DailyBounsItem_Prefab = Resources.Load("UI/DailyBounsItem") as GameObject;
        m_ChatItem_Prefab = Resources.Load("UI/ChatItem") as GameObject;
        m_AvatarIconItem_Prefab = Resources.Load("UI/AvatarIconItem") as GameObject;
        m_AvatarFrameItem_Prefab = Resources.Load("UI/AvatarFrameItem") as GameObject;
		
		m_CoinDE_Prefab = Resources.Load("UI/CoinDynamicEffect") as GameObject;
	}

    public static GameObject GetCueObjPrefab(int id)
    {
        // For example, id 24 loads Cue/Cue24 from Resources, and an available id 10005 loads the
        // local object named Cue10005 from CueFileInfo.DecompressPath. Negative ids pass
        // IsCueExist but fail the 0 check, so they take the local-file branch.
        if (IsCueExist(id))
        {
            if (id < 10000 && id >= 0)
            {
                return Resources.Load("Cue/Cue" + id) as GameObject;

            }
            else
            {
                AssetUpdate.CueFileInfo cueFileInfo = new AssetUpdate.CueFileInfo();
                cueFileInfo.Name = "Cue" + id;
                return AssetUpdate.AssetUpdateManager.Instance.LoadLocalObj(cueFileInfo.DecompressPath, cueFileInfo.Name, typeof(GameObject), false, true);
            }
        }
        else
        {
            Debug.LogWarning("Do not exist cue " + id);
            // An unavailable cue is replaced by the built-in Cue24 prefab, so callers still
            // receive an object.
            return Resources.Load("Cue/Cue" + 24) as GameObject;
        }
    }

	/// <summary>
	/// Maps a cue id to whether it was found available. It is created lazily by IsCueExist and
	/// stays null until the first lookup that does not bypass the cache.
	/// </summary>
	private static Dictionary<int, bool> cueIdCheckStatusDic;

	/// <summary>
	/// Returns at once before any cached lookup. The ids are copied out first because the loop
	/// below writes to the dictionary, and writing to a Dictionary during foreach makes the
	/// enumeration throw.
	/// </summary>
	public static void UpdateCueStatusDict()
	{
		if (null == cueIdCheckStatusDic) {
			return;
		}

		List<int> cueIdList = new List<int> ();
		List<bool> existList = new List<bool> ();
		foreach (var data in cueIdCheckStatusDic) {
			var cueId = data.Key;
			cueIdList.Add (cueId);
		}

		for (int i = 0; i < cueIdList.Count; ++i) {
			// Passing ignoreCache true forces a fresh check, and that check stores its new result
			// in the dictionary.
			existList.Add (ObjResourceMgr.IsCueExist (cueIdList [i], true));
			cueIdCheckStatusDic [cueIdList [i]] = existList [i];
		}

		// The cues in play and the pot effect are refreshed after the cache has been rebuilt.
		GameMgr.Instance ().M_PlaySceneCtr.poolCtr.cueCtr.UpdateSelfAndOppoCue ();
		PotEffectMgr potEffect = null;
		// Reading PotEffectMgr through this chain is wrapped so that an exception is logged and
		// only the effect refresh is skipped.
		try{
			potEffect = GameMgr.Instance ().M_PlaySceneCtr.poolCtr.PotEffectMgr;
		}catch(Exception e){
			Debug.LogError (e);
		}
		if (null != potEffect) {
			potEffect.UpdateEffect ();
		}
	}

	/// <summary>
	/// With ignoreCache false, a cached answer returns at once. For an id of 10000 or more, the UI
	/// manager must report the cue, and then a local prefab load must succeed. Either failure
	/// caches false and success caches true. For example, 10003 unknown to ExistCue is cached as
	/// false and keeps returning false until UpdateCueStatusDict rechecks it.
	/// </summary>
	public static bool IsCueExist(int cueId, bool ignoreCache = false)
    {
		if (!ignoreCache) {
			if (null == cueIdCheckStatusDic) {
				cueIdCheckStatusDic = new Dictionary<int, bool> ();
			}
			if (cueIdCheckStatusDic.ContainsKey (cueId)) {
				return cueIdCheckStatusDic [cueId];
			}
		}

        bool flag = false; 
        // Ids below 10000, negatives included, count as available and are never put in the cache.
        if (cueId < 10000)
        {
            return true;
        }
        
        if (!UIMgr2D.Instance().ExistCue(cueId))
        {
            flag = false;
			if (cueIdCheckStatusDic.ContainsKey (cueId)) {
				cueIdCheckStatusDic [cueId] = flag;
			} else {
				cueIdCheckStatusDic.Add (cueId, flag);
			}
            return false;
        }
            
        AssetUpdate.CueFileInfo cueFileInfo = new AssetUpdate.CueFileInfo();
        cueFileInfo.Name = "Cue" + cueId;
        Debug.LogWarning("loadlocalObj: " + cueFileInfo.Name);
        // The load itself is the availability test. The prefab is not kept here, and
        // GetCueObjPrefab loads it again.
        GameObject prefab = AssetUpdate.AssetUpdateManager.Instance.LoadLocalObj(cueFileInfo.DecompressPath, cueFileInfo.Name, typeof(GameObject), false, true);
        
        if (!prefab)
        {
            flag = false; 
            if (cueIdCheckStatusDic.ContainsKey(cueId))
            {
                cueIdCheckStatusDic[cueId] = flag;
			} else {
				cueIdCheckStatusDic.Add (cueId, flag);
			}
            return false;
        }

        flag = true; 
        if (cueIdCheckStatusDic.ContainsKey(cueId))
        {
			cueIdCheckStatusDic [cueId] = flag;
		} else {
			cueIdCheckStatusDic.Add (cueId, flag);
		}
        return true;
    }
	
	public void Load_SelfCue_Prefab(int id) 
	{
        Debug.LogWarning("Self cue cueId: " + id);
        m_SelfCue_Prefab = GetCueObjPrefab(id); 
        // After the field is switched to the new prefab, assets no longer referenced, such as a
        // replaced cue prefab, become eligible for unloading.
        Resources.UnloadUnusedAssets();
	}
	
	public void Load_OppoCue_Prefab(int id) 
	{
        Debug.LogWarning("Oppo cue cueId: " + id);
        m_OppoCue_Prefab = GetCueObjPrefab(id); 
        Resources.UnloadUnusedAssets ();
	}
	
	public void Load_Table_Prefab(int id) 
	{
	}
}
