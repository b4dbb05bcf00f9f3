/*
 * Gives the LEVEL_5 scene its hidden-object words. Start stores LEVEL_5 and LEVEL_5_TA in the
 * inherited level fields. It then writes a LanguageManager word into the HiddenObject component of
 * each of the 41 entries of gameController.hiddenObjectsInThisGame, indices 0 through 40, and
 * finally calls the base Start. Correctness depends on the scene list being ordered exactly like
 * these lines, because nothing checks that an object's word matches what it depicts.
 */
using UnityEngine;

/// <summary>
/// Shares its base with the other LevelNGameX classes. Only the two level values and the word
/// written at each index differ between them.
/// </summary>
public class Level5GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Runs once when Unity starts the script. base.Start is reached only if every assignment below
    /// succeeds.
    /// </summary>
    protected override void Start()
    {
        // Both level fields are set before any lookup into hiddenObjectsInThisGame, so they are
        // already assigned even if a later line throws.
        level = Enums.WorldLevels.LEVEL_5;
        levelTA = Enums.WorldLevels.LEVEL_5_TA;
        // Each of these lines repeats the same three steps: read element i of the list, fetch its
        // HiddenObject component, and overwrite translatedWord. For index 0 that word is balloon.
        // An element without the component makes GetComponent return null and the line throw.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.balloon;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.pinecone;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.sunflower;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.snowman;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.bell;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.wrench;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.backpack;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.Chimney; //Kominas(Santa's)
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.frog;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.Clew; //kamuolys
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.rocket;
        // iceSkates is also given to index 14 in Level4GameX and index 25 in Level6GameX. The
        // LanguageManager field is shared, while the slot it lands in differs from scene to scene.
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.iceSkates;
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.flag;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.compass;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.birdHouse;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.apple;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.Snowflake; //Sniego dribsnis
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.ChristmasStocking;//koja
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.glove; // biksit, pirstine
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.spoon;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.gear;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.cap;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.SantaHat;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.nutcrackerToy;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.star;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.bowlingPin;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.pumpkin;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.rubberDuck;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.snowboard;
        // candyCane sits at 29 here, at 41 in Level4GameX and at 32 in Level8GameX. Indices are
        // local to each scene's list and carry no meaning across levels.
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.candyCane;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.gingerbreadMan;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.ToyCar;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.umbrella;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.GardenSpade;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.megaphone;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.hockeyStick;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.teddyBear;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.FootballBall;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.lantern;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.Doghouse;
        // Last assignment, at index 40. The list needs at least 41 elements, and any beyond that
        // keep their earlier translatedWord.
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Thermometer; //termometras

        // Deferred until every word is in place so the base setup sees the complete mapping. With
        // 41 entries here, a list of 40 would throw at index 40 and this call would never run.
        base.Start();
    }
}
