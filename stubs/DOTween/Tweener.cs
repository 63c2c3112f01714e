// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): a tween of one value.
namespace DG.Tweening
{
    public abstract class Tweener : Tween
    {
        internal Tweener(float duration)
        {
            m_Duration = duration;
        }
    }
}
