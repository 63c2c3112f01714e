/*
 * Keeps two cue objects under this transform, one for the local player and one for the opponent,
 * built from prefabs that ResourceMgr loads and rebuilt when a cue id changes. Which cue is
 * visible follows whose turn it is. An opponent cue change that arrives during the local player's
 * round is held in oppoCueChanged and oppoFinalCueId and applied by OnSwitchPlayer once the round
 * passes. isCanChangeCue gates every id-based update. CheckCam3dInCollider changes the cue's
 * material when the camera is inside the cue's box collider.
 */
using System;

using UnityEngine;
using SGF;

public class CueCtr : MonoBehaviour
{
    public Transform cam3dTf;//主相机

    public Renderer targetRender;
    Shader transparentShader;
    Shader diffuseShader;

    /// <summary>
    /// -1 means no cue has been built yet, so the first update with any other id instantiates one.
    /// </summary>
    int last_self_cue_id = -1;// 记录上一个球杆
    int last_oppo_cue_id = -1;// 记录上一个球杆
    public BoxCollider boxCollider;//球杆碰撞盒

    /// <summary>
    /// 玩家自己的球杆
    /// </summary>
    public GameObject self_cue;

    /// <summary>
    /// 对手球杆
    /// </summary>
    public GameObject oppo_cue;

    public static Color g_InitColor = Color.white;//初始化球杆颜色
    /// <summary>
    /// Alpha 100/255, about 0.39, used while the camera is inside the cue's collider.
    /// </summary>
    public static Color g_AphaColor = new Color(112f/255f, 106f/255f, 106f/255f, 1.0f*100f/255f) ;//阿尔法颜色

    /// <summary>
    /// 是否可以更换球杆
    /// </summary>
    private bool isCanChangeCue = false;
    public  bool IsCanChangeCue
    {
        get
        {
            return isCanChangeCue;
        }
        set
        {
            isCanChangeCue = value;
        }
    }

    /// <summary>
    /// Set when an opponent change arrives during the local round; ChangeOppoCue clears both fields
    /// once the change is applied.
    /// </summary>
    private bool oppoCueChanged = false;//对方换杆状态
    private int oppoFinalCueId = -1;//最终的对手杆

    private PotEffectMgr potEffectMgr = null;
    /// <summary>
    /// 更新自己和对手的球杆(特殊情况)
    /// </summary>
    public void UpdateSelfAndOppoCue()
    {
        // Runs only during play, and rebuilds both cues from the ids in poolCtr.PData rather than
        // from the last ids kept here.
        if (GameMgr.Instance().IsInPlay())
        {
            Debug.LogError("UpdateSelfAndOppoCue");
            PoolCtr poolCtr = GameMgr.Instance().M_PlaySceneCtr.poolCtr;
            //更新自己的球杆
            ResourceMgr.Instance().M_ObjResourceMgr.Load_SelfCue_Prefab(poolCtr.PData.selfData.cue_id);
            GameObject selfCuePrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_SelfCue_Prefab;
            
            //更新对手的球杆
            ResourceMgr.Instance().M_ObjResourceMgr.Load_OppoCue_Prefab(poolCtr.PData.opponentData.cue_id);
            GameObject oppoCuePrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_OppoCue_Prefab;

            UpdateCueObj(ref self_cue, selfCuePrefab, poolCtr.IsSelfTurn);
            UpdateCueObj(ref oppo_cue, oppoCuePrefab, !poolCtr.IsSelfTurn);

            Util3D.SetItemVisible(self_cue, poolCtr.IsSelfTurn);
            Util3D.SetItemVisible(oppo_cue, !poolCtr.IsSelfTurn);

            poolCtr.UpdateCueIcon(poolCtr.IsSelfTurn);
        }
    }

