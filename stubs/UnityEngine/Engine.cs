// Stand-in for the Unity engine: the frame loop that the start calls (Unity's player loop), with
// Time, Input, Application and the clipboard (GUIUtility).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        static readonly Dictionary<Tuple<Type, string>, MethodInfo> methods = new Dictionary<Tuple<Type, string>, MethodInfo>();

        public static int frameCount { get; private set; }

        /// <summary>
        /// False once Application.Quit was called.
        /// </summary>
        public static bool running { get; internal set; } = true;

        /// <summary>
        /// One frame: Start for what is new, Update, then one step of each coroutine.
        /// </summary>
        public static void Frame()
        {
            Input.BeginFrame();
            List<MonoBehaviour> behaviours = roots.ToArray()
                .SelectMany(root => root.transform.Subtree())
                .Where(go => go.activeInHierarchy)
                .SelectMany(go => go.components.OfType<MonoBehaviour>())
                .ToList();
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (behaviour.enabled && !behaviour.started && !behaviour.destroyed)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (behaviour.enabled && behaviour.started && !behaviour.destroyed)
                {
                    Call(behaviour, "Update");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                foreach (Coroutine coroutine in behaviour.coroutines.ToArray())
                {
                    if (coroutine.startFrame < frameCount && behaviour.enabled && behaviour.coroutines.Contains(coroutine) && !Step(coroutine))
                    {
                        behaviour.coroutines.Remove(coroutine);
                    }
                }
            }
            Input.EndFrame();
            frameCount++;
        }

        /// <summary>
        /// Destroys the whole scene, for a new start in the same process.
        /// </summary>
        public static void Reset()
        {
            foreach (GameObject root in roots.ToArray())
            {
                Object.Destroy(root);
            }
            running = true;
        }

        static bool Step(Coroutine coroutine)
        {
            try
            {
                // The yielded value is ignored, so every yield, a WaitForSeconds included, waits
                // exactly one frame here, while Unity honours the yield instruction.
                return coroutine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogError("Exception: " + e);
                return false;
            }
        }

        internal static void ActivationChanged(GameObject go, bool active)
        {
            foreach (GameObject each in go.transform.Subtree())
            {
                foreach (MonoBehaviour behaviour in each.components.OfType<MonoBehaviour>().ToArray())
                {
                    if (active && each.activeInHierarchy)
                    {
                        Enable(behaviour);
                    }
                    else if (!active)
                    {
                        Disable(behaviour);
                    }
                }
            }
        }

        internal static void Enable(MonoBehaviour behaviour)
        {
            if (behaviour == null)
            {
                return;
            }
            if (!behaviour.awake)
            {
                behaviour.awake = true;
                Call(behaviour, "Awake");
            }
            if (!behaviour.enabled && behaviour.gameObject.activeInHierarchy)
            {
                behaviour.enabled = true;
                Call(behaviour, "OnEnable");
            }
        }

        internal static void Disable(MonoBehaviour behaviour)
        {
            if (behaviour != null && behaviour.enabled)
            {
                behaviour.enabled = false;
                behaviour.coroutines.Clear();
                Call(behaviour, "OnDisable");
            }
        }

        internal static void DestroyComponent(Component component)
        {
            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour != null && behaviour.awake)
            {
                Call(behaviour, "OnDestroy");
            }
            component.destroyed = true;
        }

        /// <summary>
        /// Calls a message method (public or not, without parameters) as Unity does; an exception
        /// is logged and the frame goes on.
        /// </summary>
        internal static void Call(Component target, string name)
        {
            MethodInfo method = FindMethod(target.GetType(), name);
            if (method == null)
            {
                return;
            }
            try
            {
                // The return value is dropped, so a Start or other message written as an
                // IEnumerator never runs its body here, where Unity would start it as a coroutine.
                method.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError("Exception: " + e.InnerException);
            }
        }

        static MethodInfo FindMethod(Type type, string name)
        {
            Tuple<Type, string> key = Tuple.Create(type, name);
            MethodInfo method;
            if (!methods.TryGetValue(key, out method))
            {
                for (Type each = type; method == null && each != typeof(Component); each = each.BaseType)
                {
                    method = each.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                methods[key] = method;
            }
            return method;
        }
    }

    public static class Time
    {
        /// <summary>
        /// Each frame is one thirtieth of a second.
        /// </summary>
        public static float deltaTime
        {
            // Fixed in this stub, unlike Unity, where deltaTime is the measured time of the last
            // frame.
            get { return 1f / 30f; }
        }
    }

    public static class Input
    {
        static bool pressNext;
        static bool releaseNext;
        static bool down;
        static bool up;

        public static bool GetMouseButtonDown(int button)
        {
            // Only the left button can be pressed in this stub, while Unity also reports buttons 1
            // and 2.
            return button == 0 && down;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && up;
        }

        /// <summary>
        /// The left button goes down in the next frame.
        /// </summary>
        public static void Press()
        {
            pressNext = true;
        }

        /// <summary>
        /// The left button comes up in the next frame.
        /// </summary>
        public static void Release()
        {
            releaseNext = true;
        }

        internal static void BeginFrame()
        {
            down = pressNext;
            up = releaseNext;
            pressNext = releaseNext = false;
        }

        internal static void EndFrame()
        {
            down = up = false;
        }
    }

    public enum RuntimePlatform
    {
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13
    }

    public static class Application
    {
        /// <summary>
        /// Set by the start; neither Android nor iPhone unless it says so.
        /// </summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;

        public static void OpenURL(string url)
        {
            // Only logs the URL, where Unity opens it.
            Debug.Log("OpenURL " + url);
        }

        public static void Quit()
        {
            Debug.Log("Quit");
            // Only logs and clears running, where Unity ends the application.
            Engine.running = false;
        }
    }

    public static class GUIUtility
    {
        static string copyBuffer = string.Empty;

        public static string systemCopyBuffer
        {
            get { return copyBuffer; }
            set
            {
                // Kept in a static field and logged, where Unity writes the system clipboard.
                copyBuffer = value;
                Debug.Log("Clipboard " + value);
            }
        }
    }
}
