/*
 * Assigns words to the 43 hidden objects of this scene: indices 0 to 42 of
 * gameController.hiddenObjectsInThisGame each get a LanguageManager field written into their
 * HiddenObject component. Before that, Start sets level to LEVEL_2_TA and levelTA to LEVEL_3, and
 * after the last word it calls the base class Start. Object and word are matched only by position,
 * so reordering the scene list without reordering these lines gives objects the wrong names.
 */
using UnityEngine;

/// <summary>
/// Carries no fields of its own. Its whole effect is the set of values written in Start before the
/// inherited setup runs.
/// </summary>
public class Level7GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Invoked once by Unity before the first frame. The three phases (level fields, words, base
    /// call) must keep this order for base.Start to see the finished values.
    /// </summary>
    protected override void Start()
    {
        // level receives LEVEL_2_TA and levelTA receives LEVEL_3. Both are set before the list is
        // touched.
        level = Enums.WorldLevels.LEVEL_2_TA;
        levelTA = Enums.WorldLevels.LEVEL_3;

        // Index 0 takes trebleClef. As on every line, the element must have a HiddenObject
        // component, or GetComponent yields null and the assignment throws.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.trebleClef;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.plushBunny;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.OwlFigurine;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.monkeyWrench;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.ToyHorse;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.crown;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.flag;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.ColoredPencils;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.snowboard;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.giraffe;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.guitar;
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.LifeRing;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.sledge;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.anchor;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.hamburger;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.rooster;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.FireHydrant;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.discoball; //disco Ball
        // Clew is reused across scenes: at 9 in Level5GameX, at 8 in Level6GameX and at 19 here. A
        // change to that one field relabels all three objects.
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Clew;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.pipe;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.iceCream;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.boot;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.letter;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.voleyballBall;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.binoculars;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.loudspeaker;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.PlushZebra;
        // teddyBear is the same field Level4GameX uses at 30, Level5GameX at 36 and Level6GameX at
        // 5.
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.teddyBear; //plushbear
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.bell;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.skateboard;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.flamingo;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.MusicalNote;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.feather;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.crystal;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.Maracas; //maracas
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.PlushBird; //plushStork
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.trumpet;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.SantaHat;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.topHat;
        // cameraHO and the photoCamera used by Level8GameX are distinct LanguageManager fields, so
        // the two camera objects can be labelled differently.
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.cameraHO;
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.sailingShip;
        // Index 42 is the last one written, so the list must have at least 43 elements. Any
        // element beyond it keeps its previous translatedWord.
        gameController.hiddenObjectsInThisGame[42].GetComponent<HiddenObject>().translatedWord = LanguageManager.balloon;

        // Reached only after all 43 assignments succeed. Calling it earlier would run the base
        // setup while the words still held their earlier values.
        base.Start();
    }
}
