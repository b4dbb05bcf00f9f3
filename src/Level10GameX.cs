/// <summary>
/// Prepares one hidden-object level. It sets the inherited level and levelTA values. It then gives
/// each of the 42 entries in gameController.hiddenObjectsInThisGame (indices 0 to 41) a localized
/// word, copied from a static LanguageManager member into that object's
/// HiddenObject.translatedWord. Only after that does it hand over to the base Start. Words are
/// matched to objects purely by array position. The hiddenObjectsInThisGame array set up in the
/// scene must therefore follow the order of these assignments; swapping two entries there would
/// give each object the other's name.
/// </summary>
public class Level10GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Unity calls this once, before the component's first Update. The array must have at least 42
    /// entries, and each entry needs a HiddenObject component. A shorter array throws
    /// IndexOutOfRangeException. A missing component makes GetComponent return null, so the field
    /// write throws NullReferenceException. Either way Start ends before base.Start runs. Each
    /// LanguageManager value is read once, at this moment.
    /// </summary>
    protected override void Start()
    {
        // This level's level value is LEVEL_5_TA. It is stored before base.Start so that the base
        // code reads it rather than an unset field.
        level = Enums.WorldLevels.LEVEL_5_TA;
        // levelTA is LEVEL_10_TA here, so both fields hold _TA members of Enums.WorldLevels.
        // Level1GameX, by contrast, sets levelTA to NULL.
        levelTA = Enums.WorldLevels.LEVEL_10_TA;
        ///Скульптурка		
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.PorcelainDoll;
        ///Кубок		
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.trophy;
        ///Снежинка		
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Snowflake;
        ///Бинокль		
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.binoculars;
        ///Игрушечный олень		
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.PlushDeer;
        ///Виолончэль		
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.cello;
        ///Рулевое колесо		
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.shipsWheel;
        ///Банка джема		
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.jamJar;
        ///Санки		
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.sledge;
        ///Шампанские бокалы		
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.champagneGlasses;
        ///Горнолыжные очки		
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.SkiGoggles;
        ///Граммофон		
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.gramophone;
        ///Скрипичный ключ		
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.trebleClef;
        ///Радиоприёмник		
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.radio;
        ///Кегля		
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.bowlingPin;
        ///Флаги		
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.PartyFlags;
        ///Зонтик		
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.umbrella;
        ///Игрушечная сова		
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.owlToy;
        ///Гамбургер		
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.hamburger;
        ///Клубок		
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Clew;
        ///Дыня		
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.melon;
        ///Яблоки		
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.apples;
        ///Леденец		
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.lollipop;
        ///Дамский ботинок		
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.womansShoe;
        ///Фотоаппарат		
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.cameraHO;
        ///Кубик Рубика		
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.rubiksCube;
        ///Пончики		
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.Donuts;
        ///Перо		
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.feather;
        ///Торт		
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.cake;
        ///Игрушечная машинка		
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.ToyCar;
        ///Портфель		
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Briefcase;
        ///Золотые крылья		
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.GoldenWings;
        ///Усики		
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.moustache;
        ///Ключ		
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.key;
        ///Шары		
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.balloons;
        ///Часы		
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
        ///Цветочное украшение		
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.flowerDecoration;
        ///Пряничный человечек		
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.gingerbreadMan;
        ///Шар от бильярда		
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.billiardBall;
        ///Штопор		
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.corkscrew;
        ///Шляпы Санта-Клауса		
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.SantaHat;
        ///Винт		
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.screw;

        // Sits after every assignment. Whatever the base Start reads from level, levelTA or the
        // words therefore already has this level's values. If the call were moved above the
        // assignments, the base would run while those fields are still unset and the objects still
        // have no words.
        base.Start();
    }
}
