// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): the ease names it sets (played linearly here).
namespace DG.Tweening
{
    public enum Ease
    {
        Unset,
        Linear,
        InSine,
        OutSine,
        InQuad,
        OutQuad,
        OutCubic,
        InExpo,
        InBack,
        OutBack,
        Flash
    }
}
