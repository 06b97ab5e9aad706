// Stand-in for the rest of the Unity engine that the scripts call: values, audio (printed, as
// there is no speaker), the device, saved preferences, the clock and the log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) =>
            new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    // Blank placeholders for the art and sound files.
    public class AudioClip : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class AudioSource : Behaviour
    {
        float level = 1f;

        public bool isPlaying { get; private set; }

        public float volume
        {
            get => level;
            set => level = Math.Clamp(value, 0f, 1f);
        }

        public void Play()
        {
            isPlaying = true;
            Console.WriteLine(gameObject.name + " plays");
        }

        public void Stop()
        {
            isPlaying = false;
            Console.WriteLine(gameObject.name + " stops");
        }

        public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound " + clip.name);
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaLocalAreaNetwork,
    }

    public enum SystemLanguage
    {
        English,
        Japanese,
        Korean,
        ChineseTraditional,
    }

    public static class Application
    {
        static SystemLanguage? language;

        // The host sets it for the device's network.
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        // Taken from the machine's UI culture (LANG) unless the host sets it.
        public static SystemLanguage systemLanguage
        {
            get => language ??= FromCulture(CultureInfo.CurrentUICulture);
            set => language = value;
        }

        static SystemLanguage FromCulture(CultureInfo culture)
        {
            switch (culture.TwoLetterISOLanguageName)
            {
                case "ko": return SystemLanguage.Korean;
                case "ja": return SystemLanguage.Japanese;
                case "zh" when culture.Name == "zh-TW" || culture.Name.StartsWith("zh-Hant"): return SystemLanguage.ChineseTraditional;
                default: return SystemLanguage.English;
            }
        }

        // There is no browser: the address is printed.
        public static void OpenURL(string url) => Console.WriteLine("open " + url);
    }

    // Kept as key=value lines in a plain text file, so a save outlives the process.
    public static class PlayerPrefs
    {
        static string loadedPath;
        static Dictionary<string, int> values;

        public static string path = "PlayerPrefs.txt";

        public static int GetInt(string key) => Values().TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            Values()[key] = value;
            File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
        }

        // The file is read once for each path it is given.
        static Dictionary<string, int> Values()
        {
            if (loadedPath != path)
            {
                values = File.Exists(path)
                    ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
                    : new Dictionary<string, int>();
                loadedPath = path;
            }
            return values;
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }

        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class MultilineAttribute : Attribute
    {
        public MultilineAttribute(int lines)
        {
        }
    }
}
