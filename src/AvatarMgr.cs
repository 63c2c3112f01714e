/*
 * Downloads Facebook profile photos one at a time and caches them by uid. DownloadAvatar answers
 * from the cache, ignores uids already queued, or queues a new request and starts it when the
 * queue was empty. DownloadNext sends the head of the queue and starts a timer whose expiry,
 * through ReDownload, cancels and retries it. OnAvatarDownloaded accepts only a reply for the
 * head, scales and trims it, calls the stored callback, caches it and moves on. The local player's
 * and friends' photos stay cached, while others share a bounded list whose least recently accessed
 * entry is evicted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using SGF;
using PeldeRia.TimerUtil;
using AssetUpdate;
using PeldeRia.VALVIVIO.Framework;

public class AvatarMgr
{
    public const int DefaultAvatarSize = 120;
    private const int MaxReDownloadTimes = 5;
    private const int ReDownloadInterval = 10;
    private static AvatarMgr _instance;
    private Timer reDownloadTimer;
    private GameObject avatarObjPrefab;
    // 下载队列
    private LinkedList<AvatarInfo> downloadList = new LinkedList<AvatarInfo>();
    private Dictionary<string, AvatarInfo> downloadedCache = new Dictionary<string, AvatarInfo>();
    /// <summary>
    /// Non-friend cache entries, kept in access-time order by the sorts in DownloadAvatar and
    /// OnAvatarDownloaded, so index 0 is the least recently used.
    /// </summary>
    private List<AvatarInfo> LRLUList = new List<AvatarInfo>(15);
    private readonly int MaxCacheNum = 15;

    public static AvatarMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AvatarMgr();
            }
            return _instance;
        }
    }

    public void DownloadAvatar(string uid, string fbId, DownloadAvatarCallback callback)
    {
        // 已下载过
        if (downloadedCache.ContainsKey(uid))
        {
            AvatarInfo info = downloadedCache[uid];
            if (callback != null)
            {
                callback(uid, info.Tex);
                info.Callback = null;
            }
            info.AccessTime = TimeUtil.CurrentTimeMills_Server();  // 更新访问时间
            LRLUList.Sort(Comparison);
            return;
        }

        // 已在下载队列等待
        if (downloadList.Any(avatarInfo => avatarInfo.Uid == uid))
        {
            return;
        }

        // 新下载
        downloadList.AddLast(new AvatarInfo()
        {
            Uid = uid,
            FbId = fbId,
            Callback = callback,
            DownloadCnt = 0,
            AccessTime = TimeUtil.CurrentTimeMills_Server()
        });

        // Starts only when the queue was empty; otherwise a download is already running and
        // DownloadNext reaches this entry later.
        if (downloadList.Count == 1)
        {
            DownloadNext();
        }
    }

    private void DownloadNext()
    {
        // Stops any pending retry timer before the next attempt, so a single timer tracks the
        // head.
        reDownloadTimer.Stop();
        if (downloadList != null && downloadList.Count > 0)
        {
            AvatarInfo info = downloadList.First.Value;
            info.DownloadCnt++;  // 只要开始下载就应该增加尝试次数

            // The count rises on every attempt, timeouts included, so the sixth attempt gives up;
            // the entry is cached without a texture, and later requests for that uid get null from
            // the cache.
            if (info.DownloadCnt > MaxReDownloadTimes)
            {
                AvatarInfo avatarInfo = downloadList.First.Value;
                downloadList.RemoveFirst();
                CacheAvatarInfo(avatarInfo);
                DebugerExtension.Log(this, "{0}'s avatar was downloaded over 5 times, give up.", info.Uid);
                DownloadNext();
                return;
            }

            // With no valid Facebook id nothing is requested, but the timer still runs, so the
            // entry cycles through retries until it is given up.
            if (info.FbId != Var.INVALID_FACEBOOK_ID)
            {
                AssetUpdateManager.Instance.DownloadAvatar(info.Uid, GetUrl(info.FbId), OnAvatarDownloaded);
            }
            reDownloadTimer = Timer.Start(ReDownloadInterval, ReDownload);
        }
    }

    private void ReDownload()
    {
        AssetUpdateManager.Instance.StopDownloadAvatar();
        DownloadNext();
    }

    private string GetUrl(string fbId)
    {
        return string.Format("http://graph.facebook.com/{0}/picture?width={1}&height={2}", fbId, DefaultAvatarSize, DefaultAvatarSize);
    }

    void OnAvatarDownloaded(string uid, Texture2D avatar)
    {
        if (downloadList != null && downloadList.Count > 0 && downloadList.First.Value.Uid == uid)
        {
            // Replies under 30 pixels on either side are ignored, and the entry stays at the head
            // until the timer retries it.
            if (avatar.width < 30 || avatar.height < 30)
            {
                return;
            }
            // The image is scaled to DefaultAvatarSize first, so the trim of 18 applies to the
            // scaled image.
            avatar = UiUtil.ScaleTexture(avatar, DefaultAvatarSize);
            avatar = UiUtil.CutTexture(avatar, 18);  // 去掉透明的边
            AvatarInfo info = downloadList.First.Value;
            info.Tex = avatar;
            downloadList.RemoveFirst();

            if (info.Callback != null)
            {
                info.Callback(uid, avatar);
                info.Callback = null;
            }
            info.AccessTime = TimeUtil.CurrentTimeMills_Server();
            // The list is sorted before the new entry is added, so the new entry sits at the end
            // as the most recent.
            LRLUList.Sort(Comparison);
            CacheAvatarInfo(info);

            DownloadNext();

            DebugerExtension.Log(this, info.Uid + " download over");
        }
    }

    private void CacheAvatarInfo(AvatarInfo info)
    {
        if (!downloadedCache.ContainsKey(info.Uid))
        {
            downloadedCache.Add(info.Uid, info);
        }
        if (!IsSelfOrFriend(info.Uid))
        {
            LRLUList.Add(info);
            // Eviction removes the first, least recently accessed entry from both the list and the
            // cache; the sixteenth addition drops the oldest of fifteen.
            if (LRLUList.Count > MaxCacheNum)
            {
                AvatarInfo removed = LRLUList[0];
                LRLUList.RemoveAt(0);
                downloadedCache.Remove(removed.Uid);
            }
        }
    }

    private int Comparison(AvatarInfo left, AvatarInfo right)
    {
        if (left.AccessTime < right.AccessTime)
        {
            return -1;
        }
        else if (left.AccessTime > right.AccessTime)
        {
            return 1;
        }
        else
        {
            return String.CompareOrdinal(left.Uid, right.Uid);
        }
    }

    private bool IsSelfOrFriend(string uid)
    {
        return uid == GameData.Instance().playerData.id ||
               FriendMgr.Instance.IsFriend(uid);
    }

    public AvatarCtr GenAvatarCtr()
    {
        // Load Prefab
        if (!avatarObjPrefab)
        {
            // The prefab is loaded once and kept; a failed load or instantiation throws
            // UnityException.
            avatarObjPrefab = Resources.Load("VALVIVIO/AvatarNode") as GameObject;
        }
        if (!avatarObjPrefab)
        {
            throw new UnityException("AvatarObjPrefab load failed!");
        }
        // Instantiate
        GameObject avatarObj = UnityEngine.Object.Instantiate(avatarObjPrefab) as GameObject;
        if (!avatarObj)
        {
            throw new UnityException("Instanciate AvatarPrefab failed");
        }
        // Returns null when the instantiated prefab has no AvatarCtr.
        return avatarObj.GetComponent<AvatarCtr>();
    }

    private class AvatarInfo
    {
        public string Uid { get; set; }
        public string FbId { get; set; }
        public DownloadAvatarCallback Callback { get; set; }
        public int DownloadCnt { get; set; }
        public Texture2D Tex { get; set; }
        public long AccessTime { get; set; }
    }

    public delegate void DownloadAvatarCallback(string uid, Texture2D avatar);
}
