using System;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Plays one pot-effect label: it pops in, holds, and hides again, then tells the view so the next
/// queued label can play. The super level pops bigger and holds longer.
/// </summary>
public class PotEffectAnimator : MonoBehaviour
{
    public float holdTime = 0.8f;
    public float superHoldTime = 1.2f;

    private Sequence m_Sequence;
    private bool m_Showing;

    public bool Showing
    {
        get
        {
            return m_Showing;
        }
    }

    public void Init()
    {
        if (m_Sequence != null)
        {
            m_Sequence.Kill();
            m_Sequence = null;
        }
        m_Showing = false;
        transform.localScale = Vector3.one;
        Util3D.SetItemVisible(gameObject, false);
    }

    public void Show(bool isSuper, Action onOver)
    {
        m_Showing = true;
        Util3D.SetItemVisible(gameObject, true);
        transform.localScale = Vector3.zero;

        float popScale = isSuper ? 1.4f : 1.2f;
        m_Sequence = DOTween.Sequence();
        m_Sequence.Append(transform.DOScale(popScale, 0.2f))
            .Append(transform.DOScale(1.0f, 0.15f))
            .Append(transform.DOScale(1.0f, isSuper ? superHoldTime : holdTime))
            .Append(transform.DOScale(0f, 0.15f))
            .OnComplete(() =>
            {
                m_Sequence = null;
                m_Showing = false;
                Util3D.SetItemVisible(gameObject, false);
                if (onOver != null)
                {
                    onOver();
                }
            });
    }
}
