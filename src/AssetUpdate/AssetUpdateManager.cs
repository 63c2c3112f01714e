/*
 * Keeps downloadable game data in the app's persistent storage. It scans local config, cue and
 * atlas folders into name/MD5 lists, then downloads remote config text files and LZMA-packed files
 * in parallel coroutines, checks each against an expected MD5 and retries up to five attempts. A
 * batch callback fires once every file in the current batch is marked done, failed ones included.
 * Finished config files are reloaded through GameData; packed files are unpacked and reported to
 * ResourcesCtr. It also loads objects from asset bundles and avatar textures, and lives as one
 * scene-persistent singleton whose fields each new batch overwrites.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;

using UnityEngine;
using System.Security.Cryptography;
using SGF;

namespace AssetUpdate
{
public class AssetUpdateManager : MonoBehaviour
 {
    private const string mUrl = "https://s3.amazonaws.com/selrito/pelderia/csv/1.1";
    private const string mFileName = "Achievement.txt";


    /// <summary>
    /// Receives either a one-element array holding a bundle's main asset, or one entry per
    /// requested name in the same order as the names.
    /// </summary>
    public delegate void LoadObjCallback(UnityEngine.Object[] objs);


    /// <summary>
    /// Invoked once every file of the current config batch is marked Updated; each DownloadFiles
    /// call overwrites it.
    /// </summary>
    public System.Action downloadFileSuccessCallback;

    private static AssetUpdateManager _instance;

    /// <summary>
    /// Name and MD5 of each .txt file in the persistent config folder, filled by Init and kept
    /// current as config downloads finish.
    /// </summary>
    private List<ConfigFileInfo> localConfigFileInfoList;

    /// <summary>
    /// The config batch in progress; DownloadFileOver scans it to decide whether the batch is
    /// complete, so starting a new batch while one runs changes what counts as complete.
    /// </summary>
    private List<ConfigFileInfo> configFilesNeedDownload;

    private System.Action downloadCompressFileSuccessCallback;

    /// <summary>
    /// Packed-file batch in progress, scanned the same way by the CompressedAssetFileInfo overload
    /// of DownloadFileOver.
    /// </summary>
    private List<CompressedAssetFileInfo> compressedFileNeedDownload;

    private System.Action downloadAtlasFileSuccessCallback;

    public static AssetUpdateManager Instance
    {
        get
        {
            // Unity overloads the bool test, so a destroyed instance also counts as missing and is
            // looked up or recreated.
            if (!_instance)
            {
                // An existing manager in the scene is preferred before a new GameObject is created
                // to host one.
                _instance = (AssetUpdateManager)GameObject.FindObjectOfType(typeof(AssetUpdateManager));
                if (!_instance)
                {
                    GameObject container = new GameObject();
                    container.name = "AssetUpdateManager";
                    _instance = (AssetUpdateManager)container.AddComponent(typeof(AssetUpdateManager));
                }
            }
            return _instance;
        }
    }

    void Awake ()
    {
        // A second manager, such as one placed in a later scene, destroys its own GameObject at
        // once so only the first instance stays registered.
        if (_instance != null && _instance != this)
        {
            DestroyImmediate(this.gameObject);
            return;
        }
        else
        {
            _instance = this;
        }
        // Keeps the singleton and its running coroutines alive across scene loads.
        DontDestroyOnLoad(this.gameObject);
    }

    /// <summary>
    /// Only the config list is built here; it must run before any config download finishes, because
    /// DownloadFileOver updates localConfigFileInfoList.
    /// </summary>
    public void Init()
    {
        InitLocalConfigFileInfoList();
    }

    public List<ConfigFileInfo> LocalConfigFileInfoList
    {
        get
        {
            return localConfigFileInfoList;
        }
    }

    /// <summary>
    /// Replaces the entry whose name matches without extension and renames the passed object to end
    /// in .txt, e.g. a downloaded "Item.csv" replaces "Item.txt" as "Item.txt"; with no match the
    /// entry is appended under its own name.
    /// </summary>
    private void UpdateLocalConfigFileInfoList(ConfigFileInfo fileInfo)
    {
        bool newFile = false;
        for(int i = 0; i < localConfigFileInfoList.Count; i++)
        {
            string filetName = localConfigFileInfoList[i].Name;
            if (string.Equals(Path.GetFileNameWithoutExtension(filetName), Path.GetFileNameWithoutExtension(fileInfo.Name)))
            {
                fileInfo.Name = Path.GetFileNameWithoutExtension(fileInfo.Name) + ".txt";
                localConfigFileInfoList[i] = fileInfo;
                newFile = true;
                break;
            }
        }

        if (!newFile)
        {
            localConfigFileInfoList.Add(fileInfo);
        }
    }

    private void InitLocalConfigFileInfoList()
    {
        // The folder is created if missing so GetFiles does not fail on first run.
        string configPath = Application.persistentDataPath + "/Resources/Config/";
        if (localConfigFileInfoList == null)
        {
            localConfigFileInfoList = new List<ConfigFileInfo>();
        }
        else
        {
            localConfigFileInfoList.Clear();
        }

        Directory.CreateDirectory(configPath);
        string[] files = Directory.GetFiles(configPath, "*.txt");
        for(int i = 0; i < files.Length; i++)
        {
            // GetFiles returns full paths beginning with configPath, so removing that prefix
            // leaves just the file name, e.g. ".../Resources/Config/Item.txt" becomes "Item.txt".
            files[i] = files[i].Remove(0, configPath.Length);
            string fileNmae = files[i];
            // Every config file is hashed here, so Init reads each one; a read error throws out of
            // Init.
            string md5 = GetFileMD5(configPath + fileNmae);
            
            localConfigFileInfoList.Add(new ConfigFileInfo {Name = fileNmae, MD5 = md5 });
        }
    }

    /// <summary>
    /// All downloads start at once, each in its own coroutine with a 15-second timer calling the
    /// entry's OnOverTime; attempt counters and Updated flags are reset first so DownloadFileOver
    /// counts completion from scratch.
    /// </summary>
    public void DownloadFiles (List<ConfigFileInfo> files, System.Action callback)
    {
        configFilesNeedDownload = files;
        downloadFileSuccessCallback = callback;
        for(int i = 0; i < configFilesNeedDownload.Count; i++)
        {
            DebugerExtension.LogError(this, "DownloadCOnfig file: " + configFilesNeedDownload[i].RemoteUrl);
            configFilesNeedDownload[i].Updated = false;
            configFilesNeedDownload[i].DownloadTimes = 0;
            configFilesNeedDownload[i].OverTimer = PeldeRia.TimerUtil.TimerScheduler.Instance.StartTimer(15, configFilesNeedDownload[i].OnOverTime, true, false);
            StartCoroutine(DownloadFile(configFilesNeedDownload[i]));
        }
    }
    
     /// <summary>
     /// Each call is one attempt; a retry starts a fresh coroutine with the same entry, so
     /// DownloadTimes carries the count across them.
     /// </summary>
     public IEnumerator DownloadFile(ConfigFileInfo fileInfo)
    {

        // The random query value, 10000 to 100000, makes each request URL differ, e.g. "?p=48213",
        // so a cached reply for an earlier request is not reused.
        string fullUrl = fileInfo.RemoteUrl + "?p=" + UnityEngine.Random.Range(10000, 100001);
        
        // Counted before the request, so the checks against 5 allow at most five attempts.
        fileInfo.DownloadTimes ++;
        using (WWW www = new WWW(fullUrl))
        {
            yield return www;

            // A network error retries at once until the attempt limit is reached.
            if (www.error != null)
            {
                if (fileInfo.DownloadTimes < 5)
                {
                    StartCoroutine(DownloadFile(fileInfo));
                }
                else
                {
                    UnityEngine.Debug.LogWarning("Download file failed: " + fileInfo.RemoteUrl);
                    DownloadFileOver(fileInfo);
                }
                yield break;
            }
             
            // The text is written before it is checked, so a bad copy stays on disk until the next
            // attempt overwrites it.
            WriteLocalFile(www.text, fileInfo.LocalPath);
            // On the fifth attempt the saved text is not hashed; the file is logged as failed and
            // still finished, e.g. when attempts one to four fail the MD5 the fifth ends here.
            if (fileInfo.DownloadTimes < 5)
            {
                // The MD5 compare ignores case, so it matches whichever case the expected value
                // uses against GetMD5's lowercase hex.
                if (CheckLocalFileMD5(fileInfo.LocalPath, fileInfo.MD5))
                {
                    // The timer is stopped only for a verified copy.
                    fileInfo.OverTimer.Stop();
                    DownloadFileOver(fileInfo);
                }
                else
                {
                    UnityEngine.Debug.LogError("Need ReDownload file:" + fileInfo.LocalPath);
                    StartCoroutine(DownloadFile(fileInfo));
                }
            }
            else
            {
                UnityEngine.Debug.LogWarning("Download file failed: " + fileInfo.RemoteUrl);
                DownloadFileOver(fileInfo);
            }
            
            www.Dispose();
        }
    }

    /// <summary>
    /// Runs once per file, on success or final failure: reloads that table through GameData by
    /// name, records the entry in the local list, and fires the batch callback only when every
    /// entry in configFilesNeedDownload is Updated, so the callback does not mean every file is
    /// valid.
    /// </summary>
    private void DownloadFileOver(ConfigFileInfo fileInfo)
    {
        bool isOver = true;
        fileInfo.Updated = true;
        GameData.Instance().ReloadData(fileInfo.Name);
        for(int i = 0; i
         < configFilesNeedDownload.Count;  i++)
        {
            if (!configFilesNeedDownload[i].Updated)
            {
                isOver = false;
                break;
            }
        }
        UpdateLocalConfigFileInfoList(fileInfo);
        if(isOver && downloadFileSuccessCallback != null)
        {
            downloadFileSuccessCallback();
        }
    }

    public bool IsFileExist(string path)
    {
        return File.Exists(path);
    }

    /// <summary>
    /// Returns false only when the hash is empty, which happens for an empty path; a missing file
    /// makes GetFileMD5 throw instead.
    /// </summary>
    public bool CheckLocalFileMD5(string path, string targetMD5)
    {
        string localMD5 = GetFileMD5(path);
        if (String.IsNullOrEmpty(localMD5))
        {
            return false;
        }

        bool result = String.Equals(localMD5, targetMD5, StringComparison.CurrentCultureIgnoreCase);
        return result;
    }

    /// <summary>
    /// 从本地文件读取数据
    /// </summary>
    public string ReadLocalFile(string filePath)
    {
        // A path with no directory part, e.g. "data.txt", returns null without reading.
        string dirName = Path.GetDirectoryName(filePath);
        if (string.IsNullOrEmpty(dirName))
        {
            return null;
        }
        string result;
        FileStream fileStream = null;
        try
        {
            fileStream = new FileStream(filePath, FileMode.Open);
            using (StreamReader sr = new StreamReader(fileStream))
            {
                result = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();
            }
        }
        catch (Exception ex)
        {
            // Errors pass to the caller; the finally block still closes the stream.
            throw ex;
        }
        finally
        {
            if (fileStream != null)
            {
                fileStream.Close();
                fileStream.Dispose();
            }
        }
        return result;
    }

    /// <summary>
    /// Returns an empty string for a null or empty path; any open or read error is rethrown as a
    /// plain Exception carrying only the original message.
    /// </summary>
    protected string GetFileMD5(string filePath)
    {
        if (string.IsNullOrEmpty(filePath))
        {
            return string.Empty;
        }
        try
        {
            FileStream fileStream = new FileStream(filePath, FileMode.Open);
            string result = GetMD5(fileStream);
            fileStream.Close();
            fileStream.Dispose();
            return result;
        }
        catch (Exception ex)
        {
            throw new Exception("GetFileMD5() failed, error:" + ex.Message);
        }
    }

    //计算MD5   
    private string GetMD5(Stream stream)
    {
        // The 16-byte hash becomes 32 lowercase hex characters; "x2" pads each byte, so 0x0A
        // becomes "0a".
        MD5 mD5 = new MD5CryptoServiceProvider();
        byte[] array = mD5.ComputeHash(stream);
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        for (int i = 0; i < array.Length; i++)
        {
            stringBuilder.Append(array[i].ToString("x2"));
        }
        return stringBuilder.ToString();
    }
    //计算MD5   
    private string GetMD5(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return string.Empty;
        }
        // Encoding.Default depends on the platform, so the same string can give different bytes,
        // and hashes, on different systems.
        byte[] bytes = System.Text.Encoding.Default.GetBytes(str);
        return GetMD5(bytes);
    }

    //计算MD5   
    private string GetMD5(byte[] bytes)
    {
        if (bytes == null)
        {
            return string.Empty;
        }
        MD5 mD5 = new MD5CryptoServiceProvider();
        byte[] array = mD5.ComputeHash(bytes);
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        for (int i = 0; i < array.Length; i++)
        {
            stringBuilder.Append(array[i].ToString("x2"));
        }
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Copies a config text asset from Resources into the persistent folder; paths under old_temp/
    /// are skipped, so backup content chosen by ConfigData.ChangePatch is never copied out.
    /// </summary>
    public void CopyInternalToExternal(string internalPath, string externalPath)
    {
        if (internalPath.Contains(global::ConfigData.OLD_TEMP))
        {
            return;
        }

        // The loaded asset's ToString result is written as the file text.
        string text = Resources.Load(internalPath).ToString();
        WriteLocalFile(text, externalPath);
    }






    #region Cue&&Sound


    /// <summary>
    /// Name and MD5 of each .zip in the persistent Cue_Zip folder; set only inside this class.
    /// </summary>
    public List<CueFileInfo> LocalCueFileInfos { get; protected set; }

    /// <summary>
    /// Same scan as the config list, for .zip files.
    /// </summary>
    private void InitLocalCueFileInfoList()
    {
        string path = Application.persistentDataPath + "/Resources/Cue_Zip/";
        if (LocalCueFileInfos == null)
        {
            LocalCueFileInfos = new List<CueFileInfo>();
        }
        else
        {
            LocalCueFileInfos.Clear();
        }

        Directory.CreateDirectory(path);
        string[] files = Directory.GetFiles(path, "*.zip");
        for (int i = 0; i < files.Length; i++)
        {
            files[i] = files[i].Remove(0, path.Length);
            string fileNmae = files[i];
            string md5 = GetFileMD5(path + fileNmae);

            LocalCueFileInfos.Add(new CueFileInfo { Name = fileNmae, MD5 = md5 });
        }
    }

    /// <summary>
    /// Packed-file version of the batch start; an empty list runs the callback at once, since no
    /// DownloadFileOver would ever fire it.
    /// </summary>
    public void DownloadFiles(List<CompressedAssetFileInfo> files, System.Action callback)
    {
        compressedFileNeedDownload = files;
        downloadCompressFileSuccessCallback = callback;

        if (files.Count > 0)
        {
            for (int i = 0; i < compressedFileNeedDownload.Count; i++)
            {
                compressedFileNeedDownload[i].Updated = false;
                compressedFileNeedDownload[i].DownloadTimes = 0;
                compressedFileNeedDownload[i].OverTimer = PeldeRia.TimerUtil.TimerScheduler.Instance.StartTimer(15, ((ConfigFileInfo)compressedFileNeedDownload[i]).OnOverTime, true, false);
                // The argument's static type is CompressedAssetFileInfo, so this starts the
                // packed-file coroutine, not the config one.
                StartCoroutine(DownloadFile(compressedFileNeedDownload[i]));
            }
        }
        else
        {
            if (callback != null)
            {
                callback();
            }
        }
    }

    /// <summary>
    /// Single-file helper; a null file returns without running the callback.
    /// </summary>
    public void DownloadFile(CompressedAssetFileInfo file,  Action callback)
    {
        if (file == null)
        {
            return;
        }

        List<CompressedAssetFileInfo> files = new List<CompressedAssetFileInfo>();
        files.Add(file);
        DownloadFiles(files, callback);
    }

    public IEnumerator DownloadFile(CompressedAssetFileInfo fileInfo)
    {
        // Files ResourcesCtr already reports as present finish without a request, but still go
        // through DownloadFileOver so batch completion is counted.
        if (ResourcesCtr.IsDownloaded(fileInfo))
        {
            DownloadFileOver(fileInfo);
            yield break;
        }

        string fullUrl = fileInfo.RemoteUrl + "?p=" + UnityEngine.Random.Range(10000, 100001);
        
        fileInfo.DownloadTimes++;
        using (WWW www = new WWW(fullUrl))
        {
            yield return www;

            // As with config files, a network error or a bad checksum retries until the attempt
            // limit is reached, after which the file counts as done without being unpacked.
            if (www.error != null)
            {
                if (fileInfo.DownloadTimes < 5)
                {
                    StartCoroutine(DownloadFile(fileInfo));
                }
                else
                {
                    UnityEngine.Debug.LogWarning("Download file failed: " + fileInfo.RemoteUrl);
                    DownloadFileOver(fileInfo);
                }
                yield break;
            }

            // Raw bytes are written, since the payload is packed binary data rather than text.
            WriteLocalFile(www.bytes, fileInfo.LocalPath);
            // Unlike the config path, the hash is checked before the attempt count, so a good copy
            // on the fifth attempt is still unpacked.
            if (CheckLocalFileMD5(fileInfo.LocalPath, fileInfo.MD5))
            {
                // Unpacking happens before DownloadFileOver, so ResourcesCtr and the batch
                // callback run after the unpacked file exists.
                DecompressFileLZMA(fileInfo.LocalPath, fileInfo.DecompressPath);
                fileInfo.OverTimer.Stop();
                UnityEngine.Debug.LogError(fileInfo.Name + " download successfully.");
                DownloadFileOver(fileInfo);
            }
            else if (fileInfo.DownloadTimes < 5)
            {
                UnityEngine.Debug.LogError("Need ReDownload file:" + fileInfo.RemoteUrl);
                StartCoroutine(DownloadFile(fileInfo));
            }
            else
            {
                UnityEngine.Debug.LogWarning("Download file failed: " + fileInfo.RemoteUrl);
                DownloadFileOver(fileInfo);
            }


            www.Dispose();
        }
    }

    /// <summary>
    /// ResourcesCtr is told about every finished file, including ones that gave up after five
    /// attempts; the batch callback fires once every entry in compressedFileNeedDownload is
    /// Updated.
    /// </summary>
    private void DownloadFileOver(CompressedAssetFileInfo fileInfo)
    {
        ResourcesCtr.OnFileDownloaded(fileInfo);

        bool isOver = true;

        fileInfo.Updated = true;
        for (int i = 0; i
             < compressedFileNeedDownload.Count; i++)
        {
            if (!compressedFileNeedDownload[i].Updated)
            {
                isOver = false;
                break;
            }
        }
        if (isOver && downloadCompressFileSuccessCallback != null)
        {
            downloadCompressFileSuccessCallback();
        }
    }




    #endregion Cue&&Sound




    #region Atlas

    /// <summary>
    /// Name and MD5 of each .zip in the persistent Atlas_Zip folder, built by the same scan as the
    /// cue list.
    /// </summary>
    public List<AtlasFileInfo> LocalAtlasFileInfos { get; protected set; }

    private void InitLocalAtlasFileInfoList()
    {
        string path = Application.persistentDataPath + "/Resources/Atlas_Zip/";
        if (LocalAtlasFileInfos == null)
        {
            LocalAtlasFileInfos = new List<AtlasFileInfo>();
        }
        else
        {
            LocalAtlasFileInfos.Clear();
        }

        Directory.CreateDirectory(path);
        string[] files = Directory.GetFiles(path, "*.zip");
        for (int i = 0; i < files.Length; i++)
        {
            files[i] = files[i].Remove(0, path.Length);
            string fileNmae = files[i];
            string md5 = GetFileMD5(path + fileNmae);

            LocalAtlasFileInfos.Add(new AtlasFileInfo { Name = fileNmae, MD5 = md5 });
        }
        UnityEngine.Debug.LogError("Local cue file num: " + files.Length);
    }



    #endregion


    /// <summary>
    /// FileMode.Create overwrites an existing file and missing folders are created first; a path
    /// with no directory part is logged and nothing is written.
    /// </summary>
    private void WriteLocalFile(string text, string filePath)
    {
        string dirName = Path.GetDirectoryName(filePath);
        if (string.IsNullOrEmpty(dirName))
        {
            UnityEngine.Debug.LogError("WritingLocalFile: DirName is null or empty.");
            return;
        }
        Directory.CreateDirectory(dirName);
        using (FileStream fileStream = new FileStream(filePath, FileMode.Create))
        {
            using (StreamWriter streamWriter = new StreamWriter(fileStream))
            {
                streamWriter.Write(text);
                streamWriter.Close();
                streamWriter.Dispose();
            }
            fileStream.Close();
            fileStream.Dispose();
        }
    }

    /// <summary>
    /// Byte version of the writer, with the same rules on overwriting, missing folders and paths
    /// without a directory.
    /// </summary>
    public void WriteLocalFile(byte[] bytes, string filePath)
    {
        string dirName = Path.GetDirectoryName(filePath);
        if (string.IsNullOrEmpty(dirName))
        {
            UnityEngine.Debug.LogError("WritingLocalFile: DirName is null or empty.");
            return;
        }
        Directory.CreateDirectory(dirName);
        using (FileStream fileStream = new FileStream(filePath, FileMode.Create))
        {
            fileStream.Write(bytes, 0, bytes.Length);
            fileStream.Close();
            fileStream.Dispose();
        }
    }


    /// <summary>
    /// Writes a 13-byte header, 5 bytes of encoder properties then the 8-byte original length in
    /// BitConverter's machine byte order, followed by the LZMA stream; DecompressFileLZMA reads
    /// exactly this layout.
    /// </summary>
    private static void CompressFileLZMA(string inFile, string outFile)
    {
        SevenZip.Compression.LZMA.Encoder encoder = new SevenZip.Compression.LZMA.Encoder();
        FileStream input = new FileStream(inFile, FileMode.Open);
        FileStream output = new FileStream(outFile, FileMode.Create);

        // Write the encoder properties
        encoder.WriteCoderProperties(output);

        // Write the decompressed file size.
        output.Write(System.BitConverter.GetBytes(input.Length), 0, 8);

        // Encode the file.
        encoder.Code(input, output, input.Length, -1, null);
        output.Flush();
        output.Close();
        input.Close();
    }
    /// <summary>
    /// Reads the header written by CompressFileLZMA: 5 property bytes, then the 8-byte unpacked
    /// length that bounds how much the decoder writes, e.g. 1000 for a 1000-byte source. The output
    /// folder is created if needed and any existing output file is overwritten.
    /// </summary>
    private static void DecompressFileLZMA(string inFile, string outFile)
    {
        SevenZip.Compression.LZMA.Decoder decoder = new SevenZip.Compression.LZMA.Decoder();
        FileStream input = new FileStream(inFile, FileMode.Open);

        string dirName = Path.GetDirectoryName(outFile);
        if(!Directory.Exists(dirName))
        {
            Directory.CreateDirectory(dirName);
        }
        FileStream output = new FileStream(outFile, FileMode.Create);

        // Read the decoder properties
        byte[] properties = new byte[5];
        input.Read(properties, 0, 5);

        // Read in the decompress file size.
        byte[] fileLengthBytes = new byte[8];
        input.Read(fileLengthBytes, 0, 8);
        long fileLength = System.BitConverter.ToInt64(fileLengthBytes, 0);

        // Decompress the file.
        decoder.SetDecoderProperties(properties);
        decoder.Code(input, output, input.Length, fileLength, null);
        output.Flush();
        output.Close();
        input.Close();
    }

    public void LoadObjs(string path, int version, string[] objNames, LoadObjCallback loadObjCallback = null)
    {
        StartCoroutine(LoadObjsAsync(path, version, objNames, loadObjCallback));
    }

    /// <summary>
    /// Passing null names makes LoadObjsAsync hand back the bundle's main asset.
    /// </summary>
    public void LoadObj(string path, int version, LoadObjCallback loadObjCallback = null)
    {
        StartCoroutine(LoadObjsAsync(path, version, null, loadObjCallback));
    }

    private IEnumerator LoadObjsAsync(string path, int version, string[] objNames, LoadObjCallback loadObjCallback = null)
    {

        UnityEngine.Debug.LogWarning("LoadTexture: " + path);
        // The version keys Unity's bundle cache: a cached bundle with the same URL and version is
        // reused, while a different version downloads again.
        using (WWW www = WWW.LoadFromCacheOrDownload(path, version))
        {
            yield return www;

            // On error the callback is never called, so a caller waiting on it gets nothing.
            if (www.error != null)
            {
                UnityEngine.Debug.LogError(string.Format("Read {0} failed: {1}", path, www.error));
                yield break;
            }

            if (loadObjCallback != null)
            {
                if (objNames == null)
                {
                    UnityEngine.Object[] objs = {www.assetBundle.mainAsset};
                    loadObjCallback(objs);
                }
                else
                {
                    UnityEngine.Object[] objs = new UnityEngine.Object[objNames.Length];
                    for (int i = 0; i < objNames.Length; i++)
                    {
                        // A name missing from the bundle gives a null slot, keeping positions
                        // aligned with objNames.
                        objs[i] = www.assetBundle.Load(objNames[i]);
                    }
                    loadObjCallback(objs);
                }
            }

            // Unload(false) frees the bundle but keeps the objects already handed to the callback.
            www.assetBundle.Unload(false);
        }
    }

    /// <summary>
    /// Loads one object from a bundle file on disk. With instanciate the caller gets a new clone;
    /// without it, the bundle asset itself, or null if it is not a GameObject. With unloadAb false
    /// the bundle stays loaded after return, and any exception is logged and turned into null.
    /// </summary>
    public GameObject LoadLocalObj(string path, string objName, Type type, bool instanciate = true, bool unloadAb = true)
    {
        try
        {
            AssetBundle ab = AssetBundle.CreateFromFile(path);
            // A bundle that fails to open returns null without logging.
            if (!ab)
            {
                return null;
            }

            GameObject GO = null;
            UnityEngine.Object obj;

            if (type != null)
            {
                obj = ab.Load(objName, type);
            }
            else
            {
                obj = ab.Load(objName);
            }

            if (obj)
            {
                if (instanciate)
                {
                    GO = GameObject.Instantiate(obj) as GameObject;

                    if (unloadAb)
                    {
                        ab.Unload(false);
                    }

                    return GO;
                }
                else
                {
                    if (unloadAb)
                    {
                        ab.Unload(false);
                    }

                    return obj as GameObject;
                }
            }
            else
            {
                if (unloadAb)
                {
                    ab.Unload(false);
                }
                UnityEngine.Debug.LogError(objName + " load failed.");
                return null;
            }
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.LogError(ex);
            return null;
        }
    }

    /// <summary>
    /// Loads one texture and always unloads the bundle with Unload(false), which keeps the texture
    /// usable; an asset that is not a Texture2D gives null.
    /// </summary>
    public Texture2D LoadLocalTexture(string path, string objName)
    {
        try
        {
            AssetBundle ab = AssetBundle.CreateFromFile(path);
            if (!ab)
            {
                return null;
            }
            Texture2D tex = ab.Load(objName) as Texture2D;

            ab.Unload(false);

            return tex;
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.LogError(ex);
            return null;
        }
    }

    /// <summary>
    /// Returns the bundle still loaded; the caller owns unloading it.
    /// </summary>
    public AssetBundle LoadAB(string path)
    {
        try
        {
            AssetBundle ab = AssetBundle.CreateFromFile(path);
            if (!ab)
            {
                return null;
            }
            return ab;
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.LogError("Load AssetBundle Failed: " + ex);
            return null;
        }
    }

    #region Avatar下载

    /// <summary>
    /// 停止下载Avatar, 在其它用户之前要停止之前的下载
    /// </summary>
    public void StopDownloadAvatar()
    {
        // Stopping by name only affects coroutines started with the string form, which is why
        // DownloadAvatar starts it by name; every avatar download running on this object stops.
        StopCoroutine("DownloadAvatarAsync");
    }

    public void DownloadAvatar(string uid, string url, AvatarMgr.DownloadAvatarCallback callback)
    {
        DownloadAvartarInfo dai = new DownloadAvartarInfo();
        dai.Uid = uid;
        dai.Url = url;
        dai.Callback = callback;
        // The string form of StartCoroutine passes one argument, so uid, url and callback travel
        // in one DownloadAvartarInfo.
        StartCoroutine("DownloadAvatarAsync", dai);
    }

    // IOS平台使用WWW下载图片而导致不能释放的问题
    // 对于同一个WWW多次调用LoadImageIntoTexture没关系，占用的内存会被重用
    // 不同的Url需要创建不同的WWW，不释放会有内存泄漏
    private IEnumerator DownloadAvatarAsync(DownloadAvartarInfo dai)
    {
        string uid = dai.Uid;
        string url = dai.Url;
        AvatarMgr.DownloadAvatarCallback callback = dai.Callback;
       
        using (WWW www = new WWW(url))
        {
            yield return www;
            

            // On error the callback is skipped, so the requester gets no texture at all.
            if (www.error != null)
            {
                DebugerExtension.LogError(this, "DownloadAvatar Failed, Uid: " + uid + ", " + www.error + "," + url);
                yield break;
            }

            // A missing texture is logged but still passed to the callback.
            if (!www.texture)
            {
                DebugerExtension.LogError(this, "Download Avatar is null");
            }

            if (callback != null)
            {
               
                callback(uid, www.texture);
                
            }
        }
    }

    /// <summary>
    /// Holds the three avatar download arguments as one value for the named coroutine.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    private struct DownloadAvartarInfo
    {
        public string Uid { get; set; }
        public string Url { get; set; }
        public AvatarMgr.DownloadAvatarCallback Callback { get; set; }
    }
    #endregion
}
}
