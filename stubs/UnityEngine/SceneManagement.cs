// Stand-in for Unity's scene loading (UnityEngine.SceneManagement): the host registers a builder
// for each scene name that makes what the Unity scene would hold.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static Scene active;

        public static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();

        public static Scene GetActiveScene() => active;

        // Destroys the open scene's objects but those given to DontDestroyOnLoad, then builds the named one.
        public static void LoadScene(string sceneName)
        {
            Engine.objects.Where(o => !o.keep).ToList().ForEach(o => Object.Destroy(o));
            active = new Scene { name = sceneName };
            Console.WriteLine("scene " + sceneName);
            builders[sceneName]();
        }
    }
}
