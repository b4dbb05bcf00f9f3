using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// The content server, served from this machine: each path answers its file, a missing one 404, and
/// "/silent" never answers.
sealed class ContentServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    public readonly Dictionary<string, string> files = new Dictionary<string, string>();
    public readonly List<string> requests = new List<string>();
    public readonly string address;

    public ContentServer()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        listener.Prefixes.Add(address);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
        try
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = context.Request.Url.AbsolutePath;
                lock (requests)
                    requests.Add(path);
                if (path == "/silent")
                    continue;
                if (files.TryGetValue(path, out string text))
                    context.Response.OutputStream.Write(Encoding.UTF8.GetBytes(text));
                else
                    context.Response.StatusCode = 404;
                context.Response.Close();
            }
        }
        catch (Exception)
        {
        }
    }

    public int Requests(string path)
    {
        lock (requests)
            return requests.Count(request => request == path);
    }

    public void Dispose() => listener.Close();
}

public class AssetsControllerTests : IDisposable
{
    readonly ContentServer server = new ContentServer();
    readonly AssetsController assets;
    readonly string bundles;

    public AssetsControllerTests()
    {
        Fresh.Scene("Menu");
        Application.temporaryCachePath = Directory.CreateTempSubdirectory().FullName;
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        bundles = Application.temporaryCachePath + "/Bundles/";
        GeneralSettings.versionsFileDownloaded = true;
        GeneralSettings.levelDownloadURL = server.address + "Level";
        GeneralSettings.linkAndAdsOrderJsonURL = server.address + "ads.json";
        GeneralSettings.crossPromoJsonURL = server.address + "crosspromo.json";
        GeneralSettings.assetBundleCrossPromo = server.address + "cp.unity3d";
        server.files["/Level6.unity3d"] = "Level 6 Sky\nLevel 6 Tree";
        if (AssetsController.Instance != null)
        {
            // A new game: the controller of the test before goes, with its coroutines.
            UnityEngine.Object.DestroyImmediate(AssetsController.Instance.gameObject);
            typeof(AssetsController).GetProperty("Instance").SetValue(null, null);
        }
        assets = new GameObject("AssetsController").AddComponent<AssetsController>();
    }

