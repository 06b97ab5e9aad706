// Stand-in for the Unity engine's scene objects (UnityEngine.Object, GameObject, components),
// which exist only inside Unity. Engine.cs runs their frames.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        // As in Unity, a destroyed object compares equal to null and converts to false.
        static bool Gone(Object o) => ReferenceEquals(o, null) || o.destroyed;

        public static bool operator ==(Object a, Object b) => Gone(a) || Gone(b) ? Gone(a) && Gone(b) : ReferenceEquals(a, b);

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => !Gone(o);

        public override bool Equals(object o) => ReferenceEquals(this, o);

        public override int GetHashCode() => base.GetHashCode();

        public static Object FindObjectOfType(Type type) =>
            Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.components).FirstOrDefault(type.IsInstanceOfType);

        public static void Destroy(Object obj, float t = 0f)
        {
            if (t > 0f)
            {
                Engine.After(t, () => Destroy(obj));
                return;
            }
            if (!obj)
                return;
            // Destruction takes effect here at once and no OnDestroy is called; Unity defers it to
            // the end of the current frame and calls OnDestroy.
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                Engine.objects.Remove(gameObject);
                gameObject.components.ForEach(c => c.destroyed = true);
            }
            else if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
            }
        }

        // Kept when SceneManager.LoadScene clears the open scene.
        public static void DontDestroyOnLoad(Object obj)
        {
            ((obj as Component)?.gameObject ?? (GameObject)obj).keep = true;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public Transform transform { get; private set; }

        public GameObject gameObject => this;

        /// <summary>
        /// Only the flag changes here; Unity also calls OnEnable or OnDisable on the object's
        /// behaviours.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        // Awake runs at once. A RectTransform, added for a UI object, takes the plain Transform's place.
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            if (component is Transform added)
            {
                components.Remove(transform);
                transform = added;
            }
            components.Add(component);
            // Awake runs here even on an inactive object; Unity waits until the object becomes
            // active.
            Engine.Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Calls this behaviour's method of that name, private ones too, once the time has passed.
        public void Invoke(string methodName, float time)
        {
            Engine.After(time, () =>
            {
                if (this)
                    Engine.Call(this, methodName);
            });
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition { get; set; }
    }

    public class RectTransform : Transform
    {
    }
}
