/*
 * Static settings shared across scenes for the whole run. They cover the current world and level,
 * per-level arrays for both worlds, key lists, coins, the content server's version marks and
 * addresses, and consent values. They hold only what code assigns, and nothing here resets or
 * saves them.
 */
using System.Collections.Generic;

public class GeneralSettings
{
    public static int currentWorld = 0;
    public static int currentLevel = 0;
    public static int world2CurrentLevel = 0;

    /// <summary>
    /// Each array has ten entries, one per level index. Game numbers start at 1, while points and
    /// stars start at 0.
    /// </summary>
    public static int[] gameNumberInLevel = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
    public static int[] world2GameNumberInLevel = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
    public static int[] points = new int[10];
    public static int[] world2Points = new int[10];
    public static int[] starsWonInLevel = new int[10];
    public static int[] world2StarsWonInLevel = new int[10];
    public static int[] starsInWorld = new int[2];
    public static int numberOfUnlockedLevelInWorldOne;
    public static int numberOfUnlockedLevelInWorldTwo;

    public static List<string> keysToRepeat = new List<string>();
    public static List<string> keysToNotRepeat = new List<string>();
    public static List<string> keysToRepeatWorldTwo = new List<string>();
    public static List<string> keysToNotRepeatWorldTwo = new List<string>();

    public static int coins = 0;
    public static int coinsAddedOnEndOfLevel = 10;
    /// <summary>
    /// Matches the length of the per-level arrays above, so changing this count without resizing
    /// those arrays leaves indexes out of range or unused.
    /// </summary>
    public static int numberOfLevels = 10;

    // Versions read from the content server's versions file; '*' until it is read.
    public static bool versionsFileDownloaded = false;
    /// <summary>
    /// A char holds one character, so each version here is a single character.
    /// </summary>
    public static char scenesVersionFromNet = '*';
    public static char jsonVersionFromNet = '*';
    public static char crossPromoVersionFromNet = '*';
    public static char crossPromoJSONVersionFromNet = '*';

    // The content server; levelDownloadURL takes the level number and ".unity3d".
    public static string levelDownloadURL = "http://localhost:8080/Level";
    public static string linkAndAdsOrderJsonURL = "http://localhost:8080/link_and_ads_order2.json";
    public static string crossPromoJsonURL = "http://localhost:8080/cross_promotion_hidden_objects.json";
    public static string assetBundleCrossPromo = "http://localhost:8080/cp.unity3d";

    public static int consentStatus;
    public static int europeanEconomicArea;
    public static string consentStatusString = "consentStatus";
    public static string europeanEconomicAreaString = "europeanEconomicArea";
}
