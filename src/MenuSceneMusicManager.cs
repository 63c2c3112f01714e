/*
 * Plays menu background music. PlayMusic starts a random clip when music is enabled, and Update
 * replays it until it has played three times. It then waits a random 5 to 10 seconds on a timer
 * before picking another random clip. A second source plays one-off sounds, and Instance finds the
 * component in the scene or loads it from a prefab.
 */
using System;
using UnityEngine;

public class MenuSceneMusicManager : MonoBehaviour
{
    public AudioSource source;
    public AudioSource soundSource;

    public AudioClip[] bgms;
    public AudioClip menuSceneBreakClip;
    public AudioClip applauseClip;
    public AudioClip hubbubClip;
    float intvlUpperLimit = 10f, intvlLowerLimit = 5f;

    static MenuSceneMusicManager g_Instance = null;

    bool canPlay;

    /// <summary>
    /// Set while the timer between tracks runs, so Update neither replays the old clip nor starts a
    /// second timer.
    /// </summary>
    bool waitingNextBgm;

    /// <summary>
    /// Number of times the current clip has played; the first play counts as 1.
    /// </summary>
    public int currBgmPlayCnt = 1;

    public static MenuSceneMusicManager Instance()
    {
        if (!g_Instance)
        {
            g_Instance = FindObjectOfType(typeof(MenuSceneMusicManager)) as MenuSceneMusicManager;
            if (!g_Instance)
            {
                GameObject gameObj = UiUtil.LoadGo("MusicManagerObj");
                g_Instance = gameObj.GetComponent<MenuSceneMusicManager>();
            }
        }
        return g_Instance;
    }

    void Awake()
    {
        g_Instance = this;
    }
    
    public void PlayMusic()
    {
        if(!GameData.Instance().settingData.musicOn)
        {
            // With music off the component disables itself, so Update stops running.
            this.enabled = false;
            canPlay = false;
            return;
        }
        this.enabled = true;
        canPlay = true;
        if (!source.clip)
        {
           source.clip = GetBgm();
        }
        source.Play();
    }

    public void PauseMusic()
    {
        canPlay = false;
        //暂停资源播放
        source.Pause();

        AudioManager.StopAudiosAccmpWithBgm();
    }

    AudioClip GetBgm()
    {
        if(bgms == null || bgms.Length == 0)
        {
            return null;
        }
        return bgms[UnityEngine.Random.Range(0, bgms.Length)];
    }

    void Update()
    {
        if (!canPlay) return;

        if (!source.isPlaying && !waitingNextBgm)
        {
            // Example: starting at 1, the clip is replayed at counts 1 and 2, so it plays three
            // times before the count resets.
            if (currBgmPlayCnt < 3)
            {
                source.Play();
                currBgmPlayCnt++;
            }
            else
            {
                currBgmPlayCnt = 1;
                waitingNextBgm = true;

                float intv = UnityEngine.Random.Range(intvlLowerLimit,intvlUpperLimit);
                PeldeRia.TimerUtil.Timer.Start(intv, () =>
                {
                    PlayNextBgm();
                    waitingNextBgm = false;
                }, false);
            }
        }

        
    }

    private void PlayNextBgm()
    {
        if (!canPlay) return;
        source.clip = GetBgm();
        source.Play();
    }

    public void PlaySound(AudioClip clip, float volume = 1f)
    {
        if (!clip)
        {
            return;
        }

        // One-off sounds follow the music setting, not the sound setting.
        if (!GameData.Instance().settingData.musicOn) { return; }
        soundSource.volume = volume;
        soundSource.clip = clip;
        soundSource.Play();
    }

    public void StopSound(AudioClip clip)
    {
        soundSource.Stop();
    }
}
