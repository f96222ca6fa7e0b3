// Stand-in for Unity's engine: the scene's objects and components. It draws nothing; a host
// (example/, the tests) plays the Unity player's part and calls the scripts' message methods.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        private bool destroyed;

        /// <summary>
        /// As in Unity, a destroyed object equals null, and `if (obj)` is false for both.
        /// </summary>
        public static implicit operator bool(Object exists) => exists != null;

        public static bool operator ==(Object x, Object y)
        {
            bool xMissing = x is null || x.destroyed;
            bool yMissing = y is null || y.destroyed;
            if (xMissing || yMissing)
            {
                return xMissing && yMissing;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) => !(x == y);

        public override bool Equals(object other) => other is Object otherObject && this == otherObject;

        public override int GetHashCode() => base.GetHashCode();

        public static void Destroy(Object obj)
        {
            if (obj is null)
            {
                return;
            }
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                GameObject.live.Remove(gameObject);
                gameObject.components.ForEach(component => component.destroyed = true);
            }
        }

        /// <summary>
        /// The first component of type T on an object active in the hierarchy, or null.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            return GameObject.live.Where(gameObject => gameObject.activeInHierarchy)
                .SelectMany(gameObject => gameObject.components).OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }

        public Transform parent { get; private set; }

        public void SetParent(Transform newParent) => parent = newParent;
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> live = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            live.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// False when this object or any of its parents is hidden.
        /// </summary>
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Calls the method of that name, public or private, on every MonoBehaviour of this object,
        /// as Unity calls its message methods (Start, Update, OnMouseDown …). A missing receiver is
        /// passed over without a word.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
            {
                var method = behaviour.GetType().GetMethod(methodName,
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, System.Type.EmptyTypes);
                if (method != null)
                {
                    method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
                }
            }
        }
    }
}
