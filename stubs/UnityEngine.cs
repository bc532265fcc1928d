/*
 * Stand-in for the Unity engine, which is not rebuilt here: only the members that the views and
 * the host's part use. GameObjects hold MonoBehaviours and sit in a Transform hierarchy, and
 * FrameLoop runs frames as Unity's player does: Start once for each component not yet started,
 * then Update for all. Awake, Start, Update and OnDestroy are found by name, as Unity finds them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class HideInInspectorAttribute : Attribute
    {
    }

    public class GameObject
    {
        internal static readonly List<GameObject> Live = new List<GameObject>();
        internal readonly List<MonoBehaviour> Components = new List<MonoBehaviour>();

        public string name;
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform(this);
            Live.Add(this);
        }

        public T AddComponent<T>() where T : MonoBehaviour
        {
            return (T) AddComponent(typeof(T));
        }

        public MonoBehaviour AddComponent(Type type)
        {
            var component = (MonoBehaviour) Activator.CreateInstance(type);
            component.gameObject = this;
            Components.Add(component);
            component.Send("Awake");
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            return Components.OfType<T>().FirstOrDefault();
        }

        public static void Destroy(GameObject gameObject)
        {
            if (!Live.Remove(gameObject)) return;
            foreach (Transform child in gameObject.transform)
            {
                Destroy(child.gameObject);
            }
            gameObject.transform.parent = null;
            foreach (var component in gameObject.Components)
            {
                component.Send("OnDestroy");
            }
        }
    }

    public class Transform : IEnumerable
    {
        private readonly List<Transform> _children = new List<Transform>();
        private Transform _parent;

        public readonly GameObject gameObject;

        internal Transform(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }

        public Transform parent
        {
            get { return _parent; }
            set
            {
                if (_parent != null) _parent._children.Remove(this);
                _parent = value;
                if (_parent != null) _parent._children.Add(this);
            }
        }

        public int childCount
        {
            get { return _children.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return _children.ToList().GetEnumerator();
        }
    }

    public class MonoBehaviour
    {
        internal bool Started;

        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        internal void Send(string message)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                var method = type.GetMethod(message, flags, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }

    /// <summary>
    /// The player's loop, for the host's part to call once a frame. Components added during a frame
    /// start on the next one.
    /// </summary>
    public static class FrameLoop
    {
        public static void Run(int frames = 1)
        {
            for (var i = 0; i < frames; i++)
            {
                var components = GameObject.Live.SelectMany(g => g.Components).ToList();
                foreach (var component in components.Where(c => !c.Started))
                {
                    if (!GameObject.Live.Contains(component.gameObject)) continue;
                    component.Started = true;
                    component.Send("Start");
                }
                foreach (var component in components.Where(c => c.Started))
                {
                    if (GameObject.Live.Contains(component.gameObject)) component.Send("Update");
                }
            }
        }

        /// <summary>
        /// Destroys every GameObject, as loading an empty scene does.
        /// </summary>
        public static void Clear()
        {
            foreach (var gameObject in GameObject.Live.ToList())
            {
                GameObject.Destroy(gameObject);
            }
        }
    }
}

namespace UnityEngine.UI
{
}

namespace UnityEngine.EventSystems
{
}
