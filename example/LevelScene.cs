/*
 * Builds a playable level from code and then drives it like a player. Build hangs every object
 * under one root that stays inactive while it wires the controller's item texts, bingo, menus and
 * sounds, a catch-all background and one collider per hidden object, and only then turns the root
 * on. The helpers read the words listed in the three item texts, find the object for a word by its
 * name or its translatedWord, and tap it, each tap advancing EngineLoop by one 0.1 frame.
 * PlayToWin repeats this until Variables.startGame turns false.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// Builds a level's scene in code, as Unity would load it: built inactive, its fields set, then
/// activated. Hidden object i stands at x = 20 * (i + 1) in front of a full-screen "Background".
public class LevelScene
{
    public GameControllerBaseClass controller;
    public LevelXGameXBaseClass level;
    public SoundManager soundManager;
    public GameObject highScoreMenu;
    public HighScoreMenu highScoreScript;
    public GameObject background;
    public GameObject[] hiddenObjects;

    /// <summary>
    /// Every object passes through here, so all of them sit below the root and stay asleep while
    /// the root is inactive.
    /// </summary>
    private static GameObject Child(GameObject parent, string name)
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    /// names: the hidden objects' names, as the level's controller lists them.
    public static LevelScene Build<TLevel, TController>(string[] names)
        where TLevel : LevelXGameXBaseClass, new() where TController : GameControllerBaseClass, new()
    {
        LevelScene scene = new LevelScene();
        GameObject root = new GameObject("Scene");
        // Kept off so that no Awake runs on half-set components. GameControllerBaseClass.Awake
        // writes into bingos, which stays null until it is set below.
        root.SetActive(false);

        GameObject controllerObject = Child(root, "GameController");
        scene.controller = controllerObject.AddComponent<TController>();
        controllerObject.AddComponent<AudioSource>().Play();
        // Start copies timeForGame into the countdown, so TimeInt begins at 60.
        scene.controller.startGameTime = 1;
        scene.controller.timeForGame = 60;
        // FillCombo restarts a 3 second window after each find.
        scene.controller.combos = new CombosInGame { comboTime = 3 };
        scene.controller.items = new ItemsInGame
        {
            item1text = Child(root, "Item1").AddComponent<Text>(),
            item2text = Child(root, "Item2").AddComponent<Text>(),
            item3text = Child(root, "Item3").AddComponent<Text>()
        };
        GameObject bingo = Child(root, "Bingo");
        scene.controller.bingos = new BingosInGame
        {
            bingo = bingo,
            bingoAnimator = bingo.AddComponent<Animator>(),
            bingoMultiplierText = Child(bingo, "Multiplier").AddComponent<Text>()
        };
        scene.controller.hint = Child(root, "ButtonHint");
        scene.controller.menuManager = Child(root, "MenuManager").AddComponent<MenuManager>();

        scene.highScoreMenu = Child(root, "HighScoreMenu");
        // Starts hidden and stays hidden when the root turns on, so its scripts wake only once
        // something shows it.
        scene.highScoreMenu.SetActive(false);
        scene.highScoreMenu.AddComponent<Animator>();
        scene.highScoreScript = scene.highScoreMenu.AddComponent<HighScoreMenu>();
        scene.highScoreScript.gameController = scene.controller;
        scene.highScoreScript.finishHolder = Child(scene.highScoreMenu, "FinishHolder");
        // Stays hidden until FinishHolderInHighScoreMenu shows it along with the points.
        scene.highScoreScript.finishHolder.SetActive(false);
        scene.highScoreScript.pointsText = Child(scene.highScoreMenu, "Points").AddComponent<Text>();
        scene.controller.menus = new MenusInGame { highScoreMenu = scene.highScoreMenu };

        GameObject sounds = Child(root, "SoundManager");
        scene.soundManager = sounds.AddComponent<SoundManager>();
        scene.soundManager.correctSound = Child(sounds, "Correct").AddComponent<AudioSource>();
        scene.soundManager.levelUnlockSound = Child(sounds, "LevelUnlock").AddComponent<AudioSource>();
        scene.soundManager.clickSound = Child(sounds, "Click").AddComponent<AudioSource>();

        scene.background = Child(root, "Background");
        scene.background.transform.position = new Vector3(0, 0, 10);
        // Raycast takes the lowest z first, so hidden objects at z 0 win where they overlap this
        // huge box. A tap anywhere else lands on the background.
        scene.background.AddComponent<Collider2D>().size = new Vector2(100000, 100000);

        // Object i gets x = 20 * (i + 1), so the first is at 20 and the second at 40. With 10 wide
        // boxes they span 15 to 25 and 35 to 45 and never overlap. Each collider starts off until
        // EnableCollider turns it on for a listed word.
        scene.hiddenObjects = names.Select((name, i) =>
        {
            GameObject hiddenObject = Child(root, name);
            hiddenObject.transform.position = new Vector3(20 * (i + 1), 0, 0);
            hiddenObject.AddComponent<HiddenObject>().hiddenObjectName = name;
            Collider2D collider = hiddenObject.AddComponent<Collider2D>();
            collider.size = new Vector2(10, 10);
            collider.enabled = false;
            GameObject animationHolder = Child(hiddenObject, "AnimationHolder");
            animationHolder.AddComponent<Animation>();
            Child(animationHolder, "Pivot").transform.position = new Vector3(20 * (i + 1), 5, 0);
            return hiddenObject;
        }).ToArray();
        scene.controller.hiddenObjectsInThisGame = scene.hiddenObjects;

        // Added last, with its references set, before activation wakes it.
        scene.level = Child(root, "Level").AddComponent<TLevel>();
        scene.level.gameController = scene.controller;
        scene.level.highScoreScript = scene.highScoreScript;

        // Wakes every component under the root except those below the inactive high score menu.
        root.SetActive(true);
        return scene;
    }

    /// <summary>
    /// Empty texts are dropped, because ChangeObjectInList writes an empty string once no words
    /// remain. For example, the texts Clock, empty and Donut give [Clock, Donut].
    /// </summary>
    public string[] ListedWords()
    {
        ItemsInGame items = controller.items;
        return new[] { items.item1text.text, items.item2text.text, items.item3text.text }
            .Where(word => !string.IsNullOrEmpty(word)).ToArray();
    }

    /// The object that shows the word: the one of that name, else the one that holds the word.
    public GameObject ObjectFor(string word)
    {
        // First throws InvalidOperationException when no object matches by either test.
        return hiddenObjects.FirstOrDefault(hiddenObject => hiddenObject.name == word)
            ?? hiddenObjects.First(hiddenObject => hiddenObject.GetComponent<HiddenObject>().translatedWord == word);
    }

    /// Taps the object of the first listed word; gives the word.
    public string FindListed()
    {
        // Throws on an empty list; PlayToWin calls this only when at least one word is listed.
        string word = ListedWords()[0];
        Tap(ObjectFor(word));
        return word;
    }

    /// Finds each listed object in turn until the game is won, telling each word found.
    public void PlayToWin(Action<string> found)
    {
        // Runs only while startGame is true and for at most 1000 steps, so a game that never ends
        // still returns. When no word is listed, it lets one 0.1 frame pass instead of tapping.
        for (int frame = 0; Variables.startGame && frame < 1000; frame++)
        {
            if (ListedWords().Length == 0)
                EngineLoop.Frame(0.1f);
            else
                found(FindListed());
        }
    }

    /// A finger lifts at the object's place for one frame.
    public static void Tap(GameObject target)
    {
        // This camera's ScreenToWorldPoint returns its input unchanged, so a ray cast at this
        // touch meets the object's own collider when that collider is enabled.
        Input.SetTouch(target.transform.position, TouchPhase.Ended);
        EngineLoop.Frame(0.1f);
    }

    public static void Play(float seconds)
    {
        // Runs frames of 0.1 until the float sum reaches seconds. Rounding in the sum can make the
        // count one off, for example 15 or 16 frames for 1.5.
        for (float played = 0; played < seconds; played += 0.1f)
            EngineLoop.Frame(0.1f);
    }
}
