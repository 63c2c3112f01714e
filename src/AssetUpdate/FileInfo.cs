/*
 * Describes downloadable files by name and MD5 checksum, and works out where each kind is stored
 * on the device. ConfigFileInfo adds download bookkeeping: a remote URL, success flag, attempt
 * count and a timeout Timer whose expiry can restart the download through AssetUpdateManager.
 * Every LocalPath and DecompressPath getter builds its path under Application.persistentDataPath
 * once, caches it in a protected field and returns the cached string afterwards. Name must
 * therefore be set before the first read, because renaming later leaves the cached path unchanged.
 * Compressed subclasses store a .zip and name a separate .assetbundle path for its unpacked form,
 * each in its own folder.
 */
using UnityEngine;
using PeldeRia.TimerUtil;
using PeldeRia.VALVIVIO.Util;

namespace AssetUpdate
{
    /// <summary>
    /// 文件信息
    /// </summary>
    public class FileInfo
    {
        /// <summary>
        /// 资源名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// MD5码
        /// </summary>
        public string MD5 { get; set; }
    }

    /// <summary>
    /// 配置文件信息
    /// </summary>
    public class ConfigFileInfo : FileInfo
    {
        /// <summary>
        /// Cache shared by every LocalPath override; it is filled on first read and never cleared,
        /// so it keeps the folder of the type that first filled it.
        /// </summary>
        protected string localPath;
        /// <summary>
        /// 远程url
        /// </summary>
        public string RemoteUrl { get; set; }

        /// <summary>
        /// 下载成功状态
        /// </summary>
        public bool Updated { get; set; }

        /// <summary>
        /// 下载次数
        /// </summary>
        public int DownloadTimes { get; set; }

        /// <summary>
        /// 超时控制器
        /// </summary>
        public Timer OverTimer { get; set; }

        /// <summary>
        /// 超时处理
        /// </summary>
        public virtual void OnOverTime()
        {
            // A download that finished before the timer fired is left alone; otherwise the same
            // record is handed back to DownloadFile as a new coroutine.
            if (!Updated)
            {
                MonoHelper.StartCoroutine(AssetUpdateManager.Instance.DownloadFile(this));
            }
        }

        /// <summary>
        /// Config files live under Resources/Config with a .txt extension; for example Name "abc"
        /// gives persistentDataPath + "/Resources/Config/abc.txt".
        /// </summary>
        public virtual string LocalPath
        {
            get
            {
                if(string.IsNullOrEmpty(localPath))
                {
                    localPath = Application.persistentDataPath + "/Resources/Config/" + Name + ".txt";
                }
                return localPath;
            }
        }
    }

    /// <summary>
    /// 压缩资源文件信息
    /// </summary>
    public class CompressedAssetFileInfo : ConfigFileInfo
    {
        /// <summary>
        /// 文件大小
        /// </summary>
        public float Size { get; set; }
        /// <summary>
        /// Cached path of the unpacked bundle, filled lazily like localPath.
        /// </summary>
        protected string decompressPath;

        /// <summary>
        /// Behaves the same as the base version.
        /// </summary>
        public override void OnOverTime()
        {
            if (!Updated)
            {
                MonoHelper.StartCoroutine(AssetUpdateManager.Instance.DownloadFile(this));
            }
        }

        public override string LocalPath
        {
            get
            {
                if (string.IsNullOrEmpty(localPath))
                {
                    // Compressed assets are kept as Name + ".zip" under Resources/Zip until
                    // unpacked.
                    localPath = Application.persistentDataPath + "/Resources/Zip/" + Name + ".zip";
                }
                return localPath;
            }
        }

        /// <summary>
        /// The unpacked form goes to a different folder from the zip, so both can exist at once.
        /// </summary>
        public virtual string DecompressPath
        {
            get
            {
                if (string.IsNullOrEmpty(decompressPath))
                {
                    // The unpacked file is named Name + ".assetbundle".
                    decompressPath = Application.persistentDataPath + "/Resources/UnZip/" + Name + ".assetbundle";
                }
                return decompressPath;
            }
        }

    }
    /// <summary>
    /// Cue文件信息
    /// </summary>
    public class CueFileInfo : CompressedAssetFileInfo
    {
        /// <summary>
        /// Cue archives get their own zip folder so their names cannot clash with other compressed
        /// assets.
        /// </summary>
        public override string LocalPath
        {
            get
            {
                if (string.IsNullOrEmpty(localPath))
                {
                    localPath = Application.persistentDataPath + "/Resources/Cue_Zip/" + Name + ".zip";
                }
                return localPath;
            }
        }

        public override string DecompressPath
        {
            get
            {
                if (string.IsNullOrEmpty(decompressPath))
                {
                    decompressPath = Application.persistentDataPath + "/Resources/Cue/" + Name + ".assetbundle";
                }
                return decompressPath;
            }
        }
    }

    /// <summary>
    /// Atlas bundles; with Name "HamperAtlas", DecompressPath becomes persistentDataPath +
    /// "/Resources/Atlas/HamperAtlas.assetbundle".
    /// </summary>
    public class AtlasFileInfo : CompressedAssetFileInfo
    {
        public override string LocalPath
        {
            get
            {
                if (string.IsNullOrEmpty(localPath))
                {
                    localPath = Application.persistentDataPath + "/Resources/Atlas_Zip/" + Name + ".zip";
                }
                return localPath;
            }
        }

        public override string DecompressPath
        {
            get
            {
                if (string.IsNullOrEmpty(decompressPath))
                {
                    decompressPath = Application.persistentDataPath + "/Resources/Atlas/" + Name + ".assetbundle";
                }
                return decompressPath;
            }
        }
    }

    /// <summary>
    /// Same pattern as the other compressed types, with its own zip and unpacked folders.
    /// </summary>
    public class PromotDlgFileInfo : CompressedAssetFileInfo
    {
        public override string LocalPath
        {
            get
            {
                if (string.IsNullOrEmpty(localPath))
                {
                    localPath = Application.persistentDataPath + "/Resources/PromotDlg_Zip/" + Name + ".zip";
                }
                return localPath;
            }
        }

        public override string DecompressPath
        {
            get
            {
                if (string.IsNullOrEmpty(decompressPath))
                {
                    decompressPath = Application.persistentDataPath + "/Resources/PromotDlg/" + Name + ".assetbundle";
                }
                return decompressPath;
            }
        }
    }


}
