/*
 * Drives the loading screen. It connects to the server and hands any resource files listed in the
 * login response to ResourcesCtr, then loads the menu scene additively and destroys its own parent
 * object. currStatus chooses what Update follows: downloaded bytes while downloading, or the scene
 * load's async progress while loading, which is capped at 90 until InitOver is called. Each frame
 * the shown progress steps toward toProgress, and Hide runs once it passes 99. When
 * showOfflineTimer fires, an offline button appears, and OnOffline loads the scene without
 * downloading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using SGF;
using PeldeRia.TimerUtil;

using com.zenradex.proto;

public class PreLoadingCtr : MonoBehaviour
{
	public UISlider loadingBar;
	public UISprite progressSprite;
	public UISprite light_UISprite;

	public UILabel infoLabel;

	public UIButton offlineBtn;

	/// <summary>
	/// Set by loadScene; Update reads its progress only once it is non-null.
	/// </summary>
	AsyncOperation async;
	Status currStatus = Status.None;

	Timer connectOverTimeTimer;
	Timer showOfflineTimer;

	List<AssetUpdate.CompressedAssetFileInfo> realDownloadFiles;

	float needDownloadSize = 0f;
	float alreadyDownloadSize = 0f;

	/// <summary>
	/// Makes the scene load start at most once. OnOffline also sets it, so a later download
	/// completion does not start a second load.
	/// </summary>
	bool rsDownloadOverTriggered = false;
	bool hided = false;
	/// <summary>
	/// Stays false until InitOver; until then the loading progress is capped at 90 and Hide cannot
	/// be reached.
	/// </summary>
	bool canOver = false;

	enum Status
	{
		None,
		Downloading,
		OnlineLoading,
		OfflineLoading,
	}

	void Awake()
	{
		DeviceUtil.Init();
		GameData.Instance().settingData.CheckVersion();
	}

	void Start ()
	{
		hided = false;
		// The offline button and the light sprite start hidden; Update shows the light once the
		// bar is wide enough.
		offlineBtn.gameObject.SetActiveRecursively(false);
		light_UISprite.gameObject.SetActiveRecursively(false);
		toProgress = 0;
		currProgress = 0;

		loadingBar.value = 0.0f;
		
		CheckResources();
	}

	void CheckResources()
	{
		showOfflineTimer.Stop();
		// The offline fallback timer is restarted on every check.
		showOfflineTimer = TimerScheduler.Instance.StartTimer(15, OnOverTime);
		
		alreadyDownloadSize = 0f;
		needDownloadSize = 0f;
		infoLabel.text = "Checking resources...";
		
		connectOverTimeTimer.Stop();
		// A second timer calls Connect again with the same callback. OnConnected and OnOffline
		// stop it.
		connectOverTimeTimer = TimerScheduler.Instance.StartTimer(10, () => { NetMgr.Instance().Connect(OnConnected); }, true);
		
		NetMgr.Instance().Connect(OnConnected);
	}

	void OnOverTime()
	{
		offlineBtn.gameObject.SetActiveRecursively(true);
	}

	public void OnOffline()
	{
		// Clearing the download callback and marking the download as handled stop a late
		// completion from starting a second load.
		ResourcesCtr.Instance.DownloadOverCallback = null;
		connectOverTimeTimer.Stop();
		rsDownloadOverTriggered = true;
		BeginLoading();
		currStatus = Status.OfflineLoading;
	}
	
	public void SetRealDownloadFiles(List<AssetUpdate.CompressedAssetFileInfo> files)
	{
		// An empty list goes straight to loading.
		if (files.Count == 0)
		{
			OnRsDownloadOver();
			return;
		}
		
		if (realDownloadFiles == null)
		{
			realDownloadFiles = new List<AssetUpdate.CompressedAssetFileInfo>();
		}
		
		// Sizes are added onto needDownloadSize, which CheckResources sets back to zero.
		realDownloadFiles = files;
		
		for (int i = 0; i < realDownloadFiles.Count; i++)
		{
			needDownloadSize += realDownloadFiles[i].Size;
		}
		
		currStatus = Status.Downloading;
		UpdateDownloadedSizeUI();
	}

	private void UpdateDownloadedSizeUI()
	{
		if (currStatus != Status.Downloading)
		{
			return;
		}
		
		// Example with sizes in bytes: a need of 512000 is 500 KB, or about 0.49 MB, which is
		// below 1, so with 256000 downloaded the label reads "Downloading: 250.0/500.0KB".
		float needDownloadSizeKB = needDownloadSize / 1024f;
		float needDownloadSizeMB = needDownloadSizeKB / 1024f;
		
		float showAlreadyDoanloadSize = 0f;
		float showNeedDownloadSize = 0f;
		string showUnit = "";
		if(needDownloadSizeMB < 1f)
		{
			showUnit = "KB";
			showAlreadyDoanloadSize = alreadyDownloadSize / 1024f;
			showNeedDownloadSize = needDownloadSizeKB;
		}
		else
		{
			showUnit = "MB";
			showAlreadyDoanloadSize = alreadyDownloadSize / 1024f / 1024f;
			showNeedDownloadSize = needDownloadSizeMB;
		}
		
		infoLabel.text = string.Format("Downloading: {0:F1}/{1:f1}{2}",
		                               showAlreadyDoanloadSize,
		                               showNeedDownloadSize,
		                               showUnit);
		// Percentage rounded up; in the example above, 256000 / 512000 gives 50.
		toProgress = (uint)Mathf.CeilToInt(alreadyDownloadSize / needDownloadSize * 100f);
	}
	
	void OnConnected(CCLoginResponseOther loginOther)
	{        
		IList<CCFileItem> rsFiles = loginOther.RsFileItemsList;
		
		DebugerExtension.Log(this, "loginOther.UpgradeTipState: " + loginOther.UpgradeTipState);
        NetMgr.Instance().FirstLoginOtherInfo = loginOther;
        connectOverTimeTimer.Stop();
        DebugerExtension.Log(this, "rsFiles num: " + rsFiles.Count);
        // Either hands the files to ResourcesCtr or marks the check as finished and starts loading
        // at once.
        if (rsFiles.Count > 0)
        {
            ResourcesCtr.Instance.DownloadResources(rsFiles, null);
        }
        else
        {
        	ResourcesCtr.Instance.SetRsCheckedOver();
            OnRsDownloadOver();
        }
	}
	public void OnFileDownloaded(AssetUpdate.CompressedAssetFileInfo cfi)
	{
		alreadyDownloadSize += cfi.Size;
		
		UpdateDownloadedSizeUI();
	}
	
	void OnRsDownloadOver()
	{
		// Ignored after Hide and once loading has begun.
		if (hided || rsDownloadOverTriggered)
		{
			return;
		}
		
		DebugerExtension.Log(this, "OnRsDownloadOver");

		if (!rsDownloadOverTriggered)
		{
			BeginLoading();
			rsDownloadOverTriggered = true;
			currStatus = Status.OnlineLoading;
		    currStatus = Status.OnlineLoading;
        }
	}
	
	private void BeginLoading()
	{
		showOfflineTimer.Stop();
		infoLabel.text = "Loading...";
		toProgress = 0;
		currProgress = 0;
		
		offlineBtn.gameObject.SetActiveRecursively(false);
		light_UISprite.gameObject.SetActiveRecursively(false);
		StartCoroutine(loadScene());
	}

	/// <summary>
	/// Waits for the end of the frame, then starts the additive menu load. An analytics event is
	/// logged on the first game start. A second event is logged on the first loading of a new
	/// version, and the saved flag keeps it to once.
	/// </summary>
	IEnumerator loadScene()
	{
        yield return new WaitForEndOfFrame();

		Debug.LogWarning("Begin Load MenuAndPlay");

        async = Application.LoadLevelAdditiveAsync(SceneManager.MenuSceneName);

		if (GameData.Instance().settingData.startGameTimes == 1)
		{
			Flurry.FlurryLogEvent(Flurry.FIRST_LOADING_START, 1);
			Platform.FlurryLog_FirstLoadingStart();
		}
		if (!GameData.Instance().settingData.newVersionFirstLoadingStart)
		{
			DebugerExtension.Log(this, "Log Loading Start");
			GameData.Instance().settingData.newVersionFirstLoadingStart = true;
			GameData.Instance().settingData.Save(SettingData.prefsKey);
			Platform.FlurryLog_NewVersionFirstLoadingStart();
		}
		
        yield return async;
    }

    /// <summary>
    /// Lifts the 90 cap so Update can reach 100 and call Hide.
    /// </summary>
    public void InitOver()
    {
        Debug.LogWarning("PreLoading: InitOver");
        canOver = true;
    }

	/// <summary>
	/// Enters the menu scene and destroys this component's parent object. The hided flag stops
	/// repeat calls and makes OnRsDownloadOver return.
	/// </summary>
	void Hide()
	{
		if (hided)
		{
			return;
		}
		DebugerExtension.Log(this, "Hide()!!!!!!");

        Debug.LogWarning("PreLoading: LoadFinished");
        GameMgr.Instance().ShowScreenSmall();
        GameMgr.Instance().EnterScene_Menu();
		
		GameObject.Destroy(transform.parent.gameObject);
		hided = true;
	}
	
	public bool IsLoadingOffline
	{
		get { return currStatus == Status.OfflineLoading; }
	}

    /// <summary>
    /// Switches Update to following the scene load's progress.
    /// </summary>
    public void OnLogin()
    {
    	currStatus = Status.OnlineLoading;
    }

	uint toProgress = 0;
	uint currProgress = 0;
	void Update()
	{
		if (currStatus != Status.None)
		{
			if (currStatus == Status.Downloading)
			{
				// In Downloading, the step below and the common one further down both run, so the
				// bar rises up to 4 per frame. Reaching 96 starts loading.
				if (currProgress < toProgress)
				{
					currProgress += 2;
				}
				if (currProgress > 95)
				{
					OnRsDownloadOver();
				}
			}

			if (currStatus == Status.OnlineLoading || currStatus == Status.OfflineLoading)
			{
				if (async != null)
				{
					// Example: async.progress 0.95 gives 95, which is held at 90 until canOver is
					// true. Once currProgress reaches 100, Hide runs.
					toProgress = (uint)(async.progress * 100);
					
					if (!canOver && toProgress > 90)
					{
						toProgress = 90;
					}

					if (currProgress > 99)
					{
						Hide();
					}
				}
			}
			
			if (currProgress < toProgress)
			{
				currProgress += 2;
			}
			
			loadingBar.value = (float)currProgress / 100.0f;
			Vector3 pos = progressSprite.transform.localPosition;
			float changeX = pos.x;
			// The light follows the end of the bar once the filled width exceeds half the light's
			// width. Example: a bar 400 wide and a light 40 wide show the light from currProgress
			// 6, since 0.06 × 400 = 24 > 20.
			if ((float)currProgress / 100.0f * progressSprite.width > light_UISprite.width / 2f)
			{
				light_UISprite.gameObject.SetActiveRecursively(true);
				changeX += (float)currProgress / 100.0f * progressSprite.width;
				light_UISprite.transform.localPosition = new Vector3(changeX - 4f, pos.y + 1f, pos.z);
			}
		}
	}

	void OnDestroy()
	{
		Debug.LogWarning("PreLoading Destroy");
	}
}
