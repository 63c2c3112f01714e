/*
 * Static entry points for game audio: the button click is forwarded to the sound manager's 2D
 * queue, and Awake caches the menu music manager in a static field.
 */
using UnityEngine;
using PeldeRia.TimerUtil;

public class AudioManager : MonoBehaviour
{
    private static MenuSceneMusicManager mm;

    private static Timer nextSoundTimer;

    void Awake()
    {
        mm = MenuSceneMusicManager.Instance();
    }

    public static void PlaySound_Btn()
    {
        SoundManager.Instance().PlaySound2D(SoundManager.button_click_ID);
    }

    public static void PlaySound_BreakAndApplause()
    {
    }

    public static void PlaySound_Hubbub()
    {
    }

    public static void SetNextRandomSound(float waitTime = 5)
    {
    }

    public static void StopAudiosAccmpWithBgm()
    {
    }
}
