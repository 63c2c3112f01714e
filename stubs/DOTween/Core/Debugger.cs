// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): DOTween's log helper.
namespace DG.Tweening.Core
{
    public static class Debugger
    {
        public static void LogError(object message)
        {
            UnityEngine.Debug.LogError("DOTWEEN :: " + message);
        }
    }
}