    /// <summary>
    /// A null prefab leaves cueObj as it is. The cue is kept when its name contains the prefab
    /// name, as Unity's clone naming gives, e.g. "CueA(Clone)" for prefab "CueA". Otherwise the old
    /// object is destroyed at once, and a fresh instance is parented here with the requested active
    /// state through the ref field.
    /// </summary>
    private void UpdateCueObj(ref GameObject cueObj,GameObject prefab, bool visible)
    {
        if (null == prefab)
        {
            return;
        }

        Debug.LogError("cueObj Name: " + (null != cueObj ? cueObj.name : "null") + ", prefab Name: " + prefab.name);
        
        if (null != cueObj && cueObj.name.Contains(prefab.name))
        {
            return;
        }

        if (null != cueObj)
        {
            GameObject.DestroyImmediate(cueObj);
        }
        cueObj = GameObject.Instantiate(prefab) as GameObject;
        Util3D.SetParent(transform, cueObj.transform);
        cueObj.SetActiveRecursively(visible);
    }

    /// <summary>
    /// 更新自己的球杆
    /// </summary>
    /// <param name="id">球杆ID</param>
    /// <param name="selfTurn">是否是自己回合</param>
    /// <param name="isFreeBall">是否是自由球</param>
    public void UpdateSelfCue(int id, bool selfTurn, bool isFreeBall = false)
    {
        // Until IsCanChangeCue is true, this does nothing, and so does every path through
        // SetVisible and ChangeOppoCue.
        if (!isCanChangeCue)
        {
            return;
        }

        // Fetched on first use and then reused for both cues.
        if (null == potEffectMgr)
        {
            potEffectMgr = GameMgr.Instance().M_PlaySceneCtr.poolCtr.PotEffectMgr;
        }

        // Reported even when the id is unchanged.
        potEffectMgr.OnChangeCue(true, id);

        // Rebuilds only when the id differs from the last one built, so repeated calls with the
        // same id keep the current object.
        if (last_self_cue_id != id)
        {
            if (self_cue != null)
            {
                GameObject.DestroyImmediate(self_cue);
            }

            ResourceMgr.Instance().M_ObjResourceMgr.Load_SelfCue_Prefab(id);
            GameObject selfCuePrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_SelfCue_Prefab;

            self_cue = GameObject.Instantiate(selfCuePrefab) as GameObject;
            Util3D.SetParent(transform, self_cue.transform);

            last_self_cue_id = id;
        }

        // A free ball hides both cues; when it is neither a free ball nor the player's turn,
        // visibility is left as it was.
        if (isFreeBall)
        {
            Util3D.SetItemVisible(self_cue, false);
            Util3D.SetItemVisible(oppo_cue, false);
        }
        else if (selfTurn)
        {
            Util3D.SetItemVisible(self_cue, true);
            Util3D.SetItemVisible(oppo_cue, false);
        }

    }

    /// <summary>
    /// 更新对手的球杆
    /// </summary>
    /// <param name="id"></param>
    /// <param name="oppoTurn"></param>
    private void UpdateOppoCue(int id, bool oppoTurn)
    {
        if (!isCanChangeCue)
        {
            return;
        }

        if (last_oppo_cue_id != id)
        {
            if (oppo_cue != null)
            {
                GameObject.DestroyImmediate(oppo_cue);
            }

            ResourceMgr.Instance().M_ObjResourceMgr.Load_OppoCue_Prefab(id);
            GameObject oppoCuePrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_OppoCue_Prefab;

            oppo_cue = GameObject.Instantiate(oppoCuePrefab) as GameObject;
            Util3D.SetParent(transform, oppo_cue.transform);

            last_oppo_cue_id = id;

            //对方球杆默认隐藏
            Util3D.SetItemVisible(oppo_cue, false);
        }

        // Only the opponent's turn swaps visibility; otherwise the cues stay as they were, and a
        // newly built opponent cue stays hidden.
        if (oppoTurn)
        {
            Util3D.SetItemVisible(self_cue, false);
            Util3D.SetItemVisible(oppo_cue, true);
        }
    }

