/// <summary>
/// Prepares the first level. It sets the inherited level to LEVEL_1 and levelTA to the NULL member
/// of Enums.WorldLevels. It then gives each of the 41 entries in
/// gameController.hiddenObjectsInThisGame (indices 0 to 40) its word by copying a LanguageManager
/// static into that object's HiddenObject.translatedWord. Finally it calls the base Start. An
/// object receives its word only through its position in the array, so the scene's ordering of
/// hiddenObjectsInThisGame has to match these indices. Several words used here, such as clock and
/// feather, are also assigned in other levels' setup classes.
/// </summary>
public class Level1GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Overrides the base Start, and Unity runs it once before the first frame update. The array
    /// needs at least 41 entries, each with a HiddenObject component. Otherwise the first bad index
    /// throws and the remaining words and base.Start are skipped. An entry at index 41 or higher is
    /// not touched here.
    /// </summary>
    protected override void Start()
    {
        // LEVEL_1 is stored ahead of base.Start so that the base code sees the correct level when
        // it runs.
        level = Enums.WorldLevels.LEVEL_1;
        // Unlike Levels 2, 3 and 10, which assign a _TA value, this level sets levelTA to NULL, so
        // any code that reads levelTA gets the NULL member here.
        levelTA = Enums.WorldLevels.NULL;

        ///Молоток		
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.hammer;
        ///Мишка		
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.teddyBear;
        ///Шляпы Санта-Клауса		
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.SantaHat;
        ///Кувшин		
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.pitcher;
        ///Игрушечный вертолётик		
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.helicopter;
        ///Леденец		
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.candyCane;
        ///Игрушечная сова	
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.OwlFigurine;
        ///Оригами		
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.origami;
        ///Магнит		
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Magnet;
        ///Перо		
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.feather;
        ///Бинокль		
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.binoculars;
        ///Снежинка		
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Snowflake;
        ///Сердечко		
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.heart;
        ///Лампа		
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.lamp;
        ///Баскетбольный мяч		
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.BasketballBall;
        ///Перьевая ручка		
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.fountainPen;
        ///Флейта		
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.flute;
        ///Чашка кофе		
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.coffeeCup;
        ///Пингвин		
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.penguin;
        ///Мяч для регби		
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.rugbyBall;
        ///Пластиковый цветок		
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.PlasticFlower;
        ///Клюшка для гольфа	
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.golfClub;
        ///Висячий замок		
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.padlock;
        ///Виниловая пластинка		
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.@record;
        ///Ракета		
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.rocket;
        ///Кубик Рубика		
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.rubiksCube;
        ///Оленьи рога		
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.ReindeerAntlers;
        ///Ножницы		
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.scissors;
        /// Письмо		
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.letter;
        ///Часы		
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
        ///Мяч для тенниса		
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.tennisBall;
        ///Ботинки		
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.boots;
        ///Колокольчики		
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.bell;
        ///Бутылка вина		
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.bottleOfWine;
        ///Глобус		
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.globe;
        ///Шар от бильярда		
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.billiardBall;
        ///Памятный кубок		
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.trophy;
        ///Игрушечный паровозик		
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.locomotive;
        ///Карта мира		
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.worldMap;
        ///Санта-Клаус		
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.santaClaus;
        ///Пожарная машина		
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.FireTruck;
        // Runs only once all 41 words and both level fields are set. Anything the base Start does
        // with them uses this level's data. Placing the call earlier would let it run before those
        // values exist.
        base.Start();

    }
}
