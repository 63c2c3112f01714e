// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): the hidden object that ticks the tweens each frame.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core
{
    /// <summary>
    /// Made on the first tween and kept across scene loads. Each Update moves the tweens that play on
    /// their own by the frame's time: scaled, or unscaled for SetUpdate(true). A tween whose values
    /// cannot be set (its target destroyed) is killed and the error logged, like DOTween's safe mode.
    /// </summary>
    public class DOTweenComponent : MonoBehaviour
    {
        private static DOTweenComponent g_Instance;

        private List<Tween> m_Tweens = new List<Tween>();

        internal static void Add(Tween t)
        {
            if (g_Instance == null)
            {
                GameObject go = new GameObject("[DOTween]");
                g_Instance = go.AddComponent<DOTweenComponent>();
                DontDestroyOnLoad(go);
            }
            g_Instance.m_Tweens.Add(t);
        }

        private void Update()
        {
            float deltaTime = Time.deltaTime;
            float unscaledDeltaTime = Time.unscaledDeltaTime;

            // Tweens made by a callback during this pass start with the next frame.
            int count = m_Tweens.Count;
            for (int i = 0; i < count; i++)
            {
                Tween t = m_Tweens[i];
                if (t.m_Sequence != null)
                {
                    continue;
                }
                try
                {
                    t.Update(t.m_IsIndependentUpdate ? unscaledDeltaTime : deltaTime);
                }
                catch (System.Exception e)
                {
                    Debug.LogWarning("DOTween: a tween was killed after an error: " + e);
                    t.m_IsActive = false;
                    t.m_IsPlaying = false;
                }
            }
            m_Tweens.RemoveAll(IsGone);
        }

        private static bool IsGone(Tween t)
        {
            return !t.m_IsActive || t.m_Sequence != null;
        }
    }
}