    /// <summary>
    /// 改变对手球杆
    /// </summary>
    /// <param name="cueId"></param>
    private void ChangeOppoCue(int cueId)
    {
        // Always passed as the opponent's turn, so the opponent cue is shown and the local cue
        // hidden.
        UpdateOppoCue(cueId, true);

        if (null == potEffectMgr)
        {
            potEffectMgr = GameMgr.Instance().M_PlaySceneCtr.poolCtr.PotEffectMgr;
        }

        potEffectMgr.OnChangeCue(false, cueId);
        //换杆成功，清空标记
        oppoCueChanged = false;
        oppoFinalCueId = -1;
    }

    /// <summary>
    /// 更新对手球杆状态
    /// </summary>
    /// <param name="state"></param>
    /// <param name="id"></param>
    public void OnOppoChangeCue(VSRule.GameRoundState state, int id)
    {
        // During the local round the change is only recorded. A later change before the switch
        // overwrites oppoFinalCueId, so only the last id is applied.
        if (state.IsSelfRound)
        {
            oppoCueChanged = true;
            oppoFinalCueId = id;

        }
        else
        {
            ChangeOppoCue(id);

            //如果是自由球状态下，隐藏对手的球杆
            if (state.isFreeBall)
            {
                Util3D.SetItemVisible(oppo_cue, false);
            }
        }
    }

    public void OnSwitchPlayer(VSRule.GameRoundState state)
    {
        this.LogError("SwitchPlayer11: oppoCueChanged: {0}, IsSelfRound: {1}", oppoCueChanged, state.IsSelfRound);
        // Applies the held change only when the round has passed to the opponent; a switch that
        // keeps the local player's round leaves it pending.
        if (oppoCueChanged && !state.IsSelfRound)
        {
            this.LogError("SwitchPlayer22");
            ChangeOppoCue(oppoFinalCueId);

            if (state.isFreeBall)
            {
                Util3D.SetItemVisible(oppo_cue, false);
            }
        }
    }

    /// <summary>
    /// 初始化球杆
    /// </summary>
    public void AWake()
    {
        // Both cues start with the local player's cue id. The name differs from Unity's Awake only
        // in case, so Unity does not call it and it runs only when invoked.
        int selfId = GameData.Instance().poolData.selfData.cue_id;
        int oppoId = selfId;
        SetVisible(true, true, selfId, oppoId);
    }

    /// <summary>
    /// 设置球杆可见
    /// </summary>
    /// <param name="visible"></param>
    /// <param name="selfTurn"></param>
    /// <param name="selfId"></param>
    /// <param name="oppoId"></param>
    public void SetVisible(bool visible, bool selfTurn, int selfId, int oppoId)
    {
        // Switches the whole hierarchy; when visible, the given selfTurn decides which cue the two
        // updates show.
        gameObject.SetActiveRecursively(visible);
        if (visible)
        {
            //自己的球杆
            UpdateSelfCue(selfId, selfTurn);
            //对手球杆
            UpdateOppoCue(oppoId, !selfTurn);
        }
    }

    /// <summary>
    /// 检测主相机接触球杆碰撞盒
    /// </summary>
    public void CheckCam3dInCollider()
    {
        // The check runs on each call: inside the box the cue gets the transparent shader and
        // g_AphaColor, outside it gets the diffuse shader and white.
        bool b = Util3D.IsInBoxColliderBounds(boxCollider, cam3dTf.position);   
        if (b)
        {
            SetMaterialShader(g_AphaColor, true);
        }
        else
        {
            SetMaterialShader(g_InitColor, false);
        }
    }

    /// <summary>
    /// 设置材质颜色
    /// </summary>
    /// <param name="color"></param>
    public void SetMaterialColor(Color color)
    {
        this.targetRender.material.color = color;
    }

    public void SetMaterialShader(Color color, bool transparent)
    {
        if (transparent)
        {
            this.targetRender.material.shader = transparentShader;
        }
        else
        {
            this.targetRender.material.shader = diffuseShader;
        }

        this.targetRender.material.color = color;
    }
}
