/*
 * Binds each of the 43 hidden objects in the LEVEL_4 scene to the word shown for it. When Unity
 * calls Start, the override first records the two WorldLevels values for this game. It then walks
 * gameController.hiddenObjectsInThisGame from index 0 to 42 and gives each element's HiddenObject
 * component a word taken from LanguageManager. Only after that does it hand control to the base
 * class's Start. The pairing rests entirely on list position, so the scene's object order and
 * these index lines must agree.
 */
using UnityEngine;

/// <summary>
/// Adds no fields of its own. Everything it writes (level, levelTA and the list reached through
/// gameController) is inherited from LevelXGameXBaseClass, and this level differs from the others
/// only in the values set in Start.
/// </summary>
public class Level4GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Unity invokes Start once on an enabled script before its first frame update. Overriding it
    /// puts the level-specific setup ahead of the base version, which is reached explicitly at the
    /// end.
    /// </summary>
    protected override void Start()
    {
        // level and levelTA are written before the word list, so both already hold LEVEL_4 and
        // LEVEL_4_TA by the time base.Start runs.
        level = Enums.WorldLevels.LEVEL_4;
        levelTA = Enums.WorldLevels.LEVEL_4_TA;

        // The element at index 0 must carry a HiddenObject component, because GetComponent returns
        // null otherwise and this assignment throws NullReferenceException. A list shorter than 43
        // entries throws at the first index past its end. Either failure ends Start early and
        // skips base.Start.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.ChristmasStockings;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.guitar;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.birdHouse;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.helicopter;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.butterfly;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.drum;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.BasketballBackboard;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.pumpkin;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.gingerbreadMan;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.Magazines;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.telephone;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Popcorn;
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.deskGlobe;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.penguin;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.iceSkates;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.juice;
        // Words are shared across levels rather than owned by one scene. clock is used here at 16,
        // in Level6GameX at 1, in Level7GameX at 5 and in Level8GameX at 6, so editing that
        // LanguageManager field changes every one of those objects.
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.pineapple;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.balloon;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.owlToy;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.Seaplane;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.ColoredPencils;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.wreath;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.bells;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.scroll;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.scissors;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.tubeOfTempera;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.snowGlobe; //Snow globe
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.ArmillarySphere;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.bicycle;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.teddyBear;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.glasses;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.shipsWheel;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.apple;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.PaperFlowers;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenDuck;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.elephant;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.domino;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.lizard;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.screw;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.hairBrush;
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.candyCane;
        // Highest index written is 42. If the scene list holds more than 43 objects, the extras
        // keep whatever translatedWord they already had, since nothing here touches them.
        gameController.hiddenObjectsInThisGame[42].GetComponent<HiddenObject>().translatedWord = LanguageManager.fishBowl;  //fish tank

        // Called last so the base setup starts from a fully labelled list and both level fields
        // already set. Moving it above the assignments would let it run while every word still
        // held its earlier value.
        base.Start();
    }
}
