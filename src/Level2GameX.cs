/// <summary>
/// Prepares the second level. It records LEVEL_2 and LEVEL_2_TA in the inherited level and levelTA
/// fields. Then, for each of the 42 entries in gameController.hiddenObjectsInThisGame (indices 0 to
/// 41), it copies a LanguageManager static into that object's HiddenObject.translatedWord. Last of
/// all it calls the base Start. The pairing of word and object depends only on the index. If the
/// scene's hiddenObjectsInThisGame array is reordered, these assignments must be reordered too, or
/// the objects will carry the wrong names.
/// </summary>
public class Level2GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Unity calls this override once, before the first Update. The array must reach index 41, and
    /// every entry must have a HiddenObject. A short array raises IndexOutOfRangeException. A
    /// missing component makes GetComponent return null, so the assignment raises
    /// NullReferenceException. In both cases the rest of Start, including base.Start, does not run.
    /// Each LanguageManager value is taken once, at this point.
    /// </summary>
    protected override void Start()
    {
        // LEVEL_2 is written before base.Start so that the base reads this level's value instead
        // of an unset one.
        level = Enums.WorldLevels.LEVEL_2;
        // The matching LEVEL_2_TA goes into levelTA, so both fields are set before the base code
        // runs.
        levelTA = Enums.WorldLevels.LEVEL_2_TA;
        ///Ящерица(ГЕКО)		
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.lizard;
        ///Кубок		
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.trophy;
        ///Мяч для регби		
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.rugbyBall;
        ///Часы		
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
        ///Наушники		
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.headphones;
        ///Мишень для дартса( дартс)		
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.dartBoard;
        ///Утка		
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenDuck;
        ///Армиллярная сфера		
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.ArmillarySphere;
        ///Пончик		
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.donut;
        ///Виниловая пластинка		
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.@record;
        ///Ноутбук		
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.laptop;
        ///Спасательный круг		
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.LifeRing;
        ///Свиток		
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.scroll;
        ///Игрушечная машинка		
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.ToyCar;
        ///Перечница		
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.PepperMill;
        ///Сок		
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.juice;
        ///Диско шар		
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.discoball;
        ///Подкова		
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.horseshoe;
        ///Жареная картошка		
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.FrenchFries;
        ///Шар от бильярда		
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.billiardBall;
        ///Горнолыжные очки		
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.SkiGoggles;
        ///Коктейль		
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.cocktail;
        ///Фламинго		
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.flamingo;
        ///Грибы		
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.mushrooms;
        ///Снежный шар		
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.snowGlobe;
        ///Молочный коктейль		
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.milkshake;
        ///Ракета		
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.rocket;
        ///Ленточка		
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.ribbon;
        ///Пряничный человечек		
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.gingerbreadMan;
        ///Мегафон		
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.megaphone;
        ///Солнечные очки		
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.sunglasses;
        ///Фотоаппарат		
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.cameraHO;
        ///Клубок		
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.Clew;
        ///Йо-йо		
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.yoYo;
        ///Теннисная ракетка		
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.tennisRacket;
        ///Леденец		
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.candyCane;
        ///Якорь		
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.anchor;
        ///Мотылек		
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Moth;
        ///Блендер		
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.blender;
        ///Копилка		
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.piggyBank;
        ///Круассан		
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.croissant;
        ///Винт		
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.screw;

        // Comes after every word and both level fields are set, so the base Start works with this
        // level's values. If it were called earlier, it would run while they are still unset.
        base.Start();

    }
}
