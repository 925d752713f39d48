// Stand-in for the Unity engine's objects and player loop. Unity is a whole engine that can't be had
// here, so this plain replacement holds the game objects and runs the scripts' messages (Awake,
// OnEnable, Start, Update, OnMouseDown) and coroutines as the engine would. The host, a test or the
// start, does the rest of the engine's part: Engine.Frame runs one frame, Engine.Clear empties the world.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public string name;

        /// <summary>
        /// Searches every object, inactive ones too, unlike Unity, whose FindObjectOfType skips
        /// inactive objects by default.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object =>
            Engine.objects.SelectMany(o => o.components).OfType<T>().FirstOrDefault();

        public static void DontDestroyOnLoad(Object target) =>
            (target as GameObject ?? ((Component)target).gameObject).kept = true;

        /// <summary>
        /// Destroys at once and sends no OnDisable or OnDestroy. Unity sends those messages and
        /// removes the object only after the current frame's update.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                Engine.objects.Remove(gameObject);
                gameObject.components.ForEach(component => component.destroyed = true);
                gameObject.transform.children.ForEach(child => Destroy(child.gameObject));
            }
            else
            {
                ((Component)obj).gameObject.components.Remove((Component)obj);
            }
        }

        // As in Unity, a destroyed object equals null.
        static bool Gone(Object o) => o is null || o.destroyed;

        public static bool operator ==(Object a, Object b) => Gone(a) || Gone(b) ? Gone(a) && Gone(b) : ReferenceEquals(a, b);

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o && this == o;

        public override int GetHashCode() => base.GetHashCode();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            Engine.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        // On an inactive object, Awake and OnEnable wait until SetActive(true), as in Unity; the host
        // uses that to set what the inspector sets before they run.
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            components.Add(component);
            if (activeSelf && component is MonoBehaviour behaviour)
            {
                behaviour.Enable();
            }
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Turning an object off sends no OnDisable and leaves its children's behaviours running,
        /// unlike Unity.
        /// </summary>
        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            if (value)
            {
                components.OfType<MonoBehaviour>().ToList().ForEach(behaviour => behaviour.Enable());
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>()
        {
            var own = GetComponent<T>();
            return own != null ? own : transform.children.Select(child => child.GetComponentInChildren<T>()).FirstOrDefault(found => found != null);
        }

        public bool CompareTag(string tag) => gameObject.tag == tag;
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        internal Transform parent;
        /// <summary>
        /// A plain world position: a child does not move with its parent, unlike Unity's Transform.
        /// </summary>
        public Vector3 position;

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }

        internal Transform root => parent is null ? this : parent.root;
    }

    public class MonoBehaviour : Component
    {
        bool awoken;
        internal bool started;

        /// <summary>
        /// Returns nothing, unlike Unity's StartCoroutine, which returns a Coroutine.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => Engine.Step(new Engine.Routine { owner = this, body = routine });

        internal void Enable()
        {
            if (!awoken)
            {
                awoken = true;
                Send("Awake");
            }
            Send("OnEnable");
        }

        // Messages are found by name, public or private, as the engine finds them.
        internal object Send(string message)
        {
            var method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            try
            {
                return method?.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        internal bool Running => !destroyed && !gameObject.destroyed && gameObject.activeSelf;
    }

    public static class Engine
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float wait;
            public int frame;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static int frame;

        // One frame: Start for new behaviours, OnMouseDown, Update, coroutines, then a scene load.
        public static void Frame(float deltaTime = 0.02f)
        {
            frame++;
            Time.deltaTime = deltaTime * Time.timeScale;
            foreach (var behaviour in Behaviours().Where(b => !b.started))
            {
                behaviour.started = true;
                if (behaviour.Running && behaviour.Send("Start") is IEnumerator routine)
                {
                    behaviour.StartCoroutine(routine);
                }
            }
            if (Input.GetMouseButtonDown(0) && Camera.main != null)
            {
                var hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                hit.transform?.gameObject.components.OfType<MonoBehaviour>().ToList().ForEach(b => b.Send("OnMouseDown"));
            }
            foreach (var behaviour in Behaviours().Where(b => b.started && b.Running))
            {
                behaviour.Send("Update");
            }
            foreach (var routine in routines.ToList())
            {
                if (!routine.owner.Running)
                {
                    routines.Remove(routine);
                }
                else if (routine.frame < frame && (routine.wait -= Time.deltaTime) <= 0)
                {
                    Step(routine);
                }
            }
            Input.EndFrame();
            SceneManager.EndFrame();
        }

        public static void Clear()
        {
            objects.ToList().ForEach(Object.Destroy);
            routines.Clear();
            Time.timeScale = 1f;
            Input.EndFrame();
            Input.mousePosition = Vector3.zero;
            Application.quitRequested = false;
            SceneManager.Reset();
        }

        static List<MonoBehaviour> Behaviours() =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();

        // Runs a coroutine to its next yield: null waits a frame, WaitForSeconds waits scaled time.
        internal static void Step(Routine routine)
        {
            routines.Remove(routine);
            if (!routine.body.MoveNext()) return;
            routine.wait = routine.body.Current is WaitForSeconds wait ? wait.seconds : 0f;
            routine.frame = frame;
            routines.Add(routine);
        }
    }
}
