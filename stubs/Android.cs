// Stand-in for the Android device that the Unity engine (UnityEngine) and the AndroidNativeFunctions
// plug-in reach: each call is written through Debug.Log, a runnable handed over runs at once (as
// runOnUiThread would run it), and an answer is the type's default (the device tells nothing).
using System;
using System.Linq;
using UnityEngine;

namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();

    public class AndroidJavaObject : IDisposable
    {
        private readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            Debug.Log("Android: " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
            foreach (AndroidJavaRunnable runnable in args.OfType<AndroidJavaRunnable>())
                runnable();
        }

        public T Call<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            return default(T);
        }

        public void Dispose() { }
    }
}

// Stand-in for the AndroidNativeFunctions plug-in on a device with API level 28.
public static class AndroidNativeFunctions
{
    public class DeviceInfo
    {
        public int SDK;
    }

    public static AndroidJavaObject currentActivity { get; } = new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity");

    public static void ShowToast(string message)
    {
        Debug.Log("Toast: " + message);
    }

    public static DeviceInfo GetDeviceInfo()
    {
        return new DeviceInfo { SDK = 28 };
    }
}
