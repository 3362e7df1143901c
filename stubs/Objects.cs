// Stand-in for the Unity engine (not the engine itself): the object, component and scene members
// that the game's scripts call, doing what Unity 4 does with them and nothing more.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        internal virtual bool IsGone => destroyed;

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.IsGone;

        public static bool operator ==(Object a, Object b) =>
            IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);
        public override bool Equals(object other) => other is Object o && this == o;
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>Clones a GameObject with its components (field values copied) into the scene.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = (GameObject)original;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.transform.localScale = source.transform.localScale;
            copy.transform.position = position;
            foreach (var part in source.components.Where(c => c is not Transform))
            {
                var clone = (Component)part.MemberwiseCloneOf();
                clone.gameObject = copy;
                copy.Attach(clone);
            }
            return copy;
        }

        /// <summary>Marks the object; it goes at the end of the frame, as in Unity.</summary>
        public static void Destroy(Object obj)
        {
            if (obj) Host.pendingDestroys.Add(obj);
        }

        internal object MemberwiseCloneOf()
        {
            var clone = (Object)MemberwiseClone();
            clone.destroyed = false;
            return clone;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            if (inScene) Host.objects.Add(this);
        }

        internal void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour && Host.objects.Contains(this))
                Host.behaviours.Add(behaviour);
        }

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            Attach(component);
            return component;
        }

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        public Collider collider => GetComponent<Collider>();
        public Renderer renderer => GetComponent<Renderer>();
        public AudioSource audio => GetComponent<AudioSource>();

        public static GameObject Find(string name) => Host.objects.FirstOrDefault(o => o && o.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        internal override bool IsGone => destroyed || ReferenceEquals(gameObject, null) || gameObject.destroyed;

        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public new string name => gameObject.name;
        public Collider collider => gameObject.collider;
        public Renderer renderer => gameObject.renderer;
        public AudioSource audio => gameObject.audio;
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        Transform parentTransform;
        readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);

        /// <summary>World position: the parent's position plus the local offset (no rotation or scale).</summary>
        public Vector3 position
        {
            get => parentTransform ? parentTransform.position + localPosition : localPosition;
            set => localPosition = parentTransform ? value - parentTransform.position : value;
        }

        public Transform parent
        {
            get => parentTransform;
            set
            {
                var world = position;
                if (parentTransform) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value) value.children.Add(this);
                position = world;
            }
        }

        public int childCount => children.Count(c => c);
        internal IEnumerable<Transform> Children => children;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);

        public Coroutine StartCoroutine(string methodName) =>
            StartCoroutine((IEnumerator)Host.FindMethod(GetType(), methodName).Invoke(this, null));
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal int lastFrame;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    /// <summary>An axis-aligned box about its object; size is set by whoever builds the scene.</summary>
    public class Collider : Component
    {
        public bool isTrigger;
        public Vector3 size = new Vector3(1, 1, 1);

        internal bool Overlaps(Collider other)
        {
            Vector3 a = transform.position, b = other.transform.position;
            return Math.Abs(a.x - b.x) * 2 < size.x + other.size.x
                && Math.Abs(a.y - b.y) * 2 < size.y + other.size.y
                && Math.Abs(a.z - b.z) * 2 < size.z + other.size.z;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class AudioClip : Object
    {
        public AudioClip(string name) => this.name = name;
    }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip) => Host.Print("sound: " + (clip ? clip.name : "(none)"));
    }

    public class Texture : Object { }

    public class Texture2D : Texture
    {
        public Texture2D(string name) => this.name = name;
    }

    public class GUIText : Behaviour
    {
        public string text = "";
    }

    /// <summary>An orthographic camera looking along +z.</summary>
    public class Camera : Behaviour
    {
        public float orthographicSize = 5;

        public static Camera main =>
            Host.objects.Where(o => o && o.tag == "MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c);

        public Ray ScreenPointToRay(Vector3 pixel)
        {
            float unitsPerPixel = orthographicSize * 2 / Screen.height;
            var at = transform.position;
            return new Ray(new Vector3(at.x + (pixel.x - Screen.width / 2f) * unitsPerPixel,
                                       at.y + (pixel.y - Screen.height / 2f) * unitsPerPixel, at.z),
                           new Vector3(0, 0, 1));
        }

        /// <summary>The pixel under a world point, y upward as Input.mousePosition has it.</summary>
        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            float pixelsPerUnit = Screen.height / (orthographicSize * 2);
            var at = transform.position;
            return new Vector3(Screen.width / 2f + (world.x - at.x) * pixelsPerUnit,
                               Screen.height / 2f + (world.y - at.y) * pixelsPerUnit, 0);
        }
    }
}
