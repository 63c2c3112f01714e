/*
 * Hosts coin effects. Init builds the pooled coin manager (30 objects to start, growing by 5)
 * under coinDEGroup and moves the panel onto the Slot3DUI layer. Update drives that manager every
 * frame. ShowCoinEffect plays a particle burst with a sound and schedules HideCoinEffect for 10
 * seconds later.
 */
using UnityEngine;
using DG.Tweening;


/// <summary>
/// Effect panel ctr.
/// 效果
/// </summary>
public class EffectPanelCtr : MonoBehaviour
{
    /// <summary>
    /// 金币
    /// </summary>
    public CoinDynamicEffectMgr coinDynamicEffectMgr;

    public GameObject coinEffectObj;
    public ParticleSystem coinEffParticle;

    public GameObject coinDEGroup;

    public void Init()
    {
        var coinDEPrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_CoinDE_Prefab;
        coinDynamicEffectMgr = new CoinDynamicEffectMgr();
        coinDynamicEffectMgr.Init(this.coinDEGroup.transform, coinDEPrefab, 30, 5);

        //============================
        NGUITools.SetLayer(this.gameObject, LayerMask.NameToLayer("Slot3DUI"));
    }

    //---------------------
    //+++++++++++++++++++++++++++++++
    //动态效果
    //+++++++++++++++++++++++++++++++
    public void Update()
    {
        // Does nothing until Init has created the manager.
        if (coinDynamicEffectMgr != null)
        {
            coinDynamicEffectMgr.Update();
        }
    }

    //4金币Effect
    public void ShowCoinEffect()
    {
        this.coinEffectObj.SetActiveRecursively(true);
        this.coinEffParticle.Play();

        DOVirtual.DelayedCall(10f, HideCoinEffect);
        SoundManager.Instance().PlaySound2D(SoundManager.coinSplash_ID, 1f);
    }

    private void HideCoinEffect()
    {
    }
}
