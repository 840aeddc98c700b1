// Stand-in for the Unity engine: only the members the game's scripts call, so they build and run here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public static class PlayerPrefs
    {
        static Dictionary<string, object> keys = new Dictionary<string, object>();

        public static int GetInt(string key) { return keys.TryGetValue(key, out var value) && value is int number ? number : 0; }
        public static void SetInt(string key, int value) { keys[key] = value; }
        public static void SetString(string key, string value) { keys[key] = value; }
    }

    public class WaitForSeconds
    {
        /// <summary>
        /// The seconds are ignored, so yielding this never pauses, unlike Unity, where it waits
        /// that long.
        /// </summary>
        public WaitForSeconds(float seconds) { }
    }

    public static class Application
    {
        public static string loadedLevelName;

        public static void LoadLevel(string name)
        {
            Console.WriteLine("LoadLevel " + name);
            loadedLevelName = name;
        }
    }
}

namespace UnityEngine.UI { }
