// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): how a looping tween starts its next loop.
namespace DG.Tweening
{
    public enum LoopType
    {
        Restart,
        Yoyo
    }
}
