// Stand-in for the Unity engine: the scene, the frame step that a host calls, scene loading, the
// clock, the screen and the input that a host sets for one frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>The objects of the scene, in the order they joined it; prefabs are not here.</summary>
        public static readonly List<GameObject> Objects = new List<GameObject>();

        /// <summary>The builder of each scene that Application.LoadLevel may load, by its name.</summary>
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

        internal static readonly List<(Object obj, float at)> Destroys = new List<(Object, float)>();

        private static readonly List<(MonoBehaviour owner, IEnumerator routine, float at)> routines = new List<(MonoBehaviour, IEnumerator, float)>();

        internal static string pendingLevel;

        /// <summary>Takes the object and its children out of the scene, to be instantiated.</summary>
        public static GameObject Prefab(GameObject original)
        {
            foreach (GameObject o in Tree(original)) Objects.Remove(o);
            return original;
        }

        /// <summary>Clears the scene and builds the one registered under the name.</summary>
        public static void Load(string name)
        {
            Objects.Clear();
            Destroys.Clear();
            routines.Clear();
            pendingLevel = null;
            Application.loadedLevelName = name;
            Scenes[name]();
        }

        /// <summary>
        /// One frame: Start for new behaviours, Update, moving bodies, coroutines, OnGUI, the
        /// destroys that are due, then the level that was asked for. True when a level was loaded.
        /// </summary>
        public static bool Frame()
        {
            Time.time += Time.deltaTime;
            List<MonoBehaviour> behaviours = Live();
            foreach (MonoBehaviour b in behaviours.Where(b => !b.started))
            {
                b.started = true;
                Send(b, "Start");
            }
            foreach (MonoBehaviour b in behaviours.Where(IsLive)) Send(b, "Update");
            foreach (Rigidbody body in Objects.Select(o => o.GetComponent<Rigidbody>()).Where(r => r != null && !r.isKinematic))
                body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
            foreach (var entry in routines.Where(r => r.at <= Time.time).ToList())
            {
                routines.Remove(entry);
                if (Objects.Contains(entry.owner.gameObject) && entry.owner.gameObject.active) Resume(entry.owner, entry.routine);
            }
            GUI.Drawn.Clear();
            foreach (MonoBehaviour b in Live().Where(b => b.started))
            {
                GUIUtility.ScaleAroundPivot(new Vector2(1, 1), Vector2.zero);
                Send(b, "OnGUI");
            }
            foreach (var entry in Destroys.Where(d => d.at <= Time.time).ToList())
            {
                Destroys.Remove(entry);
                if (entry.obj is GameObject gameObject)
                {
                    gameObject.transform.parent = null;
                    foreach (GameObject o in Tree(gameObject)) Objects.Remove(o);
                }
                else if (entry.obj is Component component) component.gameObject.components.Remove(component);
            }
            Input.Touches.Clear();
            Input.Keys.Clear();
            GUI.Click = null;
            if (pendingLevel == null) return false;
            Load(pendingLevel);
            return true;
        }

        internal static void Resume(MonoBehaviour owner, IEnumerator routine)
        {
            if (!routine.MoveNext()) return;
            float wait = routine.Current is WaitForSeconds w ? w.seconds : 0;
            routines.Add((owner, routine, Time.time + wait));
        }

        /// <summary>Calls a message on a behaviour by its name, as the engine finds it, if it has one.</summary>
        internal static void Send(Component target, string message, params object[] args)
        {
            if (!(target is MonoBehaviour)) return;
            MethodInfo method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null);
            method?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        internal static GameObject Copy(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copies = new Dictionary<Object, Object>();
            GameObject root = CopyTree(original, null, copies);
            root.transform.position = position;
            root.transform.rotation = rotation;
            List<MonoBehaviour> behaviours = copies.Values.OfType<MonoBehaviour>().ToList();
            foreach (MonoBehaviour b in behaviours)
                for (Type type = b.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (field.GetValue(b) is Object value && copies.TryGetValue(value, out Object copy)) field.SetValue(b, copy);
            foreach (MonoBehaviour b in behaviours) Send(b, "Awake");
            return root;
        }

        private static GameObject CopyTree(GameObject original, Transform parent, Dictionary<Object, Object> copies)
        {
            var copy = new GameObject(original.name) { tag = original.tag, active = original.active };
            copies[original] = copy;
            copies[original.transform] = copy.transform;
            copy.transform.position = original.transform.position;
            copy.transform.rotation = original.transform.rotation;
            copy.transform.localScale = original.transform.localScale;
            copy.transform.parent = parent;
            foreach (Component component in original.components.Where(c => !(c is Transform)))
            {
                var clone = (Component)component.Clone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour b) b.started = false;
                copy.components.Add(clone);
                copies[component] = clone;
            }
            foreach (Transform child in original.transform.children.ToList()) CopyTree(child.gameObject, copy.transform, copies);
            return copy;
        }

        private static IEnumerable<GameObject> Tree(GameObject root)
        {
            return new[] { root }.Concat(root.transform.children.SelectMany(c => Tree(c.gameObject)));
        }

        private static bool IsLive(MonoBehaviour b)
        {
            return b.enabled && b.gameObject.active && Objects.Contains(b.gameObject);
        }

        private static List<MonoBehaviour> Live()
        {
            return Objects.SelectMany(o => o.components).OfType<MonoBehaviour>().Where(IsLive).ToList();
        }
    }

    public static class Time
    {
        public static float time;

        public static float deltaTime = 0.02f;
    }

    public static class Application
    {
        public static string loadedLevelName;

        /// <summary>The level is loaded at the end of the frame.</summary>
        public static void LoadLevel(string name)
        {
            Engine.pendingLevel = name;
        }
    }

    public static class Screen
    {
        public static int width;

        public static int height;
    }

    public static class Input
    {
        /// <summary>The touches of this frame, set by the host.</summary>
        public static readonly List<Touch> Touches = new List<Touch>();

        /// <summary>The keys pressed in this frame, set by the host.</summary>
        public static readonly HashSet<KeyCode> Keys = new HashSet<KeyCode>();

        public static int touchCount => Touches.Count;

        public static Touch GetTouch(int index)
        {
            return Touches[index];
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return Keys.Contains(key);
        }
    }

    public struct Touch
    {
        /// <summary>In pixels from the bottom-left of the screen.</summary>
        public Vector2 position;

        public TouchPhase phase;
    }

    public enum TouchPhase { Began }

    public enum KeyCode { Escape }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
