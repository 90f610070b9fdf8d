// Stand-in for the Unity engine, which can't be had here: only the members the game's scripts call,
// plus the host's side (Engine, GameObject.AddComponent/SendMessage/Find) that the example uses to
// build scenes and run frames. Nothing is drawn, there is no physics and no sound.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { A, Space, Escape }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public override string ToString() => $"({x}, {y})";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        /// Moves at most maxDistanceDelta toward target, and returns target itself once within reach.
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
            float distance = MathF.Sqrt(dx * dx + dy * dy + dz * dz);
            if (distance <= maxDistanceDelta)
            {
                return target;
            }
            float step = maxDistanceDelta / distance;
            return new Vector3(current.x + dx * step, current.y + dy * step, current.z + dz * step);
        }
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Quaternion
    {
        public static readonly Quaternion identity = new Quaternion();
    }

    public static class Mathf
    {
        public const float PI = MathF.PI;
        public const float Deg2Rad = MathF.PI / 180;
        public static float Cos(float f) => MathF.Cos(f);
        public static float Sin(float f) => MathF.Sin(f);
        public static int RoundToInt(float f) => (int)MathF.Round(f);
    }

    public static class Time
    {
        /// Every frame the host runs is 1/60 s long.
        public static float deltaTime => 1f / 60;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();
        /// The upper bound is excluded.
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key) => Engine.held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => Engine.pressed.Contains(key);
        public static bool GetKeyUp(KeyCode key) => Engine.released.Contains(key);
    }

    public static class Application
    {
        public static void Quit()
        {
            Engine.quit = true;
            Console.WriteLine("The game quit.");
        }
        /// No browser here: the address is written instead.
        public static void OpenURL(string url) => Console.WriteLine("Open URL: " + url);
    }

    public class Object
    {
        /// Puts a copy of a prefab into the scene. Fields of the copy that pointed at the original
        /// object or its components point at the copy's own.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = new GameObject(original.name) { tag = original.tag };
            copy.transform.localScale = original.transform.localScale;
            copy.transform.eulerAngles = original.transform.eulerAngles;
            copy.transform.position = position;
            var own = new Dictionary<object, object> { [original] = copy, [original.transform] = copy.transform };
            foreach (var component in original.components.Skip(1))
            {
                var clone = component.Copy();
                clone.gameObject = copy;
                copy.components.Add(clone);
                own[component] = clone;
            }
            foreach (var clone in copy.components)
            {
                for (var type = clone.GetType(); type != typeof(Component); type = type.BaseType)
                {
                    foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    {
                        if (field.GetValue(clone) is object value && own.TryGetValue(value, out var mine))
                        {
                            field.SetValue(clone, mine);
                        }
                    }
                }
            }
            return copy;
        }

        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
            {
                Engine.live.Remove(gameObject);
            }
        }

        /// The first component of type T on an active object of the scene.
        public static T FindObjectOfType<T>() where T : Object =>
            Engine.live.Where(g => g.activeSelf).Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);
    }

    public class GameObject : Object
    {
        public string name;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public readonly List<Component> components = new List<Component>();
        public Transform transform { get; }

        /// A new object goes live in the scene, after every object made before it.
        public GameObject(string name)
        {
            this.name = name;
            this.transform = this.AddComponent<Transform>();
            Engine.live.Add(this);
        }

        public void SetActive(bool value) => this.activeSelf = value;
        public T GetComponent<T>() => this.components.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : Component, new() => (T)this.AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            this.components.Add(component);
            return component;
        }

        /// Calls the method, public or not, on every script of this object, if it is active.
        public void SendMessage(string methodName, object value = null)
        {
            if (this.activeSelf)
            {
                foreach (var script in this.components.OfType<MonoBehaviour>().ToList())
                {
                    Engine.Call(script, methodName, value);
                }
            }
        }

        /// The first object of the scene with that name; unlike the engine's, inactive ones too, so
        /// that the host can show them.
        public static GameObject Find(string name) => Engine.live.FirstOrDefault(g => g.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => this.gameObject.transform;
        public string tag => this.gameObject.tag;
        public T GetComponent<T>() => this.gameObject.GetComponent<T>();
        internal Component Copy() => (Component)this.MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        Vector3 angles;
        /// Each angle is kept in 0..360.
        public Vector3 eulerAngles
        {
            get => this.angles;
            set => this.angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
        }
        public void Rotate(float x, float y, float z) =>
            this.eulerAngles = new Vector3(this.angles.x + x, this.angles.y + y, this.angles.z + z);
        static float Wrap(float angle) => (angle % 360 + 360) % 360;
    }

    public class Rigidbody2D : Component
    {
        public bool isKinematic;
        /// The force it was last given; no physics moves the body.
        public Vector2 force;
        public void AddForce(Vector2 force) => this.force = force;
    }

    public class Collider2D : Behaviour { }

    public class TrailRenderer : Component
    {
        public bool enabled = true;
    }

    public class AudioSource : Behaviour
    {
        /// No sound device here.
        public void Play() { }
    }

    public class Camera : Behaviour
    {
        public static Camera main => FindObjectOfType<Camera>();
        public float orthographicSize = 5;
        public float aspect = 16f / 9;
    }

    /// The host's side of the stand-in: the live objects in the order they were made, the keys the
    /// host holds, and the frame step.
    public static class Engine
    {
        public static readonly List<GameObject> live = new List<GameObject>();
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), pressed = new HashSet<KeyCode>(), released = new HashSet<KeyCode>();
        /// Set when the game quits; the host's run ends.
        public static bool quit;

        public static void Press(KeyCode key)
        {
            held.Add(key);
            pressed.Add(key);
        }

        public static void Release(KeyCode key)
        {
            held.Remove(key);
            released.Add(key);
        }

        /// One frame: the scripts of active objects that have not started get Start, then every
        /// started one gets Update, each pass in the order the objects were made.
        public static void Frame()
        {
            foreach (var method in new[] { "Start", "Update" })
            {
                foreach (var gameObject in live.ToList())
                {
                    foreach (var script in gameObject.components.OfType<MonoBehaviour>().ToList())
                    {
                        if (!live.Contains(gameObject) || !gameObject.activeSelf)
                        {
                            break;
                        }
                        if (script.enabled && (method == "Start") != script.started)
                        {
                            script.started = true;
                            Call(script, method);
                        }
                    }
                }
            }
            pressed.Clear();
            released.Clear();
        }

        /// Calls a script's method, as the engine does: an exception is written out and the game goes on.
        internal static void Call(MonoBehaviour script, string methodName, object value = null)
        {
            var method = script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                method?.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine($"{script.GetType().Name}.{methodName}: {e.InnerException}");
            }
        }
    }
}
