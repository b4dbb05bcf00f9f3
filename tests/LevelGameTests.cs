using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelGameTests
{
    static readonly string[] levelThreeObjects =
    {
        "Milkshake", "Binoculars", "Clock", "Suitcase", "Cello", "Camera", "Clew", "Apples", "Stamper", "Present",
        "Loupe", "Belt", "Santa Hat", "Snowman", "Umbrella", "Melon", "Bowling Pin", "Compass", "Typewriter", "Radio",
        "Star", "Rubik's Cube", "Boots", "Balloons", "Gingerbread Man", "Djembe", "Ribbon", "Piece of Cake",
        "Bottle of Wine", "Coffee Cup", "War Horn", "Bell", "Moustache", "Horseshoe", "Christmas Stocking", "Lollipop",
        "Chocolate", "Clef", "Glasses", "Padlock", "Feather", "Gloves"
    };

    static readonly string[] levelTenObjects =
    {
        "Porcelain Doll", "Trophy", "Snowflake", "Binoculars", "Plush Deer", "Cello", "Ship's Wheel", "Jam Jar",
        "Sledge", "Champagne Glasses", "Ski Goggles", "Gramophone", "Clef", "Radio", "Bowling Pin", "Party Flags",
        "Umbrella", "Owl Toy", "Hamburger", "Clew", "Melon", "Apples", "Lollipop", "Woman's Shoe", "Camera",
        "Rubik's Cube", "Donuts", "Feather", "Cake", "Toy Car", "Briefcase", "Golden Wings", "Moustache", "Key",
        "Balloons", "Clock", "Flower Decoration", "Gingerbread Man", "Billiard Ball", "Corkscrew", "Santa Hat", "Screw"
    };

    static string[] Unnamed(int count) => Enumerable.Range(0, count).Select(i => "Object " + i).ToArray();

    /// Level 2 of world one, its game started; currentLevel 2 is its time attack.
    static LevelScene StartLevelTwo(int currentLevel = 1)
    {
        GeneralSettings.currentLevel = currentLevel;
        LevelScene scene = LevelScene.Build<Level2GameX, GameControllerLevel2>(Program.levelTwoObjects);
        LevelScene.Play(1.5f);
        return scene;
    }

    /// Plays the game to its win; gives the names of the objects found.
    static List<string> PlayToWin(LevelScene scene)
    {
        List<string> found = new List<string>();
        scene.PlayToWin(word => found.Add(scene.ObjectFor(word).name));
        return found;
    }

    static string[] Searchable(LevelScene scene) => scene.hiddenObjects
        .Where(hiddenObject => hiddenObject.GetComponent<Collider2D>().enabled)
        .Select(hiddenObject => hiddenObject.GetComponent<HiddenObject>().translatedWord).ToArray();

    [Fact]
    public void TheStartPlaysLevelTwoToItsWin()
    {
        Fresh.Scene("Level");
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Program.Main();
        Console.SetOut(console);

        Assert.Contains("Missed on the background: wrong answers 1", output.ToString());
        Assert.Contains("X3", output.ToString());
        Assert.Contains("Saved: levelTwoGameNumber 2, pointsInLevelTwo 70000, coins 10", output.ToString());
        Assert.Contains("High score menu shows 70000 points; level closed", output.ToString());
    }

    [Fact]
    public void AGameStartsWithThreeWordsListedAndOnlyTheirObjectsSearchable()
    {
        Fresh.Scene("Level");
        GeneralSettings.currentLevel = 1;
        LevelScene scene = LevelScene.Build<Level2GameX, GameControllerLevel2>(Program.levelTwoObjects);
        LevelScene.Play(0.5f);
        Assert.False(Variables.startGame);
        Assert.Empty(scene.ListedWords());

        LevelScene.Play(1);
        Assert.True(Variables.startGame);
        string[] listed = scene.ListedWords();
        Assert.Equal(3, listed.Length);
        Assert.Equal(listed.OrderBy(word => word), Searchable(scene).OrderBy(word => word));
        Assert.All(listed, word => Assert.Contains(word, Program.levelTwoObjects));
        Assert.Single(scene.controller.hiddenObjectsDictionary);
    }

    [Fact]
    public void ThaiWordsGoThroughTheFontAdjuster()
    {
        Fresh.Scene("Level");
        foreach (FieldInfo field in typeof(LanguageManager).GetFields())
            field.SetValue(null, "\u0E1B\u0E48" + field.Name);
        PlayerPrefs.SetString("choosenLanguage", "_th");
        LevelScene scene = StartLevelTwo();

        Assert.All(scene.ListedWords(), word => Assert.StartsWith("\u0E1B\uF705", word));
    }

    [Fact]
    public void GamesOneToSixGrowAndCarryTwoObjectsOver()
    {
        Fresh.Scene("Level");
        int[] objectsInGame = { 4, 6, 8, 10, 12, 12 };
        for (int game = 1; game <= 6; game++)
        {
            Assert.Equal(game, GeneralSettings.gameNumberInLevel[1]);
            List<string> carried = GeneralSettings.keysToRepeat.ToList();
            List<string> played = GeneralSettings.keysToNotRepeat.ToList();
            SceneManager.LoadScene("Level");
            List<string> found = PlayToWin(StartLevelTwo());

            Assert.Equal(objectsInGame[game - 1], found.Distinct().Count());
            Assert.Equal(carried, carried.Intersect(found));
            Assert.Empty(played.Intersect(found));
        }
        Assert.Equal(6, GeneralSettings.gameNumberInLevel[1]);
    }

    [Fact]
    public void FindingAListedObjectScoresAndListsTheNextOne()
    {
        Fresh.Scene("Level");
        LevelScene scene = StartLevelTwo();
        GameControllerBaseClass controller = scene.controller;
        LevelScene.Tap(scene.background);
        string word = scene.ListedWords()[0];
        string next = controller.hiddenObjectsDictionary.Single().Value;
        GameObject hiddenObject = scene.ObjectFor(word);

        LevelScene.Tap(hiddenObject);

        Assert.True(hiddenObject.GetComponentInChildren<Animation>().isPlaying);
        Assert.Equal(hiddenObject.transform.Find("AnimationHolder/Pivot").position, controller.bingos.bingo.transform.position);
        Assert.Equal(Animator.StringToHash("Base Layer.Bingo"), controller.bingos.bingoAnimator.GetCurrentAnimatorStateInfo(0).fullPathHash);
        Assert.Equal("X1", controller.bingos.bingoMultiplierText.text);
        Assert.False(hiddenObject.GetComponent<Collider2D>().enabled);
        Assert.Equal(1, controller.numberOfHiddenObjects);
        Assert.Equal(10000, controller.pointsSum);
        Assert.Equal(next, controller.items.item1text.text);
        Assert.Contains(next, Searchable(scene));
        Assert.True(scene.soundManager.correctSound.isPlaying);
        Assert.Equal(0, controller.wrongAnswers);
        Assert.False(controller.hint.activeSelf);
    }

    [Fact]
    public void AnObjectPlaysItsOwnSoundAndNoneWithSoundOff()
    {
        Fresh.Scene("Level");
        LevelScene scene = StartLevelTwo();
        foreach (GameObject hiddenObject in scene.hiddenObjects)
        {
            GameObject sound = new GameObject("Sound");
            sound.transform.parent = hiddenObject.transform;
            sound.AddComponent<AudioSource>();
        }
        GameObject first = scene.ObjectFor(scene.FindListed());
        Assert.True(first.GetComponentInChildren<AudioSource>().isPlaying);
        Assert.False(scene.soundManager.correctSound.isPlaying);

        scene.soundManager.soundOnOff = 0;
        GameObject second = scene.ObjectFor(scene.FindListed());
        Assert.False(second.GetComponentInChildren<AudioSource>().isPlaying);
        Assert.Equal(2, scene.controller.numberOfHiddenObjects);
    }

    [Fact]
    public void ButtonsAndZoomingTakeNoTap()
    {
        Fresh.Scene("Level");
        LevelScene scene = StartLevelTwo();
        foreach (string name in new[] { "Buttons", "BuyCoins", "ButtonHint" })
        {
            GameObject button = new GameObject(name);
            button.transform.position = new Vector3(-100, 0, 0);
            button.AddComponent<Collider2D>().size = new Vector2(10, 10);
            LevelScene.Tap(button);
            UnityEngine.Object.DestroyImmediate(button);
        }
        Variables.isZooming = true;
        LevelScene.Tap(scene.ObjectFor(scene.ListedWords()[0]));
        Variables.isZooming = false;
        Variables.isMovingZoomedImage = true;
        LevelScene.Tap(scene.background);

        Assert.Equal(0, scene.controller.wrongAnswers);
        Assert.Equal(0, scene.controller.numberOfHiddenObjects);
    }

    [Fact]
    public void AMissIsAWrongAnswerAndEndsTheCombo()
    {
        Fresh.Scene("Level");
        LevelScene scene = StartLevelTwo();
        scene.FindListed();
        scene.FindListed();
        Assert.True(scene.controller.combos.combo2x);

        LevelScene.Tap(scene.background);

        Assert.Equal(1, scene.controller.wrongAnswers);
        Assert.False(scene.controller.combos.isCombo);
        Assert.False(scene.controller.combos.combo2x);
        Assert.Equal(2, scene.controller.numberOfHiddenObjects);
    }

    [Fact]
    public void QuickFindsRaiseTheMultiplierToSixAndItEndsWithTheComboTime()
    {
        Fresh.Scene("Level");
        LevelScene scene = StartLevelTwo(2);
        string[] multipliers = { "X1", "X1", "X2", "X3", "X4", "X5", "X6", "X6" };
        int points = 0;
        foreach (string multiplier in multipliers)
        {
            scene.FindListed();
            points += 10000 * int.Parse(multiplier.Substring(1));
            Assert.Equal(multiplier, scene.controller.bingos.bingoMultiplierText.text);
            Assert.Equal(points, scene.controller.pointsSum);
        }

        LevelScene.Play(2.5f);
        Assert.True(scene.controller.combos.combo6x);
        LevelScene.Play(0.6f);
        Assert.False(scene.controller.combos.isCombo);
        scene.FindListed();
        Assert.Equal("X1", scene.controller.bingos.bingoMultiplierText.text);
    }

    [Fact]
    public void TheLastFindWinsSavesAndShowsTheHighScoreMenu()
    {
        Fresh.Scene("Level");
        LevelScene scene = StartLevelTwo();
        PlayToWin(scene);
        int points = scene.controller.pointsSum;

        Assert.Equal(2, GeneralSettings.gameNumberInLevel[1]);
        Assert.Equal(points, GeneralSettings.points[1]);
        Assert.Equal(2, PlayerPrefs.GetInt("levelTwoGameNumber", 0));
        Assert.Equal(points, PlayerPrefs.GetInt("pointsInLevelTwo", 0));
        Assert.Equal(10, PlayerPrefs.GetInt("coins", 0));
        Assert.False(scene.controller.gameObject.audio.isPlaying);

        LevelScene.Play(1);
        Assert.False(scene.highScoreMenu.activeSelf);
        LevelScene.Play(0.2f);
        Assert.True(scene.highScoreMenu.activeSelf && scene.highScoreScript.finishHolder.activeSelf);
        Assert.Equal(points.ToString(), scene.highScoreScript.pointsText.text);
        LevelScene.Play(0.2f);
        Assert.False(scene.level.gameObject.activeSelf);
    }

    [Fact]
    public void AWorldTwoWinSavesIntoItsOwnArraysAndMusicOffShowsNoToast()
    {
        Fresh.Scene("Level");
        GeneralSettings.currentWorld = 1;
        LevelScene scene = LevelScene.Build<Level6GameX, GameControllerBaseClass>(Unnamed(42));
        scene.soundManager.musicOnOff = 0;
        LevelScene.Play(1.5f);
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        PlayToWin(scene);
        Console.SetOut(console);

        Assert.DoesNotContain("Toast:", output.ToString());
        Assert.True(scene.controller.gameObject.audio.isPlaying);
        Assert.Equal(2, GeneralSettings.world2GameNumberInLevel[0]);
        Assert.Equal(1, GeneralSettings.gameNumberInLevel[0]);
        Assert.Equal(scene.controller.pointsSum, GeneralSettings.world2Points[0]);
        Assert.Equal(2, PlayerPrefs.GetInt("levelSixGameNumber", 0));
        Assert.Equal(2, GeneralSettings.keysToRepeatWorldTwo.Count);
        Assert.Empty(GeneralSettings.keysToRepeat);
    }

    [Fact]
    public void ATimeAttackListsEveryObjectAndEndsAtZero()
    {
        Fresh.Scene("Level");
        LevelScene scene = StartLevelTwo(2);
        Assert.Equal(42 - 3, scene.controller.hiddenObjectsDictionary.Count);
        Assert.Equal(60, scene.controller.TimeInt);
        scene.FindListed();

        LevelScene.Play(30);
        Assert.True(Variables.startGame);
        Assert.InRange(scene.controller.TimeInt, 29, 31);
        LevelScene.Play(31);

        Assert.False(Variables.startGame);
        Assert.Equal(0, scene.controller.TimeInt);
        Assert.Equal(10000, GeneralSettings.points[2]);
        Assert.Equal(10000, PlayerPrefs.GetInt("pointsInLevelTwoTA", 0));
        Assert.Equal(1, GeneralSettings.gameNumberInLevel[1]);
    }

    static void PlaysToItsWin<TLevel, TController>(int world, int level, string[] names)
        where TLevel : LevelXGameXBaseClass, new() where TController : GameControllerBaseClass, new()
    {
        Fresh.Scene("Level");
        GeneralSettings.currentWorld = world;
        GeneralSettings.currentLevel = GeneralSettings.world2CurrentLevel = level;
        LevelScene scene = LevelScene.Build<TLevel, TController>(names);
        LevelScene.Play(1.5f);

        Assert.Equal(4, PlayToWin(scene).Count);
        Assert.Equal(0, scene.controller.wrongAnswers);
        Assert.Equal(2, (world == 0 ? GeneralSettings.gameNumberInLevel : GeneralSettings.world2GameNumberInLevel)[level]);
    }

    [Fact]
    public void EveryLevelPlaysToItsWin()
    {
        PlaysToItsWin<Level1GameX, GameControllerBaseClass>(0, 0, Unnamed(41));
        PlaysToItsWin<Level2GameX, GameControllerLevel2>(0, 1, Program.levelTwoObjects);
        PlaysToItsWin<Level3GameX, GameControllerLevel3>(0, 3, levelThreeObjects);
        PlaysToItsWin<Level4GameX, GameControllerBaseClass>(0, 5, Unnamed(43));
        PlaysToItsWin<Level5GameX, GameControllerBaseClass>(0, 7, Unnamed(41));
        PlaysToItsWin<Level6GameX, GameControllerBaseClass>(1, 0, Unnamed(42));
        PlaysToItsWin<Level7GameX, GameControllerBaseClass>(1, 2, Unnamed(43));
        PlaysToItsWin<Level8GameX, GameControllerBaseClass>(1, 4, Unnamed(42));
        PlaysToItsWin<Level9GameX, GameControllerBaseClass>(1, 6, Unnamed(42));
        PlaysToItsWin<Level10GameX, GameControllerLevel10>(1, 8, levelTenObjects);
    }

    [Fact]
    public void LevelTenPutsEachWordOnTheObjectItsControllerEnables()
    {
        Fresh.Scene("Level");
        GeneralSettings.currentWorld = 1;
        GeneralSettings.world2CurrentLevel = 9;
        LevelScene scene = LevelScene.Build<Level10GameX, GameControllerLevel10>(levelTenObjects);
        LevelScene.Play(1.5f);
        for (int tap = 0; tap < 42 && scene.ListedWords().Length > 0; tap++)
            scene.FindListed();

        Assert.Equal(42, scene.controller.numberOfHiddenObjects);
        Assert.Equal(0, scene.controller.wrongAnswers);
    }
}
