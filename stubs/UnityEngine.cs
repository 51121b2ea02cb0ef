// Stand-in for the Unity engine (the engine is not rebuilt): only the members the scripts call, each
// doing its plain work, and in Engine, Resources.Register and Input.SetTouches the few members that a
// host calls to play the engine's part: a scene, frames and touches.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Copies a GameObject with copies of its components; the copy's behaviours get Awake at once.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject();
            copy.layer = source.layer;
            copy.SetActive(source.activeSelf);
            foreach (Component component in source.components)
            {
                copy.Add((Component)component.MemberwiseClone());
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.transform.parent = null;
            copy.components.ForEach(component => Engine.Awake(component as MonoBehaviour));
            return copy;
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        public Transform transform;
        public int layer;

        public GameObject()
        {
            AddComponent<Transform>();
        }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// A behaviour added here is in the scene: it gets Awake at the next frame.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            return (T)Add(new T());
        }

        internal Component Add(Component component)
        {
            component.gameObject = this;
            if (component is Transform newTransform)
            {
                components.Remove(transform);
                transform = newTransform;
            }
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Engine.scene.Add(behaviour);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return (T)(object)components.Find(component => component is T);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get
            {
                return gameObject.transform;
            }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;
        public Transform parent;
    }

    /// <summary>
    /// A rectangle on the screen, sizeDelta wide and high around its position.
    /// </summary>
    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Runs the routine to its first yield; each yield resumes at the next frame.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                Engine.coroutines.Add(routine);
            }
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            return new T();
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main = new Camera();

        /// <summary>
        /// The camera looks straight down on the board: a world point's x and y are its screen point.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return new Vector3(position.x, position.y, 0f);
        }
    }

    /// <summary>
    /// The engine's part: the scene's behaviours and coroutines, and the frames that run them.
    /// </summary>
    public static class Engine
    {
        internal static List<MonoBehaviour> scene = new List<MonoBehaviour>();
        internal static List<IEnumerator> coroutines = new List<IEnumerator>();
        static HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>();
        static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

        /// <summary>
        /// Empties the scene, the prefabs and the touches, as loading a new scene would.
        /// </summary>
        public static void NewScene()
        {
            scene.Clear();
            coroutines.Clear();
            awoken.Clear();
            started.Clear();
            Resources.prefabs.Clear();
            Input.SetTouches();
        }

        /// <summary>
        /// One frame: Awake once for each new behaviour, then Start once, then Update, then the
        /// coroutines that were waiting when the frame began.
        /// </summary>
        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            IEnumerator[] waiting = coroutines.ToArray();
            List<MonoBehaviour> active = scene.FindAll(behaviour => behaviour.gameObject.activeSelf);
            active.ForEach(Awake);
            active.FindAll(started.Add).ForEach(behaviour => Call(behaviour, "Start"));
            active.ForEach(behaviour => Call(behaviour, "Update"));
            foreach (IEnumerator routine in waiting)
            {
                if (!routine.MoveNext())
                {
                    coroutines.Remove(routine);
                }
            }
        }

        internal static void Awake(MonoBehaviour behaviour)
        {
            if (behaviour != null && awoken.Add(behaviour))
            {
                Call(behaviour, "Awake");
            }
        }

        static void Call(MonoBehaviour behaviour, string method)
        {
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public static class Resources
    {
        internal static Dictionary<string, Object> prefabs = new Dictionary<string, Object>();

        /// <summary>
        /// Host member: the prefab leaves the scene and Load finds it under path.
        /// </summary>
        public static void Register(string path, GameObject prefab)
        {
            Engine.scene.RemoveAll(behaviour => behaviour.gameObject == prefab);
            prefabs[path] = prefab;
        }

        public static Object Load(string path, Type type)
        {
            Object prefab;
            return prefabs.TryGetValue(path, out prefab) && type.IsInstanceOfType(prefab) ? prefab : null;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public struct Touch
    {
        public Vector2 position;
        public int fingerId;
    }

    public static class Input
    {
        static Touch[] touches = new Touch[0];

        public static int touchCount
        {
            get
            {
                return touches.Length;
            }
        }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        /// <summary>
        /// Host member: the touches on the screen from now on.
        /// </summary>
        public static void SetTouches(params Touch[] newTouches)
        {
            touches = newTouches;
        }
    }

    public static class RectTransformUtility
    {
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            return Math.Abs(screenPoint.x - rect.position.x) <= rect.sizeDelta.x / 2f && Math.Abs(screenPoint.y - rect.position.y) <= rect.sizeDelta.y / 2f;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public class WaitForEndOfFrame
    {
    }

    public struct Quaternion
    {
    }

    public struct Color
    {
        public float r, g, b, a;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0f);
        }

        public static implicit operator Vector2(Vector3 v)
        {
            return new Vector2(v.x, v.y);
        }

        public static bool operator ==(Vector2 a, Vector2 b)
        {
            return a.x == b.x && a.y == b.y;
        }

        public static bool operator !=(Vector2 a, Vector2 b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Vector2 && this == (Vector2)other;
        }

        public override int GetHashCode()
        {
            return x.GetHashCode() ^ y.GetHashCode();
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ")";
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Color color;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
        public int pointerId;
        public Camera pressEventCamera;
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IBeginDragHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }
}
