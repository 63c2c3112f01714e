/*
 * Plays short 2D sound effects through a small pool of audio sources. Callers ask by integer ID or
 * by clip. Each request is checked against the sound setting, copied into a pooled PlaySoundData
 * and queued, with at most three waiting. Each frame, Update hands the oldest request to the first
 * idle source and returns the data object to its pool, so at most one queued sound starts per
 * frame. IDs are mapped to inspector clips once, in Awake.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SGF;
public class SoundManager : MonoBehaviour
{
    public const int bump_ball_ID = 0;
    public const int bump_table_ID = 1;
    public const int button_click_ID = 2;
    public const int collect_coin_ID = 3;
    public const int collect_gem_ID = 4;
    public const int lose_ID = 5;
    public const int match_success_ID = 6;
    public const int matching_ID = 7;
    public const int newCue_ID = 8;
    public const int newTurn_ID = 9;

    public const int open_box_ID = 10;
    public const int open_cueFragment_ID = 11;
    public const int bullFight_ID = 12;
    public const int pop_up_ID = 13;
    public const int pot_ID = 14;
    public const int shot_heavy_ID = 15;
    public const int shot_light_ID = 16;
    public const int shot_mid_ID = 17;
    public const int win_ID = 18;
    public const int recover_ID = 19;//恢复
    public const int success_ID = 20;//成功

    public const int treasure_ID = 21;
    public const int countdown_ID = 22;//倒计时音效
    public const int endlessRlt_ID = 23;//附加关卡结果提示音


    /// <summary>
    /// Of the IDs 21 to 23, only these three are registered in the map, so treasure_ID,
    /// countdown_ID and endlessRlt_ID resolve to these clips.
    /// </summary>
    public const int timeLeft_ID = 21;//时间不足倒计时音效
    public const int coinSplash_ID = 22;//金币飞溅
    public const int coinLight_ID = 23;//金币闪耀

    public const int combo2_ID = 27;
    public const int combo3_ID = 28;
    public const int combo4_ID = 29;

    public const int defaultPot_ID = 30;

    public const int uncover1 =31;
    public const int uncover2=32;
    public const int uncover3=33;
    public const int openHamper=34;
    public const int upgradeCue = 35;
    public const int upgradeCueOver = 36;
    public const int breakPiggy = 37;
    public const int winHamperCoin = 38;

    /// <summary>
    /// Caps queued requests, not sounds already playing; requests beyond the cap are dropped
    /// without notice.
    /// </summary>
    public static int MAX_NUM = 3;

    /// <summary>
    /// Pool of sources; a sound waits in the queue until one of them is idle.
    /// </summary>
    public AudioSource[] source2Ds;

    public AudioClip bump_ball;
    public AudioClip bump_table;
    public AudioClip button_click;
    public AudioClip collect_coin;
    public AudioClip collect_gem;
    public AudioClip lose;
    public AudioClip match_success;
    public AudioClip matching;
    public AudioClip newCue;
    public AudioClip newTurn;

    public AudioClip open_box;
    public AudioClip open_cueFragment;
    public AudioClip pop_up;
    public AudioClip pot;
    public AudioClip shot_heavy;
    public AudioClip shot_light;
    public AudioClip shot_mid;
    public AudioClip win;
    public AudioClip timeLeft;
    public AudioClip coinSplash;
    public AudioClip coinLight;

    public AudioClip combo2Clip;
    public AudioClip combo3Clip;
    public AudioClip combo4Clip;

    public AudioClip defaultPotClip;

    public AudioClip uncover1Clip;
    public AudioClip uncover2Clip;
    public AudioClip uncover3Clip;
    public AudioClip openHamperClip;
    public AudioClip upgradeCueClip;
    public AudioClip upgradeCueOverClip;
    public AudioClip breakPiggyClip;
    public AudioClip winHamperCoinClip;

    /// <summary>
    /// Filled once by Init; entries can hold null clips when inspector fields are left unassigned.
    /// </summary>
    private Dictionary<int, AudioClip> map;
    /// <summary>
    /// First-in, first-out queue of pending requests, taken from the PlaySoundData pool and freed
    /// back to it once played.
    /// </summary>
    private List<PlaySoundData> waitPlaySoundData2Ds = new List<PlaySoundData>();
    private static SoundManager g_Instance = null;

    #region Noal function
    
    /// <summary>
    /// Searches the scene on every call, then falls back to loading the prefab, so the cached field
    /// is overwritten each time.
    /// </summary>
    public static SoundManager Instance()
    {
        g_Instance = FindObjectOfType(typeof(SoundManager)) as SoundManager;
        if (!g_Instance)
        {
            GameObject gameObj = UiUtil.LoadGo("SoundManagerObj");
            g_Instance = gameObj.GetComponent<SoundManager>();
        }
        
        return g_Instance;
    }
    /// <summary>
    /// Returns the first source not playing, or null when all are busy; array order decides which
    /// source is reused first.
    /// </summary>
    AudioSource GetFreeSource2D()
    {
        for (int i = 0; i < source2Ds.Length; i++)
        {
            if (!source2Ds[i].isPlaying)
            {
                return source2Ds[i];
            }
        }
        return null;
    }

    void Awake()
    {
        g_Instance = this;
        Init();

        waitPlaySoundData2Ds.Clear();
    }

    /// <summary>
    /// Each key may appear only once, because Dictionary.Add throws on a duplicate key.
    /// </summary>
    void Init()
    {   
        map = new Dictionary<int, AudioClip>();
        map.Add(bump_ball_ID, bump_ball);
        map.Add(bump_table_ID, bump_table);
        map.Add(button_click_ID, button_click);
        map.Add(collect_coin_ID, collect_coin);
        map.Add(collect_gem_ID, collect_gem);
        map.Add(lose_ID, lose);
        map.Add(match_success_ID, match_success);
        map.Add(matching_ID, matching);
        map.Add(newCue_ID, newCue);
        map.Add(newTurn_ID, newTurn);
        map.Add(open_box_ID, open_box);
        map.Add(open_cueFragment_ID, open_cueFragment);
        map.Add(pop_up_ID, pop_up);
        map.Add(pot_ID, pot);
        map.Add(shot_heavy_ID, shot_heavy);
        map.Add(shot_light_ID, shot_light);
        map.Add(shot_mid_ID, shot_mid);
        map.Add(win_ID, win);
        map.Add(timeLeft_ID, timeLeft);
        map.Add(coinSplash_ID, coinSplash);
        map.Add(coinLight_ID, coinLight);
        map.Add(combo2_ID, combo2Clip);
        map.Add(combo3_ID, combo3Clip);
        map.Add(combo4_ID, combo4Clip);
        map.Add(defaultPot_ID,defaultPotClip);
        map.Add(uncover1, uncover1Clip);
        map.Add(uncover2, uncover2Clip);
        map.Add(uncover3, uncover3Clip);
        map.Add(openHamper, openHamperClip);
        map.Add(upgradeCue, upgradeCueClip);
        map.Add(upgradeCueOver, upgradeCueOverClip);
        map.Add(breakPiggy, breakPiggyClip);
        map.Add(winHamperCoin, winHamperCoinClip);
        
    }

    #endregion

    public void PlaySound2D(int audioClipId, float volume = 1f)
    {
        PlaySound2D(audioClipId, volume, 1);
    }

    private void PlaySound2D(int audioClipId, float volume, float pitch)
    {
        if (!GameData.Instance().settingData.soundOn)
        {
            return;
        }
        
        // An unregistered ID makes the indexer throw KeyNotFoundException; only a registered but
        // unassigned clip reaches the warning.
        AudioClip clip = map[audioClipId];
        if (clip != null)
        {
            // Example: with three requests already waiting, a fourth call in the same frame is
            // dropped, since Update drains only one request per frame.
            if (waitPlaySoundData2Ds.Count < MAX_NUM)
            {
                PlaySoundData psd = PlaySoundData.Instance().pools.Obtain();
                psd.clip = clip;
                psd.volume = volume;
                psd.pitch = pitch;
                waitPlaySoundData2Ds.Add(psd);
            }
        }
        else
        {
            DebugerExtension.LogWarning(this, " Sound Manager play2D, the audio clip is null");
        }
    }

    /// <summary>
    /// Queues like the ID overload but at full volume and normal pitch; a null clip returns
    /// silently instead of logging.
    /// </summary>
    public void PlaySound2D(AudioClip clip)
    {
        if (!clip)
        {
            return;
        }

        if (!GameData.Instance().settingData.soundOn)
        {
            return;
        }

        if (waitPlaySoundData2Ds.Count < MAX_NUM)
        {
            PlaySoundData psd = PlaySoundData.Instance().pools.Obtain();
            psd.clip = clip;
            psd.volume = 1;
            psd.pitch = 1;
            waitPlaySoundData2Ds.Add(psd);
        }
    }

    /// <summary>
    /// 播放combo相关音效
    /// </summary>
    public void PlayComboSound(int combo)
    {
        // Combos 4 to 15 share the top clip. Any other value, including 0, 1 and anything above
        // 15, falls back to the two-combo clip.
        switch (combo)
        {
            case 2:
                PlaySound2D(combo2Clip);
                break;
            case 3:
                PlaySound2D(combo3Clip);
                break;
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
            case 15:
                PlaySound2D(combo4Clip);
                break;
            default:
                PlaySound2D(combo2Clip);
                break;
        }
    }

    void Update()
    {
        Update_WaitPlaySound2D();
    }

    private void Update_WaitPlaySound2D()
    {
        if (waitPlaySoundData2Ds.Count == 0)
            return;

        // If every source is busy, the request stays queued and is retried on the next frame.
        AudioSource source = GetFreeSource2D();
        if (source != null)
        {
            PlaySoundData psd = waitPlaySoundData2Ds[0];
            // Play runs before Free, so the clip, volume and pitch are read before the object goes
            // back to the pool.
            psd.Play(source);
            waitPlaySoundData2Ds.RemoveAt(0);
            PlaySoundData.Instance().pools.Free(psd);
        }
    }
}
