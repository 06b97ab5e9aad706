// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements); there is no ad network here. It is
// ready unless a test says otherwise, and Show prints a line.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool ready = true;

        public static bool IsReady() => ready;

        public static void Show() => Console.WriteLine("ad Unity Ads shown");
    }
}
