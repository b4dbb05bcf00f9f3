/// <summary>
/// Prepares the third level. It puts LEVEL_3 and LEVEL_3_TA into the inherited level and levelTA
/// fields. Each of the 42 entries in gameController.hiddenObjectsInThisGame (indices 0 to 41) then
/// gets a word, copied from a LanguageManager static into its HiddenObject.translatedWord. The base
/// Start is called only after all of that. Objects are matched to words solely by their position in
/// the array, so the scene's array order must match these indices. A swap there would show each
/// object under another object's name.
/// </summary>
public class Level3GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Unity invokes this override once, before the component's first Update.
    /// hiddenObjectsInThisGame needs at least 42 entries, each carrying a HiddenObject component. A
    /// missing entry throws IndexOutOfRangeException. A missing component leaves GetComponent
    /// returning null, and the field write then throws NullReferenceException. Either failure ends
    /// Start before the base runs. The words are read from LanguageManager once, here.
    /// </summary>
    protected override void Start()
    {
        // LEVEL_3 is assigned first so that it is in place when base.Start runs.
        level = Enums.WorldLevels.LEVEL_3;
        // levelTA gets the matching LEVEL_3_TA, the same pattern as Level2GameX.
        levelTA = Enums.WorldLevels.LEVEL_3_TA;


        ///Молочный коктейль		
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.milkshake;
        ///Бинокль		
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.binoculars;
        ///Часы		
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
        ///Чемодан		
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.suitcase;
        ///Виолончель		
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.cello;
        ///Фотоаппарат		
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.cameraHO;
        ///Клубок		
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.Clew;
        ///Яблоки		
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.apples;
        ///Штамп		
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.stamper;
        ///Подарок		
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.present;
        ///Лупа		
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.loupe;
        ///Ремень		
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Belt;
        ///Шляпа Санта-Клауса		
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.SantaHat;
        ///Снеговик		
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.snowman;
        ///Зонтик		
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.umbrella;
        ///Ломтик дыни		
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.melon;
        ///Кегля		
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.bowlingPin;
        ///Компас		
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.compass;
        ///Печатная машинка		
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.typewritter;
        ///Радиоприёмник		
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.radio;
        ///Звёздочка		
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.star;
        ///Кубик Рубика		
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.rubiksCube;
        ///Ботинки		
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.boots;
        ///Шары		
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.balloons;
        ///Пряничный человечек		
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.gingerbreadMan;
        ///Джембе		
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.djembe;
        ///Ленточка		
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.ribbon;
        ///Кусочек торта		
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.pieceOfCake;
        ///Бутылка вина		
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.bottleOfWine;
        ///Чашка кофе		
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.coffeeCup;
        ///Боевой рог		
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.WarHorn;
        ///Колокольчики		
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.bell;
        ///Усики		
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.moustache;
        ///Подкова		
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.horseshoe;
        ///Носок Санты		
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.ChristmasStocking;
        ///Леденец		
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.lollipop;
        ///Шоколад		
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.chocolate;
        ///Скрипичный ключ		
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.trebleClef;
        ///Очки		
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.glasses;
        ///Висячий замок		
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.padlock;
        ///Перо		
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.feather;
        ///Хоккейная перчатка		
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.gloves;

        // Runs last, with both level fields and all 42 words already assigned, so the base Start
        // sees this level's data. Calling it earlier would let it run before those values are set.
        base.Start();

    }
}
