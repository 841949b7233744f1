// Stand-in for the Unity engine: Object, GameObject, Component, Transform and MonoBehaviour with
// Unity's semantics for the scene tree, activation, components, messages, Instantiate and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        /// <summary>
        /// Clones a GameObject tree (a loaded prefab or a scene object) into the scene. As in Unity
        /// the clone's components are new instances whose public and [SerializeField] fields are
        /// copied, references into the cloned tree pointing at the clones.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            // Only GameObjects can be cloned here, and any other Object throws
            // InvalidCastException, while Unity also clones a component together with its
            // GameObject.
            GameObject source = (GameObject)original;
            Dictionary<Object, Object> clones = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(source, clones);
            foreach (KeyValuePair<Object, Object> pair in clones)
            {
                if (pair.Key is Component && !(pair.Key is Transform))
                {
                    for (Type type = pair.Key.GetType(); type != typeof(Component); type = type.BaseType)
                    {
                        foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            if (field.IsPublic || field.IsDefined(typeof(SerializeField)))
                            {
                                object value = field.GetValue(pair.Key);
                                Object clone;
                                if (value is Object && clones.TryGetValue((Object)value, out clone))
                                {
                                    value = clone;
                                }
                                // The value is assigned as it is, so a list or array is shared
                                // with the original, where Unity copies serialized collections.
                                // Public [NonSerialized] fields are copied too, which Unity skips.
                                field.SetValue(pair.Value, value);
                            }
                        }
                    }
                }
            }
            copy.name = source.name + "(Clone)";
            copy.isAsset = false;
            Engine.roots.Add(copy);
            Engine.ActivationChanged(copy, copy.activeInHierarchy);
            return copy;
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> clones)
        {
            GameObject copy = new GameObject(source.name, true);
            copy.activeSelf = source.activeSelf;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            clones[source] = copy;
            clones[source.transform] = copy.transform;
            foreach (Component component in source.components.Skip(1))
            {
                clones[component] = copy.AttachComponent(component.GetType());
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CloneTree(child.gameObject, clones);
                childCopy.isAsset = false;
                childCopy.transform.Attach(copy.transform);
            }
            return copy;
        }

        /// <summary>
        /// Destroys a GameObject with its children: disabled first, then OnDestroy for what had
        /// woken.
        /// </summary>
        public static void Destroy(Object obj)
        {
            // Destruction happens at once and only for GameObjects, since a component throws
            // InvalidCastException here. Unity accepts components and destroys at the end of the
            // frame.
            GameObject go = (GameObject)obj;
            if (go == null)
            {
                return;
            }
            if (go.activeInHierarchy)
            {
                Engine.ActivationChanged(go, false);
            }
            foreach (GameObject each in go.transform.Subtree())
            {
                foreach (Component component in each.components.ToArray())
                {
                    Engine.DestroyComponent(component);
                }
                each.destroyed = true;
            }
            go.transform.Attach(null);
            Engine.roots.Remove(go);
        }

        /// <summary>
        /// As in Unity, a destroyed object compares equal to null.
        /// </summary>
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull)
            {
                return aNull && bNull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        /// <summary>
        /// Set on the root of a loaded prefab: it and its children are not in the scene.
        /// </summary>
        internal bool isAsset;

        public GameObject(string name) : this(name, false)
        {
            Engine.roots.Add(this);
        }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            activeSelf = true;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
        }

        public Transform transform { get; private set; }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf { get; internal set; }

        public bool activeInHierarchy
        {
            get
            {
                if (!activeSelf || destroyed)
                {
                    return false;
                }
                Transform parent = transform.parent;
                return parent == null ? !isAsset : parent.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value)
            {
                return;
            }
            bool was = activeInHierarchy;
            activeSelf = value;
            if (was != activeInHierarchy)
            {
                Engine.ActivationChanged(this, !was);
            }
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return (T)(object)component;
                }
            }
            return default(T);
        }

        public T GetComponentInChildren<T>()
        {
            foreach (GameObject each in transform.Subtree())
            {
                if (each.activeInHierarchy)
                {
                    T found = each.GetComponent<T>();
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return default(T);
        }

        public T AddComponent<T>() where T : Component
        {
            T component = (T)AttachComponent(typeof(T));
            if (activeInHierarchy)
            {
                Engine.Enable(component as MonoBehaviour);
            }
            return component;
        }

        internal Component AttachComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls the method of that name on every component of this object that has one.
        /// </summary>
        public void SendMessage(string methodName)
        {
            // A method that no component has is skipped silently, while Unity's SendMessage logs
            // an error for a message without a receiver.
            foreach (Component component in components.ToArray())
            {
                Engine.Call(component, methodName);
            }
        }

        /// <summary>
        /// Finds an active object by its path from a scene root, such as "UI Root/Camera".
        /// </summary>
        public static GameObject Find(string path)
        {
            string[] parts = path.Split(new char[] { '/' }, 2);
            foreach (GameObject root in Engine.roots.ToArray())
            {
                // Only root objects are matched by the first name, so a single name finds just a
                // root, while Unity's Find searches active objects at any depth.
                if (root.name == parts[0])
                {
                    Transform found = parts.Length == 1 ? root.transform : root.transform.Find(parts[1]);
                    if (found != null && found.gameObject.activeInHierarchy)
                    {
                        return found.gameObject;
                    }
                }
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public Vector3 localPosition { get; set; }

        public Vector3 localScale { get; set; } = Vector3.one;

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// The child at a path of names below this one, such as "a/b/c"; inactive ones are found too.
        /// </summary>
        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/'))
            {
                current = current.children.FirstOrDefault(child => child.name == part);
                if (current == null)
                {
                    return null;
                }
            }
            return current;
        }

        public Transform FindChild(string path)
        {
            return Find(path);
        }

        public void SetParent(Transform newParent)
        {
            bool was = gameObject.activeInHierarchy;
            if (parent == null)
            {
                Engine.roots.Remove(gameObject);
            }
            // The local position is kept, as Unity does only with worldPositionStays false, while
            // Unity's default keeps the world position instead.
            Attach(newParent);
            if (newParent == null && !gameObject.isAsset)
            {
                Engine.roots.Add(gameObject);
            }
            if (was != gameObject.activeInHierarchy)
            {
                Engine.ActivationChanged(gameObject, !was);
            }
        }

        internal void Attach(Transform newParent)
        {
            if (parent != null)
            {
                parent.children.Remove(this);
            }
            parent = newParent;
            if (newParent != null)
            {
                newParent.children.Add(this);
            }
        }

        /// <summary>
        /// This object and all below it, parents before children.
        /// </summary>
        internal List<GameObject> Subtree()
        {
            List<GameObject> all = new List<GameObject> { gameObject };
            for (int i = 0; i < all.Count; i++)
            {
                all.AddRange(all[i].transform.children.Select(child => child.gameObject));
            }
            return all;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awake;
        internal bool enabled;
        internal bool started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        /// <summary>
        /// Runs the routine to its first yield now, then one step a frame, from the next frame on,
        /// while this object is active; it stops when the object is disabled.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(routine);
            // Runs even when the GameObject is inactive, where Unity refuses to start the
            // coroutine and logs an error.
            if (routine.MoveNext())
            {
                coroutines.Add(coroutine);
            }
            return coroutine;
        }
    }

    /// <summary>
    /// A running routine; what StartCoroutine returns.
    /// </summary>
    public sealed class Coroutine
    {
        internal readonly IEnumerator routine;
        internal readonly int startFrame = Engine.frameCount;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }
    }
}
