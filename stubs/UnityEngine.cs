// A plain stand-in for the Unity engine, the scripts' host: only the members that src/ and the example call.
using System.Collections.Generic;

namespace UnityEngine {
    public class Component {}

    public class MonoBehaviour : Component {}

    public class GameObject {
        static readonly List<GameObject> created = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";

        public GameObject() { created.Add(this); }

        /// <summary>
        /// Only constructs and stores the component, unlike Unity, which also links it to its
        /// GameObject and calls Awake.
        /// </summary>
        public T AddComponent<T>() where T : Component, new() {
            T component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component {
            foreach (Component component in components) {
                if (component is T found) { return found; }
            }
            return null;
        }

        /// <summary>
        /// Accepts any string and keeps every object ever constructed, unlike Unity, which throws
        /// for an undefined tag and skips inactive objects.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) {
            return created.FindAll(obj => obj.tag == tag).ToArray();
        }
    }

    public struct Vector2 {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static Vector2 up { get { return new Vector2(0f, 1f); } }
        public static Vector2 right { get { return new Vector2(1f, 0f); } }
        public static Vector2 zero { get { return new Vector2(0f, 0f); } }

        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public static Vector2 operator -(Vector2 a) { return new Vector2(-a.x, -a.y); }
    }

    public static class Mathf {
        public static float Clamp(float value, float min, float max) {
            return value < min ? min : value > max ? max : value;
        }

        public static float InverseLerp(float a, float b, float value) {
            return a == b ? 0f : Clamp((value - a) / (b - a), 0f, 1f);
        }
    }

    public class GUIStyle {
        public int fontSize;

        public GUIStyle() {}

        public GUIStyle(GUIStyle other) { fontSize = other.fontSize; }
    }
}

namespace UnityEngine.Events {
    public delegate void UnityAction();

    public class UnityEvent {
        UnityAction calls;

        public void AddListener(UnityAction call) { calls += call; }

        public void Invoke() { calls?.Invoke(); }
    }
}