    public void Dispose()
    {
        server.Dispose();
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    /// Starts the check as the game does and runs frames, about as fast as the clock, until it is done.
    void Check(Enums.TypeOfFilesForDownload type, int levelNumber = 6)
    {
        assets.StartCoroutine(assets.CheckAsset(true, type, levelNumber));
        RunUntilChecked();
    }

    void RunUntilChecked()
    {
        for (int frame = 0; frame < 1000 && !assets.checkingDone; frame++)
        {
            EngineLoop.Frame(0.02f);
            Thread.Sleep(5);
        }
        Assert.True(assets.checkingDone);
    }

    string[] SceneSprites() => assets.sceneBundleLoadRequest.assetBundle.LoadAllAssets<Sprite>().Select(sprite => sprite.name).ToArray();

    [Fact]
    public void ALevelBundleDownloadsIntoTheCacheAndLoads()
    {
        GeneralSettings.scenesVersionFromNet = '3';
        Check(Enums.TypeOfFilesForDownload.SCENE);

        Assert.True(File.Exists(bundles + "Level 6.unity3d"));
        Assert.Equal("3", PlayerPrefs.GetString("CurrentScenesVersion"));
        Assert.Equal(new[] { "Level 6 Sky", "Level 6 Tree" }, SceneSprites());
    }

    [Fact]
    public void TheSceneVersionDecidesBetweenCacheAndDownload()
    {
        GeneralSettings.scenesVersionFromNet = '3';
        Check(Enums.TypeOfFilesForDownload.SCENE);
        Check(Enums.TypeOfFilesForDownload.SCENE);
        Assert.Equal(1, server.Requests("/Level6.unity3d"));
        Assert.Equal("Level 6 Sky", SceneSprites()[0]);

        File.WriteAllText(bundles + "Level 7.unity3d", "old");
        GeneralSettings.scenesVersionFromNet = '4';
        Check(Enums.TypeOfFilesForDownload.SCENE);
        Assert.False(File.Exists(bundles + "Level 7.unity3d"));
        Assert.Equal(2, server.Requests("/Level6.unity3d"));
        Assert.Equal("4", PlayerPrefs.GetString("CurrentScenesVersion"));

        GeneralSettings.scenesVersionFromNet = '*';
        Check(Enums.TypeOfFilesForDownload.SCENE);
        Assert.Equal(2, server.Requests("/Level6.unity3d"));
        File.Delete(bundles + "Level 6.unity3d");
        Check(Enums.TypeOfFilesForDownload.SCENE);
        Assert.Equal(3, server.Requests("/Level6.unity3d"));
        Assert.True(File.Exists(bundles + "Level 6.unity3d"));
    }

    [Fact]
    public void TheJsonFilesDownloadWithANewVersion()
    {
        server.files["/ads.json"] = "{\"ads\":[]}";
        server.files["/crosspromo.json"] = "{\"games\":[]}";
        Assert.Equal("false", assets.GetJSONFileAsString(Enums.TypeOfFilesForDownload.ADS_JSON));
        GeneralSettings.jsonVersionFromNet = '2';
        GeneralSettings.crossPromoJSONVersionFromNet = '5';

        Check(Enums.TypeOfFilesForDownload.ADS_JSON);
        Check(Enums.TypeOfFilesForDownload.CROSSPROMO_JSON);

        Assert.Equal("{\"ads\":[]}", assets.GetJSONFileAsString(Enums.TypeOfFilesForDownload.ADS_JSON));
        Assert.Equal("{\"games\":[]}", assets.GetJSONFileAsString(Enums.TypeOfFilesForDownload.CROSSPROMO_JSON));
        Assert.Equal("2", PlayerPrefs.GetString("CurrentJsonVersion"));
        Assert.Equal("5", PlayerPrefs.GetString("CurrentCrossPromoJSONVersion"));
    }

    [Fact]
    public void TheCrossPromotionBundleDownloadsAndLoadsOnce()
    {
        server.files["/cp.unity3d"] = "Banner";
        GeneralSettings.crossPromoVersionFromNet = '1';
        Assert.False(assets.CheckIfCrosspromoCashed());

        assets.StartCoroutine(assets.CheckAsset(true, Enums.TypeOfFilesForDownload.CROSSPROMO_AB, 0));
        Assert.Null(assets.getAssetBundle());
        RunUntilChecked();
        AssetBundle bundle = assets.getAssetBundle();
        Check(Enums.TypeOfFilesForDownload.CROSSPROMO_AB, 0);

        Assert.True(assets.CheckIfCrosspromoCashed());
        Assert.Equal("Banner", bundle.LoadAllAssets<Sprite>().Single().name);
        Assert.Same(bundle, assets.getAssetBundle());
        Assert.Equal(1, server.Requests("/cp.unity3d"));
    }

    [Fact]
    public void WithNoVersionsFileTheCrossPromotionBundleStillDownloadsAndLoads()
    {
        server.files["/cp.unity3d"] = "Banner";
        GeneralSettings.versionsFileDownloaded = false;
        Check(Enums.TypeOfFilesForDownload.CROSSPROMO_AB, 0);

        Assert.Equal("Banner", assets.getAssetBundle().LoadAllAssets<Sprite>().Single().name);
        Assert.Equal(1, server.Requests("/cp.unity3d"));
    }

    static LoadingController LoadingScene()
    {
        SceneManager.LoadScene("Loading");
        GameObject holder = new GameObject("LoadingController") { tag = "LoadingController" };
        LoadingController loading = holder.AddComponent<LoadingController>();
        loading.netText = new GameObject("NetText");
        loading.errorWhileDownloadingText = new GameObject("ErrorText");
        loading.netText.SetActive(false);
        loading.errorWhileDownloadingText.SetActive(false);
        return loading;
    }

    [Fact]
    public void WithNoNetworkTheLoadingSceneTellsAndGoesBackToTheMenu()
    {
        LoadingController loading = LoadingScene();
        Application.internetReachability = NetworkReachability.NotReachable;
        GeneralSettings.scenesVersionFromNet = '3';

        assets.StartCoroutine(assets.CheckAsset(true, Enums.TypeOfFilesForDownload.SCENE, 6));
        LevelScene.Play(0.2f);
        Assert.True(loading.netText.activeSelf);
        Assert.Equal("Loading", SceneManager.GetActiveScene().name);
        LevelScene.Play(2);

        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
        Assert.True(assets.checkingDone);
        Assert.Equal(0, server.Requests("/Level6.unity3d"));
    }

    [Fact]
    public void AServerErrorOrSilenceShowsTheErrorInTheLoadingScene()
    {
        LoadingController loading = LoadingScene();
        GeneralSettings.scenesVersionFromNet = '3';
        Check(Enums.TypeOfFilesForDownload.SCENE, 8);
        Assert.True(loading.errorWhileDownloadingText.activeSelf);
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);

        loading = LoadingScene();
        GeneralSettings.levelDownloadURL = server.address + "silent?";
        GeneralSettings.scenesVersionFromNet = '4';
        assets.StartCoroutine(assets.CheckAsset(true, Enums.TypeOfFilesForDownload.SCENE, 6));
        LevelScene.Play(8.5f);
        Assert.False(loading.errorWhileDownloadingText.activeSelf);
        LevelScene.Play(1);
        Assert.True(loading.errorWhileDownloadingText.activeSelf);
        LevelScene.Play(2.1f);
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
        Assert.True(assets.checkingDone);
        Assert.False(File.Exists(bundles + "Level 6.unity3d"));
    }

