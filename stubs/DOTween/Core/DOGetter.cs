// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): the getter and setter delegates of DOTween.To.
namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);
}
