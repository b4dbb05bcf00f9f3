/*
 * Sets up the hidden-object words for this scene. Start writes LEVEL_3_TA into level and LEVEL_4
 * into levelTA, then gives each of the 42 entries of gameController.hiddenObjectsInThisGame,
 * indices 0 to 41, a word from LanguageManager through its HiddenObject component. It finishes by
 * calling the base class Start. The mapping is positional only, so the scene list's order must
 * match these lines one for one.
 */
using UnityEngine;

/// <summary>
/// Inherits all its state from LevelXGameXBaseClass. This class only supplies the per-scene values.
/// </summary>
public class Level8GameX : LevelXGameXBaseClass {

    /// <summary>
    /// Unity calls this once on an enabled script before its first Update. An exception on any line
    /// below ends it and skips the base call.
    /// </summary>
    protected override void Start()
    {
        // Level values come first so they are in place regardless of how far the word assignments
        // get.
        level = Enums.WorldLevels.LEVEL_3_TA;
        levelTA = Enums.WorldLevels.LEVEL_4;

        // Each line reads element i, fetches its HiddenObject component and overwrites
        // translatedWord. Here index 0 gets balloon. A missing component makes GetComponent return
        // null and the line throw.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.balloon;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.compass;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.MokaPot;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.Thermometer;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.propeller;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenHouse;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.securityCamera;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.radio;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.flute;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.deer;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.tennisBall;
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.handbag;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.DartsArrow;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.paperBoat;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.sunglasses;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.PlushDog;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.snowman;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.gingerbreadMan;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.nutcrackerToy;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.rubberDuck;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.plushBunny;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.anvil;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.bowlingBall; //Bowling Ball
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.Rose;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.rhino;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.OscarStatuette; //Oscar's statue
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.PlasticFlower; //Plastic Flower
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.binoculars;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.AngelOrnaments; //angel ornament
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.chandelier; //chandelier
        // butterfly is shared with Level4GameX, which uses it at index 4. The same LanguageManager
        // field feeds both scenes.
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.butterfly;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.candyCane;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.womansShoe;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.locomotive;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.drill;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.headphones;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.SunburstMirror;
        // bell, not the bells field from Level4GameX. It is also used at 4 in Level5GameX, at 35
        // in Level6GameX and at 29 in Level7GameX.
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.bell;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.rubiksCube;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.corkscrew; //cork screw
        // photoCamera is a different field from the cameraHO used in Level7GameX. Index 41 is the
        // last written, so the list needs at least 42 entries.
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.photoCamera; //polaroid camera

        // Called once every word is assigned, so the base setup starts from this scene's complete
        // list and both level fields.
        base.Start();
    }
}
