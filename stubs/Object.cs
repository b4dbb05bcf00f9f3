// Stand-in for the Unity engine (UnityEngine): a plain replacement of the objects, components and
// transforms that the game's scripts call, not the engine itself. Objects live in one scene list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static void DestroyImmediate(Object target)
        {
            target.destroyed = true;
            if (target is GameObject gameObject)
            {
                GameObject.scene.Remove(gameObject);
                foreach (Transform child in gameObject.transform.children.ToList())
                    DestroyImmediate(child.gameObject);
            }
        }

        /// <summary>
        /// Passing a Component here throws InvalidCastException, whereas Unity keeps that
        /// component's GameObject.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).keptOnLoad = true;
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;

        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; private set; }
        public AudioSource audio => GetComponent<AudioSource>();

        internal bool activeInHierarchy =>
            activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
            AddComponent<Transform>();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
                WakeUp();
        }

        // Awake of each component not yet awake, here and below, once the object is active.
        private void WakeUp()
        {
            if (!activeInHierarchy)
                return;
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
                behaviour.WakeUp();
            foreach (Transform child in transform.children.ToList())
                child.gameObject.WakeUp();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            if (component is Transform newTransform)
            {
                components.Remove(transform);
                transform = newTransform;
            }
            components.Add(component);
            if (component is MonoBehaviour behaviour && activeInHierarchy)
                behaviour.WakeUp();
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T GetComponentInChildren<T>()
        {
            return (T)(object)GetComponentInChildren(typeof(T));
        }

        public Component GetComponentInChildren(Type type)
        {
            Component found = components.FirstOrDefault(type.IsInstanceOfType);
            foreach (Transform child in transform.children)
                found = found ?? child.gameObject.GetComponentInChildren(type);
            return found;
        }

        /// <summary>
        /// An undefined tag gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return scene.FirstOrDefault(gameObject => gameObject.tag == tag && gameObject.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        internal bool running => enabled && gameObject.activeInHierarchy;

        internal void WakeUp()
        {
            if (awoken)
                return;
            awoken = true;
            EngineLoop.Call(this, "Awake");
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineLoop.StartCoroutine(this, routine);
        }
    }

    public class Transform : Component
    {
        private Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        /// <summary>
        /// Setting a parent's position here leaves its children's positions unchanged, whereas
        /// Unity moves children along with their parent.
        /// </summary>
        public Vector3 position { get; set; }

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public Transform Find(string path)
        {
            Transform found = this;
            foreach (string childName in path.Split('/'))
                found = found?.children.FirstOrDefault(child => child.name == childName);
            return found;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition { get; set; }
    }
}
