/*
 * Labels the 42 hidden objects of this scene, indices 0 to 41 of
 * gameController.hiddenObjectsInThisGame, with words from LanguageManager. Before that it records
 * the scene's two level values, and it passes control to the base class Start only at the end. The
 * values written are LEVEL_1 and LEVEL_2. Whatever the base class does with level and levelTA for
 * this game is driven by those two entries, since the class name carries no level information of
 * its own.
 */
using UnityEngine;

/// <summary>
/// Holds no state beyond what it inherits, so changing this scene's words or levels means editing
/// only Start.
/// </summary>
public class Level6GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Unity calls this once on an enabled script before its first Update. Any exception in the
    /// assignment block ends it early and leaves base.Start uncalled.
    /// </summary>
    protected override void Start()
    {
        // These two writes decide which WorldLevels entries this game is tied to: LEVEL_1 for
        // level and LEVEL_2 for levelTA.
        level = Enums.WorldLevels.LEVEL_1;
        levelTA = Enums.WorldLevels.LEVEL_2;

        // Uses balloons, a different LanguageManager field from the balloon used by Level4GameX,
        // Level5GameX, Level7GameX and Level8GameX. The two fields can therefore hold different
        // words.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.balloons;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.skateboard;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.snowboard;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.ToyTrain;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.teddyBear;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.giraffe;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.guitar;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Clew; //ball, clew
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.boot;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.ColoredPencils;
        // Assignments run strictly from index 0 upward. If an element here lacked a HiddenObject
        // component, GetComponent would return null and the throw would stop the loop of lines at
        // that index, leaving every later object with its old word.
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.GoldenWings;
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.trumpet;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.globe;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.trafficCone;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.hammer;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.SkiGoggles; //ski glasses
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.WomansBag; //purse
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.loudspeaker;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.headphones;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.bicycle;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.iceCream;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.securityCamera;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.crown;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.letter;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.iceSkates;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.trafficSign;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.pinecone;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.PartyFlags; //pennants
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.voleyballBall;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.cake;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.SportsHelmet;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.flower;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.gingerbreadMan;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.hamburger;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.bell;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.padlock;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.woodenElephant;
        // gloves here and glove in Level5GameX are separate LanguageManager fields. Choosing one
        // over the other changes only the word shown, while the object itself is still picked
        // purely by index 38.
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.gloves;
        // santasCap is a separate field from SantaHat, which Level5GameX and Level7GameX use, so
        // the same kind of object can be labelled from either.
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.santasCap;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.trophy;
        // Index 41 is the highest written, so the scene list needs at least 42 entries.
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.pipe;

        // Runs after both level fields and all 42 words are set, so the base setup starts from
        // this scene's finished configuration.
        base.Start();
    }
}
