// Stand-in for the Unity engine, which does not run here: objects, components and behaviours.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// An object of the scene; the engine knows every live one.
    /// </summary>
    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.Objects.Add(this);
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Active when it and every parent are active.
        /// </summary>
        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Calls the method on each behaviour of the object that has it.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var b in components.OfType<MonoBehaviour>())
                Engine.Call(b, methodName, value);
        }

        /// <summary>
        /// Find and the tag searches see only objects active in the hierarchy.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Engine.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Engine.Objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return FindGameObjectsWithTag(tag).FirstOrDefault();
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    /// <summary>
    /// The position, the parent and the children in order.
    /// </summary>
    public class Transform : Component
    {
        public Vector3 position;
        public Transform parent { get; private set; }
        readonly List<Transform> children = new List<Transform>();

        public void SetParent(Transform parent)
        {
            this.parent = parent;
            parent.children.Add(this);
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awake, started;

        /// <summary>
        /// Calls the method once time seconds of scaled time have passed.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add((this, methodName, Engine.time + time));
        }

        /// <summary>
        /// Runs the routine to its first yield now, then one step a frame.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
                Engine.coroutines.Add((this, routine));
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }

        /// <summary>
        /// Keeps a root object and its children through later scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(GameObject target)
        {
            target.kept = true;
        }
    }

    public class Collider : Component
    {
    }

    public class AudioSource : Component
    {
        /// <summary>
        /// No sound device here: one line names the object that plays.
        /// </summary>
        public void Play()
        {
            Console.WriteLine("sound: " + gameObject.name);
        }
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

        /// <summary>
        /// Turns a toward b through the angle between them, t clamped to 0..1, while the length goes
        /// linearly from a's to b's.
        /// </summary>
        public static Vector3 Slerp(Vector3 a, Vector3 b, float t)
        {
            t = Math.Clamp(t, 0, 1);
            double lengthA = Math.Sqrt(a.x * a.x + a.y * a.y + a.z * a.z);
            double lengthB = Math.Sqrt(b.x * b.x + b.y * b.y + b.z * b.z);
            double angle = Math.Acos(Math.Clamp((a.x * b.x + a.y * b.y + a.z * b.z) / (lengthA * lengthB), -1, 1));
            // A zero vector, or one in line with the other, has no plane to turn in: go straight.
            if (double.IsNaN(angle) || Math.Sin(angle) < 1e-6)
                return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
            double length = lengthA + (lengthB - lengthA) * t;
            double wa = Math.Sin((1 - t) * angle) / Math.Sin(angle) / lengthA * length;
            double wb = Math.Sin(t * angle) / Math.Sin(angle) / lengthB * length;
            return new Vector3((float)(a.x * wa + b.x * wb), (float)(a.y * wa + b.y * wb), (float)(a.z * wa + b.z * wb));
        }
    }
}
