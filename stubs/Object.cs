// Stand-in for the Unity engine: scene objects and their components, with only the members that the
// game's scripts and its host call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>Puts a copy of a prefab or scene object, with its children and components, into the scene.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Engine.Copy((GameObject)original, position, rotation);
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0);
        }

        /// <summary>Destroys the object at the end of the frame in which the delay has run out.</summary>
        public static void Destroy(Object obj, float t)
        {
            Engine.Destroys.Add((obj, Time.time + t));
        }

        internal Object Clone()
        {
            return (Object)MemberwiseClone();
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";

        public bool active = true;

        internal readonly List<Component> components = new List<Component>();

        public Transform transform { get; }

        /// <summary>A new object joins the scene.</summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.Objects.Add(this);
        }

        public void SetActiveRecursively(bool state)
        {
            active = state;
            foreach (Transform child in transform.children) child.gameObject.SetActiveRecursively(state);
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            Engine.Send(component, "Awake");
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>The first active object of the scene with that name, or null.</summary>
        public static GameObject Find(string name)
        {
            return Engine.Objects.FirstOrDefault(o => o.active && o.name == name);
        }

        /// <summary>Calls the method of that name on each behaviour of the object that has it.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component component in components.ToList()) Engine.Send(component, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform => gameObject.transform;

        public AudioSource audio => gameObject.GetComponent<AudioSource>();

        public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();

        public Collider collider => gameObject.GetComponent<Collider>();

        public GUIText guiText => gameObject.GetComponent<GUIText>();

        public ParticleSystem particleSystem => gameObject.GetComponent<ParticleSystem>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public static void print(object message)
        {
            Console.Error.WriteLine(message);
        }

        /// <summary>Runs the routine to its first yield; the frame step resumes it from there.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Resume(this, routine);
        }
    }

    public class Transform : Component
    {
        public Vector3 position;

        public Quaternion rotation = Quaternion.identity;

        public Vector3 localScale = new Vector3(1, 1, 1);

        internal readonly List<Transform> children = new List<Transform>();

        private Transform parentTransform;

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public Vector3 forward => rotation * new Vector3(0, 0, 1);

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }
    }
}
