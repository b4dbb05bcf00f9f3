/*
 * Keeps one persistent component that makes sure a cross-promo bundle, two JSON files or a level
 * scene bundle is present and current in the temporary cache, and can then load the bundles.
 * CheckAsset picks a URL, a cache path and a one-character server version for the requested type.
 * It compares that version with the first character stored in PlayerPrefs, then either uses the
 * cached file or starts DownloadAssetCrossPromo, which hands bundles on to
 * LoadBundleFromDiskCoroutinue. The three coroutines share typeOfAsset, url and pathOnDisk as
 * instance fields, so a second CheckAsset started before checkingDone turns true would overwrite
 * them. Callers poll checkingDone, which is false while a check is running and is set true when a
 * path finishes, fails or is skipped.
 */
using System.Collections;
using System.IO;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using System.Collections.Generic;

public class AssetsController : MonoBehaviour
{   
    /// <summary>
    /// Tag used to find the LoadingController in the loading scene, so failures can show a message
    /// and send the player back to the menu.
    /// </summary>
    private static readonly string loadingControllerString = "LoadingController";
    /// <summary>
    /// Holds the most recent async bundle load, for either a scene or the cross-promo bundle; its
    /// assetBundle is only read after isDone.
    /// </summary>
    private AssetBundleCreateRequest bundleLoadRequest;

    public static AssetsController Instance { get; private set; }
    /// <summary>
    /// Static so the cross-promo bundle stays reachable through getAssetBundle for as long as the
    /// process runs.
    /// </summary>
    private static AssetBundle assetBundleVariable;
    private static AssetsController _instance;

    /// <summary>
    /// Set after the cross-promo bundle loads, so later checks with a matching version skip loading
    /// it again.
    /// </summary>
    private bool crosspromo_AB_loaded = false;

    /// <summary>
    /// True while idle. CheckAsset sets it false at the start, and getAssetBundle returns null
    /// until it is true again.
    /// </summary>
    public bool checkingDone = true;

    /// <summary>
    /// Both values run from 0 to 1. downloadingProgress is only updated during scene downloads and
    /// is forced to 1 once loading from disk begins.
    /// </summary>
    public float downloadingProgress = 0;
    public float loadingProgress = 0;

    LoadingController loadingController;

    private Thread m_DecompressThread;

    private bool networkCheckDone = false;
    private bool networkReachable = false;

    private String pathOnDisk;
    private String url;
    private String pathOnDiskDecompressed;

    /// <summary>
    /// Request for the scene bundle that is currently loaded. BundleImporter reads its assetBundle
    /// for any world other than 0, and UnloadSceneAssetBundle releases it and sets it to null.
    /// </summary>
    public AssetBundleCreateRequest sceneBundleLoadRequest;

    private void Awake()
    {
        // The first instance survives scene loads, and any later copy destroys its own GameObject,
        // so Instance always points at the original.
        if (Instance != null)
        {
            DestroyImmediate(gameObject);
            return;
        }
        else
        {
            DontDestroyOnLoad(gameObject);
            Instance = this;
        }
    }


    /// <summary>
    /// Called back by the network checker registered through SetObserver; it ends the wait loop in
    /// DownloadAssetCrossPromo.
    /// </summary>
    public void SetNetworkCheckDone(bool reachable)
    {
        networkCheckDone = true;
        networkReachable = reachable;
    }

    /// <summary>
    /// Assigned and unloaded by BundleImporter for world 0, which uses bundles packaged with the
    /// app.
    /// </summary>
    public AssetBundle bundleForLocalScenes;
    public AssetBundle bundleForSceneHolders;

    Enums.TypeOfFilesForDownload typeOfAsset;
    #region CheckAsset
    /*
    Checks if there is given asset. If there is, loads it. If not, download it.
    */