    [Fact]
    public void OutsideTheLoadingSceneAFailureOnlyEndsTheCheck()
    {
        GeneralSettings.scenesVersionFromNet = '3';
        Check(Enums.TypeOfFilesForDownload.SCENE, 8);
        Application.internetReachability = NetworkReachability.NotReachable;
        Check(Enums.TypeOfFilesForDownload.SCENE, 8);

        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
        Assert.False(File.Exists(bundles + "Level 8.unity3d"));
        Assert.Equal(1, server.Requests("/Level8.unity3d"));
    }

    [Fact]
    public void BundlesUnloadAndLeaveTheDisk()
    {
        GeneralSettings.scenesVersionFromNet = '3';
        Check(Enums.TypeOfFilesForDownload.SCENE);
        File.WriteAllText(bundles + "Level 7.unity3d", "Level 7 Sky");

        assets.UnloadSceneAssetBundle();
        Assert.Null(assets.sceneBundleLoadRequest);
        assets.DeleteAssetBundleFromDisk(bundles + "Level 7.unity3d");
        Assert.True(File.Exists(bundles + "Level 6.unity3d"));
        Assert.False(File.Exists(bundles + "Level 7.unity3d"));
        assets.DeleteAllScenesFromDisk();
        Assert.Empty(Directory.GetFiles(bundles));
    }

    [Fact]
    public void ALevelBundleLoadsAndUnloadsAfterALoadThatFailed()
    {
        void LoadFails()
        {
            assets.StartCoroutine(assets.CheckAsset(true, Enums.TypeOfFilesForDownload.SCENE, 6));
            // The cache is cleared while the load waits for its frame.
            File.Delete(bundles + "Level 6.unity3d");
            RunUntilChecked();
            Assert.Null(assets.sceneBundleLoadRequest.assetBundle);
        }
        GeneralSettings.scenesVersionFromNet = '3';
        Check(Enums.TypeOfFilesForDownload.SCENE);
        LoadFails();

        Check(Enums.TypeOfFilesForDownload.SCENE);
        Assert.Equal("Level 6 Sky", SceneSprites()[0]);
        LoadFails();
        assets.UnloadSceneAssetBundle();
        Assert.Null(assets.sceneBundleLoadRequest);
    }

    static SpriteRenderer ImportLevelArt(int spriteId)
    {
        GameObject holder = new GameObject("BundleImporter");
        holder.SetActive(false);
        SpriteRenderer renderer = new GameObject("Background").AddComponent<SpriteRenderer>();
        holder.AddComponent<BundleImporter>().spriteReferences.Add(
            new BundleImporter.SpritesReference { spriteRef = renderer, bundleSpriteId = spriteId });
        holder.SetActive(true);
        EngineLoop.Frame(0.02f);
        return renderer;
    }

    [Fact]
    public void LevelArtComesFromTheShippedBundleInWorldOneAndTheDownloadedOneInWorldTwo()
    {
        GeneralSettings.currentLevel = 1;
        Assert.Equal("Level 2 Background", ImportLevelArt(0).sprite.name);
        GeneralSettings.currentLevel = 2;
        Assert.Equal("Level 2 Background", ImportLevelArt(0).sprite.name);

        GeneralSettings.scenesVersionFromNet = '3';
        Check(Enums.TypeOfFilesForDownload.SCENE);
        GeneralSettings.currentWorld = 1;
        Assert.Equal("Level 6 Tree", ImportLevelArt(1).sprite.name);
    }
}
