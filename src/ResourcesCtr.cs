/*
 * Works out which files from a server list still need downloading, fetches them in a fixed chain,
 * then loads UI atlases from the downloaded bundles. DownloadResources filters the list by MD5
 * against an in-memory record and against local files. It reports the remaining set to the
 * preloading controller and starts DownloadTextures. Each download step hands the next as its
 * completion callback, in the order textures, cues, atlases, then LoadPromotBtnAtlas and
 * LoadCueAtlas. LoadCueAtlas marks the check over and fires the stored callback. A three-state
 * status decides whether a repeat call returns at once, swaps the waiting callback, or starts a
 * new run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.zenradex.proto;
using DG.Tweening;
using SGF;
using UnityEngine;

// 拉取资源列表以及拉取资源的逻辑

public class ResourcesCtr
{
    private static ResourcesCtr _instance;

    /// <summary>
    /// Run when the whole chain finishes. It is cleared before being invoked, so each stored
    /// callback fires once.
    /// </summary>
    private System.Action downloadOverCallback;
    /// <summary>
    /// Moves from None to Checking in DownloadResources and to CheckOver at the end of LoadCueAtlas
    /// or through SetRsCheckedOver. Release returns it to None so the next DownloadResources starts
    /// a fresh run.
    /// </summary>
    private RsCheckStatus rsCheckStatus;

    /// <summary>
    /// Per-run work lists: they are cleared at the start of a run and pruned again just before
    /// their own download step.
    /// </summary>
    private List<AssetUpdate.CueFileInfo> cues = new List<AssetUpdate.CueFileInfo>();
    private List<AssetUpdate.AtlasFileInfo> atlases = new List<AssetUpdate.AtlasFileInfo>();
    private List<AssetUpdate.TextureFileInfo> textures = new List<AssetUpdate.TextureFileInfo>();
    
	public List<KeyValuePair<string, UIAtlas>> PromotCueAtlasPairs = new List<KeyValuePair<string, UIAtlas>>(); //图库
	public List<KeyValuePair<string, UIAtlas>> PieceCueAtlasPairs = new List<KeyValuePair<string,UIAtlas>>(); //碎片图库

    #region interface

    public ResourcesCtr()
    {
    }

    /// <summary>
    /// Shared by all instances and keyed by file MD5. Only OnFileDownloaded adds entries, so any
    /// MD5 reported there is skipped by every later run in this process.
    /// </summary>
    private static Dictionary<string, bool> downloadedFileDict = new Dictionary<string, bool>();
    /// <summary>
    /// Bundle objects keyed by name, so LoadPromotBtnAtlas reuses an atlas it has already loaded
    /// instead of loading it again.
    /// </summary>
    private static Dictionary<string, System.Object> loadedBundleObjDict = new Dictionary<string, object>();
    public static ResourcesCtr Instance
    {
        get
        {
            return _instance ?? (_instance = new ResourcesCtr());
        }
    }

    public System.Action DownloadOverCallback
    {
        get
        {
            return downloadOverCallback;
        }
        set
        {
            downloadOverCallback = value;
        }
    }

    /// <summary>
    /// The first report of an MD5 records it and forwards it to the preloading controller. Later
    /// reports only set the flag and are not forwarded.
    /// </summary>
    public static void OnFileDownloaded(AssetUpdate.CompressedAssetFileInfo fileInfo)
    {
        if (downloadedFileDict.ContainsKey(fileInfo.MD5))
        {
            downloadedFileDict[fileInfo.MD5] = true;
        }
        else
        {
            downloadedFileDict.Add(fileInfo.MD5, true);
            if (GameMgr.Instance().PreLoadingCtr)
            {
                GameMgr.Instance().PreLoadingCtr.OnFileDownloaded(fileInfo);
            }
        }
    }

    /// <summary>
    /// Only the key's presence matters; the stored bool is never read.
    /// </summary>
    public static bool IsDownloaded(AssetUpdate.CompressedAssetFileInfo fileInfo)
    {
        return downloadedFileDict.ContainsKey(fileInfo.MD5);
    }

    public void Release()
    {
        rsCheckStatus = RsCheckStatus.None;
    }

    /// <summary>
    /// Lets callers skip the chain: afterwards DownloadResources invokes its callback at once
    /// without fetching anything.
    /// </summary>
    public void SetRsCheckedOver()
	{
		rsCheckStatus = RsCheckStatus.CheckOver;
	}

    public void DownloadResources(IList<CCFileItem> rsFileList, System.Action downloadOver)
    {
        // Already finished, so the callback runs synchronously and nothing is fetched.
        if (rsCheckStatus == RsCheckStatus.CheckOver)
        {
            if (null != downloadOver)
            {
                downloadOver();
            }

            return;
        }

        // While a run is in progress, the newer callback replaces the stored one, so only the last
        // caller waiting is notified.
        if (rsCheckStatus == RsCheckStatus.Checking)
        {
            downloadOverCallback = downloadOver;
            return;
        }
        
        rsCheckStatus = RsCheckStatus.Checking;

        cues.Clear();
        atlases.Clear();
        textures.Clear();

        downloadOverCallback = downloadOver;

        for (int i = 0; i < rsFileList.Count; i++)
        {
            CCFileItem fileItem = rsFileList[i];

            // Files recorded in earlier runs or through OnFileDownloaded are skipped before their
            // type is even examined.
            if (downloadedFileDict.ContainsKey(fileItem.Md5))
            {
                continue;
            }
            
            // Only types 0, 1 and 3 are queued. Type 2 and unknown types are dropped without a
            // download.
            switch (fileItem.RsTypeType)
            {
                case (0):       //Atlas
                    AssetUpdate.AtlasFileInfo atlasFileInfo = new AssetUpdate.AtlasFileInfo
                    {
                        Name = Path.GetFileNameWithoutExtension(fileItem.Name),
                        MD5 = fileItem.Md5,
                        RemoteUrl = fileItem.Url,
                        Size = fileItem.RsSize
                    };
                    if (IsDownloaded(atlasFileInfo))
                    {
                        continue;
                    }

                    // A local file with a matching MD5 is treated as current and not queued. A
                    // missing or mismatched file is queued.
                    if (AssetUpdate.AssetUpdateManager.Instance.IsFileExist(atlasFileInfo.LocalPath)
                        && AssetUpdate.AssetUpdateManager.Instance.CheckLocalFileMD5(atlasFileInfo.LocalPath, atlasFileInfo.MD5))
                    {
                        continue;
                    }

					atlases.Add(atlasFileInfo);

                    break;
                case (1):       //Cue
                    AssetUpdate.CueFileInfo cueFileInfo = new AssetUpdate.CueFileInfo
                    {
                        Name = Path.GetFileNameWithoutExtension(fileItem.Name),
                        MD5 = fileItem.Md5,
                        RemoteUrl = fileItem.Url,
                        Size = fileItem.RsSize
                    };
                    if (IsDownloaded(cueFileInfo)) { continue; }

                    if ( AssetUpdate.AssetUpdateManager.Instance.IsFileExist(cueFileInfo.LocalPath)
                        && AssetUpdate.AssetUpdateManager.Instance.CheckLocalFileMD5(cueFileInfo.LocalPath, cueFileInfo.MD5))
                    { 
                        continue;
                    }

                    cues.Add(cueFileInfo);
                    break;
                case (2):       //Audio
                    break;
                case (3):       //Texture
                    AssetUpdate.TextureFileInfo textureFileInfo = new AssetUpdate.TextureFileInfo 
                    {
                        Name = Path.GetFileNameWithoutExtension(fileItem.Name),
                        MD5 = fileItem.Md5,
                        RemoteUrl = fileItem.Url,
                        Size = fileItem.RsSize
                    };
                    if (IsDownloaded(textureFileInfo))  {  continue;  }

                    if ( AssetUpdate.AssetUpdateManager.Instance.IsFileExist(textureFileInfo.LocalPath)
                        && AssetUpdate.AssetUpdateManager.Instance.CheckLocalFileMD5(textureFileInfo.LocalPath, textureFileInfo.MD5))
                    { 
                        continue;
                    }

                    textures.Add(textureFileInfo);
                    break;
                default:
                    break;
            }

        }
        // The preloading controller learns the full pending set before any download starts.
        SetRealDownloadFiles();
        
        // 开始Download
        DownloadTextures();
    }
    
    /// <summary>
    /// 如果资源已经下载或者已经对应的MD5文件匹配成功一些资源就不需要下载了
    /// 否则就对应的资源添加到列表中去
    /// </summary>
    private void SetRealDownloadFiles()
    {
        // Reported in cue, atlas, texture order, which differs from the texture, cue, atlas
        // download order.
        List<AssetUpdate.CompressedAssetFileInfo> downloadFiles = new List<AssetUpdate.CompressedAssetFileInfo>();
        for (int i = 0; i < cues.Count; i++)
        {
            downloadFiles.Add(cues[i]);
        }

        for (int i = 0; i < atlases.Count; i++)
        {
            downloadFiles.Add(atlases[i]);
        }

        for (int i = 0; i < textures.Count; i++)
        {
            downloadFiles.Add(textures[i]);
        }

        if (GameMgr.Instance().PreLoadingCtr)
        {
            GameMgr.Instance().PreLoadingCtr.SetRealDownloadFiles(downloadFiles);
        }
    }

    #endregion

    #region private 

    private void DownloadTextures()
    {
        // Iterates backwards so that RemoveAt(i) never shifts an entry still to be visited.
        // Entries that have meanwhile been recorded as downloaded, or now exist locally with a
        // matching MD5, are dropped.
        for (int i = textures.Count - 1; i >= 0; i--)
        {
            AssetUpdate.TextureFileInfo fileInfo = textures[i];
            if (IsDownloaded(fileInfo)) { textures.RemoveAt(i); continue; }

            if (AssetUpdate.AssetUpdateManager.Instance.IsFileExist(fileInfo.LocalPath) &&
                AssetUpdate.AssetUpdateManager.Instance.CheckLocalFileMD5(fileInfo.LocalPath, fileInfo.MD5))
            {
                textures.RemoveAt(i);
            }
        }

        // Cast to the base file type that DownloadFiles takes. DownloadCues is passed as the
        // completion callback, so cues are fetched after textures.
        AssetUpdate.AssetUpdateManager.Instance.DownloadFiles(textures.Cast<AssetUpdate.CompressedAssetFileInfo>().ToList(), DownloadCues);
    }

    private void DownloadCues()
    {
        for (int i = cues.Count - 1; i >= 0; i--)
        {
            AssetUpdate.CueFileInfo fileInfo = cues[i];
            if (IsDownloaded(fileInfo)) { cues.RemoveAt(i); continue; }

            if (AssetUpdate.AssetUpdateManager.Instance.IsFileExist(fileInfo.LocalPath) &&
                AssetUpdate.AssetUpdateManager.Instance.CheckLocalFileMD5(fileInfo.LocalPath, fileInfo.MD5))
            {
                cues.RemoveAt(i);
            }
        }

        // DownloadAtlas is the completion callback, so atlases follow cues.
        AssetUpdate.AssetUpdateManager.Instance.DownloadFiles(cues.Cast<AssetUpdate.CompressedAssetFileInfo>().ToList(), DownloadAtlas);
    }

    private void DownloadAtlas()
    {
        for (int i = atlases.Count - 1; i >= 0; i--)
        {
            AssetUpdate.AtlasFileInfo fileInfo = atlases[i];
            if (IsDownloaded(fileInfo)) { atlases.RemoveAt(i); continue; }

            if (AssetUpdate.AssetUpdateManager.Instance.IsFileExist(fileInfo.LocalPath) &&
                AssetUpdate.AssetUpdateManager.Instance.CheckLocalFileMD5(fileInfo.LocalPath, fileInfo.MD5))
            {
                atlases.RemoveAt(i);
            }
        }

        // Atlas loading starts from the completion callback, once the atlas downloads have
        // finished.
        AssetUpdate.AssetUpdateManager.Instance.DownloadFiles(atlases.Cast<AssetUpdate.CompressedAssetFileInfo>().ToList(), LoadPromotBtnAtlas);
    }

    /// <summary>
    /// Set by LoadPromotBtnAtlas, which also copies it into the UI manager's own field when that
    /// field is empty.
    /// </summary>
    public UIAtlas PromotBtnAtlas { get; set; }

    private void LoadPromotBtnAtlas()
    {
        // Loading is attempted when this property or the UI manager's atlas is missing, or when
        // there is no UI manager; otherwise control goes straight to the cue atlases.
        if (!PromotBtnAtlas || !UIMgr2D.Instance() || !UIMgr2D.Instance().PromotBtnAtlas)
        {
            AssetUpdate.AtlasFileInfo atlasFileInfo = new AssetUpdate.AtlasFileInfo();
            atlasFileInfo.Name = "PromotBtnAtlas";
            if (!loadedBundleObjDict.ContainsKey(atlasFileInfo.Name))
            {
                GameObject prefab = AssetUpdate.AssetUpdateManager.Instance.LoadLocalObj(atlasFileInfo.DecompressPath, atlasFileInfo.Name, typeof(GameObject), false, false);
                if (prefab)
                {
                    UIAtlas atlas = prefab.GetComponent<UIAtlas>();
                    if (atlas)
                    {
                        PromotBtnAtlas = atlas;
                        if (UIMgr2D.Instance() && !UIMgr2D.Instance().PromotBtnAtlas)
                        {
                            UIMgr2D.Instance().PromotBtnAtlas = atlas;
                        }
                        // Cached only when the prefab carries a UIAtlas component, so a prefab
                        // without one is tried again on the next pass.
                        loadedBundleObjDict.Add(atlasFileInfo.Name, atlas);
                    }
                }
                else
                {
                    // A failed load is logged but the chain still continues to LoadCueAtlas, so
                    // the finish callback still runs.
                    this.LogError("Cannot load " + atlasFileInfo.Name + "," + atlasFileInfo.DecompressPath);
                }
            }
            else
            {
                UIAtlas atlas = loadedBundleObjDict[atlasFileInfo.Name] as UIAtlas;
                PromotBtnAtlas = atlas;
                if (UIMgr2D.Instance() && !UIMgr2D.Instance().PromotBtnAtlas)
                {
                    UIMgr2D.Instance().PromotBtnAtlas = atlas;
                }
            }
        }

        LoadCueAtlas();
    }

    /// <summary>
    /// Linear search by key that logs each entry it visits. A null list means no match.
    /// </summary>
    private bool ExistPromotCueAtlas(string name)
    {
        if (null == PromotCueAtlasPairs)
        {
            return false;
        }

        for (int i = 0; i < PromotCueAtlasPairs.Count; i++)
        {
			this.Log(PromotCueAtlasPairs[i].Key + ", " + PromotCueAtlasPairs[i].Value);

            if (PromotCueAtlasPairs[i].Key == name)
            {
                return true;
            }
        }
        return false;
    }

    private void AddPromotCueAtlas(string name, UIAtlas atlas)
    {
        if (null == PromotCueAtlasPairs)
        {
            PromotCueAtlasPairs = new List<KeyValuePair<string, UIAtlas>>();
        }
        PromotCueAtlasPairs.Add(new KeyValuePair<string, UIAtlas>(name, atlas));
    }

    /// <summary>
    /// Takes names from DynamicRsData, skips empty ones and strips extensions. Names containing
    /// "10000" go to the promotion list and names containing "20000" go to the piece list; others
    /// are ignored. Then it ends the run.
    /// </summary>
    private void LoadCueAtlas()
    {
        List<string> cueAtlasNames = DynamicRsData.GetCueAtlasNames();
        for (int i = 0; i < cueAtlasNames.Count; i++)
        {
            string atlasName = cueAtlasNames[i];
            if (string.IsNullOrEmpty(atlasName)) { continue; }
            atlasName = Path.GetFileNameWithoutExtension(atlasName);
            AssetUpdate.AtlasFileInfo atlasFileInfo = new AssetUpdate.AtlasFileInfo { Name = atlasName };
            // "10000" is tested first, so a name containing both substrings lands only in the
            // promotion list.
            if (atlasName.Contains("10000"))
            {
                if (!ExistPromotCueAtlas(atlasFileInfo.Name))
                {
                    GameObject prefab = AssetUpdate.AssetUpdateManager.Instance.LoadLocalObj(atlasFileInfo.DecompressPath, atlasFileInfo.Name, typeof(GameObject), false, false);
                    if (prefab)
                    {
                        UIAtlas atlas = prefab.GetComponent<UIAtlas>();
                        if (atlas)
                        {
                            AddPromotCueAtlas(atlasFileInfo.Name, atlas);
                        }
                    }
                }
                else
                {
                    // A name already present is logged and not loaded a second time.
                    this.LogError("Already exist " + atlasFileInfo.Name);
                }
            }
            else if( atlasName.Contains("20000"))
            {
                if (!ExistPieceCueAtlas(atlasFileInfo.Name))
                {
                    GameObject prefab = AssetUpdate.AssetUpdateManager.Instance.LoadLocalObj(atlasFileInfo.DecompressPath, atlasFileInfo.Name, typeof(GameObject), false, false);
                    if (prefab)
                    {
                        UIAtlas atlas = prefab.GetComponent<UIAtlas>();
                        if (atlas)
                        {
                            AddPieceCueAtlas(atlasFileInfo.Name, atlas);
                        }
                    }
                }
                else
                {
                    this.LogError("Already exist " + atlasFileInfo.Name);
                }
            }

        }

        // Status is set before the callback runs, so a DownloadResources call made from inside the
        // callback completes at once instead of restarting the chain.
        rsCheckStatus = RsCheckStatus.CheckOver;
        if (null != downloadOverCallback)
        {
            // Copied and cleared before the call, so the same callback cannot fire twice, and a
            // callback stored during the call is not erased afterwards.
            Action downloadOverCB = downloadOverCallback;
            downloadOverCallback = null;
            downloadOverCB();
        }
    }

    /// <summary>
    /// Same linear search as ExistPromotCueAtlas, over the piece list.
    /// </summary>
    private bool ExistPieceCueAtlas(string name)
    {
        if (null == PieceCueAtlasPairs)
        {
            return false;
        }

        for (int i = 0; i < PieceCueAtlasPairs.Count; i++)
        {
            this.Log(PieceCueAtlasPairs[i].Key + ", " + PieceCueAtlasPairs[i].Value);

            if (PieceCueAtlasPairs[i].Key == name)
            {
                return true;
            }
        }
        return false;
    }
    
    private void AddPieceCueAtlas(string name, UIAtlas atlas)
    {
        if (null == PieceCueAtlasPairs)
        {
			PieceCueAtlasPairs = new List<KeyValuePair<string,UIAtlas>>();	
        }
        PieceCueAtlasPairs.Add(new KeyValuePair<string, UIAtlas>(name, atlas));
    }
    #endregion

    /// <summary>
    /// Progress of the check-and-download chain, held in rsCheckStatus.
    /// </summary>
    private enum RsCheckStatus
    {
        None = 0,
        Checking,
        CheckOver,
    }
}
