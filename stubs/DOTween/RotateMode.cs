// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): the rotate mode of DORotate.
namespace DG.Tweening
{
    public enum RotateMode
    {
        Fast
    }
}
