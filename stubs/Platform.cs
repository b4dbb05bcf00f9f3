// Stand-in for the Unity engine (UnityEngine): the device side that the game's scripts call: saved
// preferences (kept in memory), paths, network state, the log and the scene manager.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static string GetString(string key) => GetString(key, string.Empty);
        public static string GetString(string key, string defaultValue) =>
            values.TryGetValue(key, out object value) && value is string text ? text : defaultValue;
        public static int GetInt(string key, int defaultValue) =>
            values.TryGetValue(key, out object value) && value is int number ? number : defaultValue;
        public static void SetString(string key, string value) => values[key] = value;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void Save() { }
        public static void DeleteAll() => values.Clear();
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static string temporaryCachePath { get; set; } =
            Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "hidden-objects-cache")).FullName;

        // The folder the program runs from: it stands for the APK.
        public static string dataPath => AppContext.BaseDirectory.TrimEnd('/', '\\');

        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public static class Resources
    {
        // Nothing is kept besides what the game holds, so there is nothing to unload.
        public static void UnloadUnusedAssets() { }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        private static Scene activeScene = new Scene { name = string.Empty };

        public static Scene GetActiveScene() => activeScene;

        // The scene becomes the active one; every object not marked DontDestroyOnLoad is forgotten.
        public static void LoadScene(string sceneName)
        {
            activeScene = new Scene { name = sceneName };
            foreach (GameObject gameObject in GameObject.scene.Where(gameObject => !gameObject.keptOnLoad).ToList())
                Object.DestroyImmediate(gameObject);
        }
    }
}
