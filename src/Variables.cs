public class Variables
{
    public static bool startGame = false;
    public static bool isZooming = false;
    public static bool isMovingZoomedImage = false;
    public static bool worldsOn = false;

    // Index 1 is world two: 1 where it is unlocked.
    public static int[] isWorldUnlocked = new int[2];

    public static string loadingSceneString = "Loading";
    public static string menuSceneString = "Menu";
}
