/*
 * Keeps every renderer under this object drawn just after the NGUI widget target, by writing its
 * draw call's render queue plus one onto their materials. If target is unset, Start uses the
 * parent's UIWidget.
 */
using UnityEngine;

public class EffectRenderQ : MonoBehaviour
{
    /// <summary>
    /// 监视该对象是否渲染
    /// 副本层：特效渲染队列等于该对象的渲染队列 + 1
    /// </summary>
    public UIWidget target;

    int oldRQ;

    // Use this for initialization
    void Start()
    {
        if (!target)
        {
            target = transform.parent.GetComponent<UIWidget>();
        }
    }

    // Update is called once per frame
    void Update()
    {
        AdjustRQ();
    }

    /// <summary>
    /// 调整渲染队列
    /// </summary>
    public void AdjustRQ()
    {
        if (target == null || target.drawCall == null) return;
        // Work is skipped until the queue differs from the last applied value; a queue of 3000 is
        // written once, as 3001.
        if (target.drawCall.renderQueue == oldRQ) return;
        Renderer[] rens = transform.GetComponentsInChildren<Renderer>(true);
        if (rens == null) return;
        for (int i = 0; i < rens.Length; i++)
        {
            if (rens[i].material != null)
            {
                rens[i].material.renderQueue = target.drawCall.renderQueue + 1;
            }
        }
        oldRQ = target.drawCall.renderQueue;
    }
}
