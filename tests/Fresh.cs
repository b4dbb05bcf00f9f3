using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game keeps its state in statics, as Unity games do: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// A clean start: a new scene, the game's settings as at its first launch, nothing saved.
static class Fresh
{
    static readonly Dictionary<FieldInfo, object> firstLaunch = typeof(GeneralSettings).GetFields()
        .Concat(typeof(Variables).GetFields()).Concat(typeof(LanguageManager).GetFields())
        .ToDictionary(field => field, field => Copy(field.GetValue(null)));

    static object Copy(object value) =>
        value is Array array ? array.Clone() : value is List<string> list ? new List<string>(list) : value;

    public static void Scene(string sceneName)
    {
        SceneManager.LoadScene(sceneName);
        foreach (KeyValuePair<FieldInfo, object> setting in firstLaunch)
            setting.Key.SetValue(null, Copy(setting.Value));
        PlayerPrefs.DeleteAll();
    }
}
