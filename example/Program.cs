/*
 * Plays one Level 2 game through the built scene and prints each step. It shows the first listed
 * words, a miss on the background, and every find with its running points and multiplier text.
 * After two more seconds it prints the saved PlayerPrefs values and what the high score menu
 * shows.
 */
using System;
using System.Linq;
using UnityEngine;

/// The start: plays Level 2's first game of world one to its win and prints what happens.
public class Program
{
    /// The hidden objects of Level 2, in the order that GameControllerLevel2 lists them.
    public static readonly string[] levelTwoObjects =
    {
        "Lizard", "Trophy", "Rugby Ball", "Clock", "Headphones", "Dart Board", "Wooden Duck", "Armillary Sphere",
        "Donut", "Record", "Laptop", "Life Ring", "Scroll", "Toy Car", "Pepper Mill", "Juice", "Disco Ball",
        "Horseshoe", "French Fries", "Billiard Ball", "Ski Goggles", "Cocktail", "Flamingo", "Mushrooms",
        "Snow Globe", "Milkshake", "Rocket", "Ribbon", "Gingerbread Man", "Megaphone", "Sunglasses", "Camera",
        "Clew", "Yo Yo", "Tennis Racket", "Candy Cane", "Anchor", "Moth", "Blender", "Piggy Bank", "Croissant", "Screw"
    };

    public static void Main()
    {
        // These indices are zero-based: world 0 is world one and level 1 is Level 2, just as
        // Enums.WorldLevels.LEVEL_2 is 1.
        GeneralSettings.currentWorld = 0;
        GeneralSettings.currentLevel = 1;
        LevelScene scene = LevelScene.Build<Level2GameX, GameControllerLevel2>(levelTwoObjects);
        GameControllerBaseClass controller = scene.controller;

        // Plays for longer than the startGameTime of 1 that Build sets, before the list is read.
        LevelScene.Play(1.5f);
        Console.WriteLine("Find: " + string.Join(", ", scene.ListedWords()));

        // Only the background holds the point (0, 0), since the nearest hidden object's box begins
        // at x 15.
        LevelScene.Tap(scene.background);
        Console.WriteLine("Missed on the background: wrong answers " + controller.wrongAnswers);

        scene.PlayToWin(word => Console.WriteLine("Found " + word + ": " + controller.pointsSum + " points, "
            + controller.bingos.bingoMultiplierText.text));
        Console.WriteLine("Won: " + controller.numberOfHiddenObjects + " objects found");

        LevelScene.Play(2);
        Console.WriteLine("Saved: levelTwoGameNumber " + PlayerPrefs.GetInt("levelTwoGameNumber", 0)
            + ", pointsInLevelTwo " + PlayerPrefs.GetInt("pointsInLevelTwo", 0)
            + ", coins " + PlayerPrefs.GetInt("coins", 0));
        Console.WriteLine("High score menu shows " + scene.highScoreScript.pointsText.text + " points; level "
            + (scene.level.gameObject.activeSelf ? "still active" : "closed"));
    }
}
