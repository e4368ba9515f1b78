// Stand-in for the Unity engine, which can't run here: the objects of a scene, their components and
// the engine's clock, with only the members that the game's scripts and the example host call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Makes a copy named after the original with "(Clone)" added, at that position, with the original's tag and state.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.tag = original.tag;
            copy.transform.position = position;
            copy.SetActive(original.activeSelf);
            return copy;
        }

        /// <summary>
        /// Takes the object out of the scene once the clock has moved on by t seconds.
        /// </summary>
        public static void Destroy(GameObject obj, float t)
        {
            Time.After(t, obj, () => GameObject.scene.Remove(obj));
        }

        /// <summary>
        /// The objects of the scene for typeof(GameObject); else the components of that type on them.
        /// </summary>
        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject obj in GameObject.scene)
            {
                if (type == typeof(GameObject))
                    found.Add(obj);
                else
                    found.AddRange(obj.components.FindAll(type.IsInstanceOfType));
            }
            return found.ToArray();
        }
    }

    public class GameObject : Object
    {
        /// <summary>
        /// The objects of the loaded scene, in the order they were made.
        /// </summary>
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Calls the script's method of that name, public or private, once the clock has moved on
        /// by time seconds.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            Time.After(time, gameObject, () => method.Invoke(this, null));
        }
    }

    /// <summary>
    /// The engine's clock. Timed calls run in order of their time as the host moves the clock on;
    /// one whose object has left the scene is dropped.
    /// </summary>
    public static class Time
    {
        static float now;
        static readonly List<(float due, GameObject owner, Action call)> pending = new List<(float due, GameObject owner, Action call)>();

        internal static void After(float delay, GameObject owner, Action call)
        {
            pending.Add((now + delay, owner, call));
        }

        public static void Advance(float seconds)
        {
            float end = now + seconds;
            while (true)
            {
                int next = -1;
                for (int i = 0; i < pending.Count; i++)
                {
                    if (pending[i].due <= end && (next < 0 || pending[i].due < pending[next].due))
                        next = i;
                }
                if (next < 0)
                    break;
                (float due, GameObject owner, Action call) timed = pending[next];
                pending.RemoveAt(next);
                now = timed.due;
                if (GameObject.scene.Contains(timed.owner))
                    timed.call();
            }
            now = end;
        }
    }
}
