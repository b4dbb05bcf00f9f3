public class Enums
{
    // (int)level indexes the per-level arrays of GeneralSettings. World two's arrays start again at 0, so
    // Levels 6 to 10 take world one's values and names: Level 6 is LEVEL_1, its time attack LEVEL_2.
    public enum WorldLevels
    {
        LEVEL_1, LEVEL_2, LEVEL_2_TA, LEVEL_3, LEVEL_3_TA, LEVEL_4, LEVEL_4_TA, LEVEL_5, LEVEL_5_TA, LEVEL_10_TA, NULL
    }

    public enum TypeOfFilesForDownload
    {
        CROSSPROMO_AB, ADS_JSON, SCENE, CROSSPROMO_JSON
    }
}
