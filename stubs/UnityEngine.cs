// Plain stand-in for the Unity engine, which can't run here: only what this project's code calls.
// It draws nothing, and Resources.Load makes a blank placeholder in place of a prefab.
using System;

namespace UnityEngine
{
    public class Object
    {
        private bool destroyed;

        public virtual string name { get; set; }

        /// <summary>
        /// Copies the component onto a new GameObject of the same name.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Component
        {
            return new GameObject(original.name).Add((T)original.MemberwiseClone());
        }

        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
        }

        /// <summary>
        /// False for null and for a destroyed object, or a component of a destroyed GameObject.
        /// </summary>
        public static implicit operator bool(Object obj)
        {
            return obj is not null && !obj.destroyed && !(obj is Component component && !component.gameObject);
        }
    }

    public class GameObject : Object
    {
        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : Component
        {
            return Add(Activator.CreateInstance<T>());
        }

        internal T Add<T>(T component) where T : Component
        {
            component.gameObject = this;
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public override string name { get => gameObject.name; set => gameObject.name = value; }
    }

    public class MonoBehaviour : Component
    {
    }

    public static class Resources
    {
        /// <summary>
        /// A blank placeholder named after the last part of the path, holding a T.
        /// </summary>
        public static T Load<T>(string path) where T : Component
        {
            return new GameObject(path.Substring(path.LastIndexOf('/') + 1)).AddComponent<T>();
        }
    }
}
