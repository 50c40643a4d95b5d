// Stand-in for the Unity engine (UnityEngine): only the members that the game's scripts use.
// GameObject.AddComponent runs the new component's Awake() before it returns, as Unity does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

    public struct Vector3 {
        public float x, y, z;

        public Vector3(float x, float y, float z) {
            this.x = x; this.y = y; this.z = z;
        }
    }

    /// <summary>
    /// Transform is a plain class here, while in Unity it is a Component.
    /// </summary>
    public class Transform {
        public Vector3 localPosition;
    }

    public class GameObject {
        private readonly List<Component> listComponent = new List<Component>();

        public Transform transform { get; } = new Transform();

        /// <summary>
        /// Only Awake runs here, while Unity also runs OnEnable on an active component before
        /// AddComponent returns.
        /// </summary>
        public T AddComponent<T>() where T : Component, new() {
            T gc = new T();
            gc.gameObject = this;
            listComponent.Add(gc);
            for (Type t = typeof(T); t != null; t = t.BaseType) {
                MethodInfo mi = t.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (mi != null) { mi.Invoke(gc, null); break; }
            }
            return gc;
        }

        public T GetComponent<T>() where T : Component {
            return (T)listComponent.Find(gc => gc is T);
        }
    }

    public class Component {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : Component {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component {
    }

    public class AudioSource {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute {
    }
}
