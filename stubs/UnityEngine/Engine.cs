// Stand-in for Unity's player loop, which only Unity runs: the host calls Frame for each frame,
// and Reset between tests.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(double due, Action action)> later = new List<(double, Action)>();
        static readonly List<Func<bool>> tweens = new List<Func<bool>>();
        // Each script's Awake, Start, Update and Invoke targets, looked up once.
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static double now;

        // Start once, then Update, of each active and enabled MonoBehaviour; then the tweens,
        // Invoke calls and delayed Destroys that are due.
        public static void Frame(float seconds)
        {
            now += seconds;
            Time.time = (float)now;
            Time.deltaTime = seconds;
            foreach (var behaviour in objects.ToList().SelectMany(o => o.components.ToList()).OfType<MonoBehaviour>())
            {
                if (!behaviour || !behaviour.enabled || !behaviour.gameObject.activeSelf)
                    continue;
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
                Call(behaviour, "Update");
            }
            tweens.RemoveAll(step => step());
            foreach (var item in later.Where(l => l.due <= now).OrderBy(l => l.due).ToList())
            {
                later.Remove(item);
                item.action();
            }
        }

        // Destroys every object, kept ones too, and sets the clock back to 0.
        public static void Reset()
        {
            objects.ToList().ForEach(o => Object.Destroy(o));
            later.Clear();
            tweens.Clear();
            now = 0;
            Time.time = 0f;
        }

        internal static void After(float seconds, Action action) => later.Add((now + seconds, action));

        // The step runs once a frame until it returns true.
        internal static void EachFrame(Func<bool> step) => tweens.Add(step);

        // Unity logs a script's exception and goes on with the frame.
        internal static void Call(Component target, string method)
        {
            var key = (target.GetType(), method);
            if (!methods.TryGetValue(key, out var info))
                methods[key] = info = target is MonoBehaviour
                    ? key.Item1.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
                    : null;
            try
            {
                info?.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }
    }
}
