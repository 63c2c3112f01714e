// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): the callback delegates.
namespace DG.Tweening
{
    public delegate void TweenCallback();

    public delegate void TweenCallback<in T>(T value);
}
