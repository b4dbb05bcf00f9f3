/*
 * Exercises the worlds menu and the consent form after Fresh.Scene("Menu"). The constructor builds
 * an inactive root holding a SoundManager and a GameControllerWorlds, wires every object they
 * reference, and then activates it. Each test sets stars or unlock state, opens the menu through
 * OpenWorldMenu, and calls LevelScene.Play between checks. It then reads back texts, active flags,
 * PlayerPrefs, the scroll position and the image animator's state. The consent test builds its own
 * form the same way and captures console output to check the calls it reports.
 */
using System;
using System.IO;
using Lanredor.MenuScene;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// The controller under test. Its single-element UI arrays stand for world two, while its
    /// worlds array holds both worlds.
    /// </summary>
    readonly GameControllerWorlds worlds;
    readonly SoundManager soundManager;
    /// <summary>
    /// Stays inactive until OpenWorldMenu, so each test decides when the menu appears.
    /// </summary>
    readonly GameObject worldMenu;

    /// The worlds menu's scene: world two's card, play button, lock info and animations; world two
    /// stands 800 to the right of world one, the scroll at 100.
    public MenuTests()
    {
        Fresh.Scene("Menu");
        GameObject root = new GameObject("WorldsScene");
        // In Unity, components added to an inactive GameObject don't run Awake or OnEnable until
        // it is activated, so every field below is set before the controller first reads it.
        root.SetActive(false);
        soundManager = root.AddComponent<SoundManager>();
        soundManager.clickSound = root.AddComponent<AudioSource>();
        soundManager.levelUnlockSound = new GameObject("UnlockSound").AddComponent<AudioSource>();
        worlds = root.AddComponent<GameControllerWorlds>();
        worldMenu = new GameObject("WorldMenu");
        worldMenu.SetActive(false);
        worlds.menus = new MenusInWorlds { worldMenu = worldMenu };
        worlds.starsInWorlds = new StarsInWorlds
        {
            worldOneStars = new GameObject("WorldOneStars").AddComponent<Text>(),
            worldTwoStars = new GameObject("WorldTwoStars").AddComponent<Text>()
        };
        worlds.worlds = new[] { new GameObject("WorldOne"), new GameObject("WorldTwo") };
        // The tests expect the scroll to land at its own x minus the target world's x: 100 - 800 =
        // -700 for world two, and 100 - 0 = 100 for world one.
        worlds.worlds[1].AddComponent<RectTransform>().anchoredPosition = new Vector2(800, 0);
        worlds.worlds[0].AddComponent<RectTransform>();
        worlds.scrollTransform = new GameObject("Scroll").AddComponent<RectTransform>();
        worlds.scrollTransform.anchoredPosition = new Vector2(100, 50);
        worlds.starsCard = new[] { new GameObject("StarsCard") };
        worlds.playButtons = new[] { new GameObject("PlayButton") };
        worlds.lockInfo = new[] { new GameObject("LockInfo") };
        worlds.imageAnimator = new[] { new GameObject("Image").AddComponent<Animator>() };
        worlds.lockAnimation = new[] { new GameObject("Lock").AddComponent<Animation>() };
        root.SetActive(true);
    }

    void OpenWorldMenu()
    {
        LevelScene.Play(0.3f);
        worldMenu.SetActive(true);
        EngineLoop.Frame(0.1f);
    }

    /// <summary>
    /// World two counts as shown only when its stars card and play button are active and its lock
    /// info is hidden.
    /// </summary>
    bool WorldTwoShown() => worlds.starsCard[0].activeSelf && worlds.playButtons[0].activeSelf && !worlds.lockInfo[0].activeSelf;

    /// <summary>
    /// Full path hash of layer 0's current state, compared against Animator.StringToHash of "Base
    /// Layer." plus the state name.
    /// </summary>
    int ImageState() => worlds.imageAnimator[0].GetCurrentAnimatorStateInfo(0).fullPathHash;

    [Fact]
    public void ThirtyFiveStarsUnlockWorldTwo()
    {
        // Thirty-five is the boundary under test; the next test uses 34 and expects world two to
        // stay locked.
        GeneralSettings.starsInWorld = new[] { 35, 0 };
        LevelScene.Play(0.3f);
        // worldsOn becomes true only once the menu is opened.
        Assert.False(Variables.worldsOn);
        OpenWorldMenu();

        Assert.True(Variables.worldsOn);
        // Star texts read as collected over the world's total.
        Assert.Equal("35/45", worlds.starsInWorlds.worldOneStars.text);
        Assert.Equal("0/50", worlds.starsInWorlds.worldTwoStars.text);
        Assert.Equal(1, Variables.isWorldUnlocked[1]);
        // The unlock is recorded both in Variables and in PlayerPrefs under worldTwoUnlocked.
        Assert.Equal(1, PlayerPrefs.GetInt("worldTwoUnlocked", 0));
        Assert.Equal(-700, worlds.scrollTransform.anchoredPosition.x);
        // The unlock is staged. Right after opening, no sound plays. After Play(1.1f), the sound,
        // lock animation and UnlockLevels state run while world two is still hidden. Only after
        // Play(1.4f) is world two shown.
        Assert.False(soundManager.levelUnlockSound.isPlaying);

        LevelScene.Play(1.1f);
        Assert.True(soundManager.levelUnlockSound.isPlaying);
        Assert.True(worlds.lockAnimation[0].isPlaying);
        Assert.Equal(Animator.StringToHash("Base Layer.UnlockLevels"), ImageState());
        Assert.False(WorldTwoShown());
        LevelScene.Play(1.4f);
        Assert.True(WorldTwoShown());

        worlds.ClickSoundPlay();
        Assert.True(soundManager.clickSound.isPlaying);
    }

    [Fact]
    public void UnderThirtyFiveStarsWorldTwoStaysLocked()
    {
        GeneralSettings.starsInWorld = new[] { 34, 0 };
        OpenWorldMenu();
        LevelScene.Play(3);

        Assert.True(worlds.lockInfo[0].activeSelf);
        Assert.False(worlds.starsCard[0].activeSelf);
        Assert.False(worlds.playButtons[0].activeSelf);
        Assert.Equal(0, Variables.isWorldUnlocked[1]);
        // Below the threshold the scroll keeps its starting x of 100.
        Assert.Equal(100, worlds.scrollTransform.anchoredPosition.x);
    }

    [Fact]
    public void AnUnlockedWorldShowsAndTheScrollStandsAtTheCurrentWorld()
    {
        // A world unlocked beforehand shows at once, in the UnlockedLevelAnimation state, with no
        // unlock sound.
        Variables.isWorldUnlocked[1] = 1;
        GeneralSettings.currentWorld = 1;
        OpenWorldMenu();
        Assert.True(WorldTwoShown());
        Assert.Equal(-700, worlds.scrollTransform.anchoredPosition.x);
        Assert.Equal(Animator.StringToHash("Base Layer.UnlockedLevelAnimation"), ImageState());

        // With world one current, UnlockNextWorld scrolls back to 100, and because world two is
        // already unlocked it plays no sound.
        GeneralSettings.currentWorld = 0;
        worlds.UnlockNextWorld();
        Assert.True(WorldTwoShown());
        Assert.Equal(100, worlds.scrollTransform.anchoredPosition.x);
        Assert.False(soundManager.levelUnlockSound.isPlaying);
    }

    [Fact]
    public void TheConsentFormSavesTheChoiceAndTellsTheActivity()
    {
        GameObject form = new GameObject("ConsentForm");
        // The same inactive-first setup, so the form starts with all its references set.
        form.SetActive(false);
        ConsentPolicyForm consent = form.AddComponent<ConsentPolicyForm>();
        consent.greenButtonYes = new GameObject("Yes");
        consent.greenButtonNo = new GameObject("No");
        consent.policyHolder = new GameObject("Policy");
        consent.policyHolder.SetActive(false);
        consent.gameController = form.AddComponent<MenuController>();
        consent.gameController.menuManager = form.AddComponent<MenuManager>();
        consent.gameController.mainMenu = new GameObject("MainMenu");
        consent.gameController.mainMenu.SetActive(false);
        form.SetActive(true);
        EngineLoop.Frame(0.1f);
        Assert.True(consent.greenButtonYes.activeSelf);
        Assert.False(consent.greenButtonNo.activeSelf);

        consent.OpenConsentPolicyForm();
        Assert.True(consent.policyHolder.activeSelf);
        // Status 2 goes with the Yes button and 1 with No; reopening the form after choosing No
        // keeps 1.
        Assert.Equal(2, PlayerPrefs.GetInt("consentStatus", 0));
        consent.nonPersonalizedAds();
        Assert.True(consent.greenButtonNo.activeSelf);
        Assert.False(consent.greenButtonYes.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("consentStatus", 0));
        consent.personalizedAds();
        Assert.True(consent.greenButtonYes.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("consentStatus", 0));
        consent.nonPersonalizedAds();
        consent.OpenConsentPolicyForm();
        Assert.Equal(1, PlayerPrefs.GetInt("consentStatus", 0));

        // Console output is swapped for a StringWriter so the calls the form prints can be read
        // back. It is restored before any assert runs.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        consent.CloseConsentPolicyForm();
        consent.EeaLocation();
        Console.SetOut(console);
        Assert.False(consent.policyHolder.activeSelf);
        // Each reported call is on its own line; EndsWith ignores whatever prefix precedes the
        // call.
        string[] calls = output.ToString().Split('\n');
        Assert.Contains(calls, call => call.EndsWith(".runOnUiThread(UnityEngine.AndroidJavaRunnable)"));
        Assert.Contains(calls, call => call.EndsWith(".saveConsentStatus(1)"));
        Assert.Contains(calls, call => call.EndsWith(".isEeaLocation(5)"));

        consent.SetEeaFalse("false");
        // SetEeaFalse stores 1 and also shows the main menu, while SetEeaTrue stores 0. The -1
        // default tells a missing key apart from a stored 0.
        Assert.Equal(1, PlayerPrefs.GetInt("europeanEconomicArea", -1));
        Assert.True(consent.gameController.mainMenu.activeSelf);
        consent.SetEeaTrue("true");
        Assert.Equal(0, PlayerPrefs.GetInt("europeanEconomicArea", -1));
    }
}