    public IEnumerator CheckAsset(bool loadAfterDownload, Enums.TypeOfFilesForDownload type, int levelNumber)
    {
        checkingDone = false;
        // '*' acts as a sentinel meaning no server version is known. It is kept when the matching
        // GeneralSettings value is '*' or when the type matches none of the branches below.
        char versionNumberToCompare = '*';
        string stringForComparation = string.Empty;

        typeOfAsset = type;
        float secondsToParse = 4f;
        loadingProgress = downloadingProgress = 0;

        // Waits for the versions file for about four seconds of frame time, then continues anyway
        // with whatever version values GeneralSettings holds.
        while (GeneralSettings.versionsFileDownloaded == false)
        {
            if (secondsToParse > 0)
            {
                secondsToParse -= Time.deltaTime;
                yield return null;
            }
            else if (secondsToParse <= 0)
            {
                break;
            }
        }

        if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB)
        {
            versionNumberToCompare = GeneralSettings.crossPromoVersionFromNet;
            stringForComparation = "CurrentCrossPromoVersion";
            url = GeneralSettings.assetBundleCrossPromo;
            pathOnDisk = Application.temporaryCachePath + "/cp.unity3d";
        }
        else if (typeOfAsset == Enums.TypeOfFilesForDownload.ADS_JSON)
        {
            versionNumberToCompare = GeneralSettings.jsonVersionFromNet;
            stringForComparation = "CurrentJsonVersion";
            url = GeneralSettings.linkAndAdsOrderJsonURL;
            pathOnDisk = Application.temporaryCachePath + "/link_and_ads_order2.json";
        }
        else if (typeOfAsset == Enums.TypeOfFilesForDownload.SCENE)
        {
            loadingProgress = 0;
            versionNumberToCompare = GeneralSettings.scenesVersionFromNet;
            stringForComparation = "CurrentScenesVersion";
            // For example, levelNumber 7 downloads levelDownloadURL + "7.unity3d" and stores it as
            // "Level 7.unity3d" under Bundles.
            url = GeneralSettings.levelDownloadURL + levelNumber + ".unity3d";

            // Creating the folder here lets DeleteAllScenesFromDisk and the later
            // File.WriteAllBytes rely on it.
            if (!Directory.Exists(Application.temporaryCachePath + "/Bundles"))
            {
                Directory.CreateDirectory(Application.temporaryCachePath + "/Bundles");
            }

            pathOnDisk = Application.temporaryCachePath + "/Bundles/" + "Level " + levelNumber + ".unity3d";
        }
        else if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_JSON)
        {
            versionNumberToCompare = GeneralSettings.crossPromoJSONVersionFromNet;
            stringForComparation = "CurrentCrossPromoJSONVersion";
            url = GeneralSettings.crossPromoJsonURL;
            pathOnDisk = Application.temporaryCachePath + "/cross_promotion_hidden_objects.json";
        }
        
        // With no server version to compare, cached files are used when present, and only a
        // missing scene file causes a download.
        if (versionNumberToCompare == '*')
        {
         
            if (typeOfAsset == Enums.TypeOfFilesForDownload.SCENE)
            {
                if (File.Exists(Application.temporaryCachePath + "/Bundles/" + "Level " + levelNumber + ".unity3d"))
                {
                    if (loadAfterDownload)
                    {
                        LoadBundleFromDisk();
                    }
                    else
                    {
                        checkingDone = true;
                    }
                }
                else
                {
                    StartCoroutine(DownloadAssetCrossPromo(loadAfterDownload));
                }
            }
            else if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB)
            {
                // Always attempts the load. If cp.unity3d is missing, LoadBundleFromDiskCoroutinue
                // resets the stored version and downloads the file instead.
                LoadBundleFromDisk();
            }
            else
            {
                checkingDone = true;
            }
        }
        else
        if (versionNumberToCompare == PlayerPrefs.GetString(stringForComparation, "0")[0])
        {
            if (typeOfAsset == Enums.TypeOfFilesForDownload.SCENE)
            {
                if (File.Exists(Application.temporaryCachePath + "/Bundles/" + "Level " + levelNumber + ".unity3d"))
                {
                    if (loadAfterDownload)
                    {
                        LoadBundleFromDisk();
                    }
                    else
                    {
                        checkingDone = true;
                    }
                }
                else
                {
                    StartCoroutine(DownloadAssetCrossPromo(loadAfterDownload));
                }
            }
            else if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB)
            {
                // load only once
                if (!crosspromo_AB_loaded)
                {
                    LoadBundleFromDisk();
                }
                else
                {
                    checkingDone = true;
                }
            }
            else
            {
                checkingDone = true;
            }
        }
        else
        {
            // All levels share one scenes version key, so a version change deletes every cached
            // level before the requested one is downloaded.
            if (typeOfAsset == Enums.TypeOfFilesForDownload.SCENE)
            {
                DeleteAllScenesFromDisk();
            }

            StartCoroutine(DownloadAssetCrossPromo(loadAfterDownload));
        }

    }

    #endregion CheckAsset

    #region Download asset
    /*
    Downloads asset. Sets new VersionNumber for asset in PlayerPrefs and loads it
    */

    public IEnumerator DownloadAssetCrossPromo(bool loadAfterDownload)
    {
        if (typeOfAsset == Enums.TypeOfFilesForDownload.SCENE)
        {
            // The purge below runs only for scene downloads, before any network work starts.
            long freeSpace = GetFreeSpace();
            // Integer division to megabytes, for example 15,728,640 bytes gives 15, which is under
            // 20 and triggers the purge. Anything under 1 MB gives 0 and skips it.
            if ((freeSpace / 1024 / 1024) < 20 && (freeSpace / 1024 / 1024) != 0)
            {
                // Cached levels from 6 upward are deleted, and lower-numbered cached levels are
                // kept.
                for (int i = 6; i <= GeneralSettings.numberOfLevels; i++)
                {
                    if (File.Exists(Application.temporaryCachePath + "/Bundles/" + "Level " + i + ".unity3d"))
                    {
                        DeleteAssetBundleFromDisk(Application.temporaryCachePath + "/Bundles/" + "Level " + i + ".unity3d");
                    }
                }

                // The download is aborted only in the loading scene. Elsewhere it goes on after
                // the purge.
                if (SceneManager.GetActiveScene().name.Equals(Variables.loadingSceneString))
                {
                    loadingController = GameObject.FindGameObjectWithTag(loadingControllerString).GetComponent<LoadingController>();
                    loadingController.TurnOnErrorWhileDownloadingText();
                    yield return new WaitForSeconds(2f);
                    checkingDone = true;

                    loadingController.LoadBackToMenu();
                    yield break;
                }
            }
        }

        // Cleared before the observer is registered so that a result from an earlier check is not
        // reused.
        networkCheckDone = false;
        Lanredor.Network.NetworkInformations.Instance.SetObserver(this);
        Lanredor.Network.NetworkInformations.Instance.StartCheckInternetReachabilityCoroutine();
            


        // No timeout here: the coroutine waits until SetNetworkCheckDone is called.
        while (networkCheckDone == false)
        {
            yield return null;
        }

        if (networkReachable == false)
        {
            // Only a scene download in the loading scene shows the no-network message and returns
            // to the menu. Other types just finish silently.
            if (SceneManager.GetActiveScene().name.Equals(Variables.loadingSceneString) && typeOfAsset == Enums.TypeOfFilesForDownload.SCENE)
            {
                loadingController = GameObject.FindGameObjectWithTag(loadingControllerString).GetComponent<LoadingController>();
                loadingController.TurnOnNetText();
                yield return new WaitForSeconds(2f);
                checkingDone = true;

                loadingController.LoadBackToMenu();
                yield break;

            }
            else
            {
                checkingDone = true;
                yield break;
            }
        }


        WWW www = new WWW(url);

        downloadingProgress = 0;

        float startDownloadTime = Time.realtimeSinceStartup;

        while (www.isDone == false)
        {
            if (typeOfAsset == Enums.TypeOfFilesForDownload.SCENE)
            {
                downloadingProgress = www.progress;
            }

            // Aborts when 9 real-time seconds pass with progress still exactly 0. Once any
            // progress is reported, the loop waits until the request completes.
            if (Time.realtimeSinceStartup - startDownloadTime > 9 && www.progress == 0)
            {
                if (SceneManager.GetActiveScene().name.Equals(Variables.loadingSceneString))
                {
                    loadingController = GameObject.FindGameObjectWithTag(loadingControllerString).GetComponent<LoadingController>();
                    loadingController.TurnOnErrorWhileDownloadingText();
                }
                www.Dispose();
                www = null;
                yield return new WaitForSeconds(2f);
                checkingDone = true;

                if (SceneManager.GetActiveScene().name.Equals(Variables.loadingSceneString))
                {
                    loadingController.LoadBackToMenu();
                }

                yield break;
            }

            yield return null;
        }

        if (typeOfAsset == Enums.TypeOfFilesForDownload.SCENE)
        {
            downloadingProgress = www.progress;
        }

        if (www.error != null)
        {
            www.Dispose();
            if (SceneManager.GetActiveScene().name.Equals(Variables.loadingSceneString))
            {
                loadingController = GameObject.FindGameObjectWithTag(loadingControllerString).GetComponent<LoadingController>();
                loadingController.TurnOnErrorWhileDownloadingText();
                yield return new WaitForSeconds(2f);
                checkingDone = true;

                loadingController.LoadBackToMenu();
                yield break;
            }
            else
            {
                checkingDone = true;
                yield break;
            }
        }
        
        // The file is written before the version is recorded, so an exception while writing leaves
        // the old version in PlayerPrefs and the next check downloads again.
        File.WriteAllBytes(pathOnDisk, www.bytes);


        // Storing the server version makes the next CheckAsset for this type take the
        // matching-version branch and reuse the cached file.
        if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB)
        {
            PlayerPrefs.SetString("CurrentCrossPromoVersion", GeneralSettings.crossPromoVersionFromNet.ToString());
            if (loadAfterDownload)
            {
                LoadBundleFromDisk();
            }
            else
            {
                checkingDone = true;
            }
        }
        else if (typeOfAsset== Enums.TypeOfFilesForDownload.ADS_JSON)
        {
            PlayerPrefs.SetString("CurrentJsonVersion", GeneralSettings.jsonVersionFromNet.ToString());
            checkingDone = true;
        }
        else if (typeOfAsset == Enums.TypeOfFilesForDownload.SCENE)
        {
            PlayerPrefs.SetString("CurrentScenesVersion", GeneralSettings.scenesVersionFromNet.ToString());
            if (loadAfterDownload)
            {
                LoadBundleFromDisk();
            }
            else
            {
                checkingDone = true;
            }
        }
        else if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_JSON)
        {
            PlayerPrefs.SetString("CurrentCrossPromoJSONVersion", GeneralSettings.crossPromoJSONVersionFromNet.ToString());
            checkingDone = true;
        }
        PlayerPrefs.Save();
        if (www != null)
        {
            www.Dispose();
            www = null;
        }
        System.GC.Collect();
    }
    #endregion

    #region LoadBundleFromDisk

    public void LoadBundleFromDisk()
    {
        StartCoroutine(LoadBundleFromDiskCoroutinue());
    }
    public IEnumerator LoadBundleFromDiskCoroutinue()
    {
        // Signals a finished download to progress displays before loading begins.
        downloadingProgress = 1;
        yield return null;

        // If the cross-promo file is missing, the stored version is reset to "0" so a failed
        // download is retried next time, and the file is downloaded and loaded again.
        if ((typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB) && (File.Exists(pathOnDisk) == false))
        { 
            PlayerPrefs.SetString("CurrentCrossPromoVersion", "0");
            PlayerPrefs.Save();
            
            // Loops while checkingDone is true. When called from CheckAsset it is already false,
            // so the download starts immediately.
            while (GetCheckingDone())
            {
                yield return null;
            }

            StartCoroutine(DownloadAssetCrossPromo(true));
            yield break;
        }

        if (typeOfAsset == Enums.TypeOfFilesForDownload.SCENE)
        {
            // Unload(true) also destroys objects created from the previous scene bundle, so only
            // one scene bundle stays loaded.
            if (sceneBundleLoadRequest != null && sceneBundleLoadRequest.assetBundle != null)
            {
                sceneBundleLoadRequest.assetBundle.Unload(true);
            }
            bundleLoadRequest = AssetBundle.LoadFromFileAsync(pathOnDisk);
            sceneBundleLoadRequest = bundleLoadRequest;
        }
        else if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB)
        {
            bundleLoadRequest = AssetBundle.LoadFromFileAsync(pathOnDisk);
        }
        

        if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB || typeOfAsset == Enums.TypeOfFilesForDownload.SCENE)
        {
            while (!bundleLoadRequest.isDone)
            {
                loadingProgress = bundleLoadRequest.progress;
                yield return null;
            }

            loadingProgress = bundleLoadRequest.progress;

            if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB)
            {
                // Cross-promo loads reset both progress values so they do not look like scene
                // progress.
                loadingProgress = downloadingProgress = 0;
            }
        }

        if (typeOfAsset == Enums.TypeOfFilesForDownload.CROSSPROMO_AB)
        {
            assetBundleVariable = bundleLoadRequest.assetBundle;
            crosspromo_AB_loaded = true;
        }

        checkingDone = true;
        System.GC.Collect();

    }

    public AssetBundle getAssetBundle()
    {
        if (checkingDone)
        {
            return assetBundleVariable;
        }
        else
        {
            return null;
        }
    }

    public bool GetCheckingDone()
    {
        return checkingDone;
    }

    #endregion LoadBundleFromDisk

    #region Load JSON
    /*
    Loads JSON files and converts it to string.
    */

    public string GetJSONFileAsString(Enums.TypeOfFilesForDownload type)
    {
        // A missing file returns the literal string "false", while any other type returns an empty
        // string.
        if (type == Enums.TypeOfFilesForDownload.ADS_JSON)
        {
            if (File.Exists(Application.temporaryCachePath + "/link_and_ads_order2.json"))
            {
                return File.ReadAllText(Application.temporaryCachePath + "/link_and_ads_order2.json");
            }
            else
            {
                return "false";
            }
        }
        else if (type == Enums.TypeOfFilesForDownload.CROSSPROMO_JSON)
        {
            if (File.Exists(Application.temporaryCachePath + "/cross_promotion_hidden_objects.json"))
            {
                return File.ReadAllText(Application.temporaryCachePath + "/cross_promotion_hidden_objects.json");
            }
            else
            {
                return "false";
            }
        }
        else
        {
            return string.Empty;
        }
    }

    #endregion Load JSON

    #region UnloadAssetBundle
    /*
    Unloads assetbundle
    */

    public void UnloadSceneAssetBundle()
    {
        // Besides unloading the bundle, this frees the assets it left unused and forces a
        // collection.
        if (sceneBundleLoadRequest != null)
        {
            if (sceneBundleLoadRequest.assetBundle != null)
            {
                sceneBundleLoadRequest.assetBundle.Unload(true);
            }
            sceneBundleLoadRequest = null;
            Resources.UnloadUnusedAssets();
            GC.Collect();
        }

    }
    #endregion UnloadAssetBundle

    public void DeleteAssetBundleFromDisk(String path)
    {
        if (File.Exists(path))
        {
            File.Delete(path);
        }
    }

    #region deleteAllScenesFromDisk

    public void DeleteAllScenesFromDisk()
    {
        // Directory.GetFiles needs the Bundles folder; CheckAsset creates it for scene checks
        // before this is called.
        String[] files = Directory.GetFiles(Application.temporaryCachePath + "/Bundles");
        foreach (String file in files)
        {
            File.Delete(file);
        }
    }

    #endregion deleteAllScenesFromDisk


    #region stuffAux

    /// <summary>
    /// Uses Android StatFs on the cache path and returns block size times available blocks, in
    /// bytes.
    /// </summary>
    public long GetFreeSpace()
    {
        using (AndroidJavaObject statFs = new AndroidJavaObject("android.os.StatFs", Application.temporaryCachePath))
        {
            if (AndroidNativeFunctions.GetDeviceInfo().SDK < 18)
            {
                // Below SDK 18 the int getters are used, and the first value is widened to long
                // before multiplying. For example, 4096 × 1,000,000 gives 4,096,000,000, which is
                // past int range.
                return Convert.ToInt64(statFs.Call<int>("getBlockSize")) * statFs.Call<int>("getAvailableBlocks");
            }
            else
            {
                return statFs.Call<long>("getBlockSizeLong") * statFs.Call<long>("getAvailableBlocksLong");
            }
        }
    }

    /// <summary>
    /// Only checks that cp.unity3d exists; its version is not checked.
    /// </summary>
    public bool CheckIfCrosspromoCashed()
    {

        if (File.Exists(Application.temporaryCachePath + "/cp.unity3d"))
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    #endregion stuffAux
}
