/*
 * Pulses a highlight: the first Show builds a looping DOTween sequence on the material alpha,
 * rising to 0.4 over 0.5 s and falling to 0 over 1 s twice, then a 3 s idle tween.
 * SetAutoKill(false) keeps it alive, so later Show calls Restart it and Hide pauses it.
 */
using UnityEngine;
using DG.Tweening;
using SGF;

public class BallLightCtr : MonoBehaviour
{
    public Renderer render;
    Sequence lightSequence;

    public void Show()
    {
        Util3D.SetItemVisible(this, true);

        if (null == lightSequence)
        {
            lightSequence = DOTween.Sequence();

            lightSequence.Append(render.material.DOFade(0.4f, 0.5f).SetEase(Ease.InSine)).Append(
                render.material.DOFade(0, 1).SetEase(Ease.InSine)).Append(
                render.material.DOFade(0.4f, 0.5f).SetEase(Ease.InSine)).
               Append(render.material.DOFade(0, 1).SetEase(Ease.InSine)).Append(DOVirtual.Float(0, 1, 3, DoFloatDele)).SetAutoKill(false).SetLoops(-1);
        }

        else
        {
            lightSequence.Restart();
        }
    }

    public void Hide()
    {
        Util3D.SetItemVisible(this, false);
        if (null != lightSequence)
        {
            lightSequence.Pause();
        }
    }

    void DoFloatDele(float t)
    {

    }
}
