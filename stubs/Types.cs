// Stand-in for the Unity engine's value types and services that the game's scripts call: vectors,
// Debug, Time, Input, Camera, Physics2D, Random, Application, JsonUtility and WaitForSeconds. Nothing is
// rendered; the host sets the input for the next frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero => new Vector2();

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z = 0f)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero => new Vector3();

        public static float Distance(Vector3 a, Vector3 b) =>
            (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));

        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public enum KeyCode
    {
        None,
        Return
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        static readonly HashSet<int> buttonsDown = new HashSet<int>(), buttonsUp = new HashSet<int>();
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        public static Vector3 mousePosition;

        public static bool GetMouseButtonDown(int button) => buttonsDown.Contains(button);

        public static bool GetMouseButtonUp(int button) => buttonsUp.Contains(button);

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);

        // The host's part: what the player does in the next frame.
        public static void PressMouseButton(int button) => buttonsDown.Add(button);

        public static void ReleaseMouseButton(int button) => buttonsUp.Add(button);

        public static void PressKey(KeyCode key) => keysDown.Add(key);

        internal static void EndFrame()
        {
            buttonsDown.Clear();
            buttonsUp.Clear();
            keysDown.Clear();
        }
    }

    public class Camera : MonoBehaviour
    {
        /// <summary>
        /// Gives the first Camera found, whatever its tag, where Unity gives the camera tagged
        /// MainCamera.
        /// </summary>
        public static Camera main => FindObjectOfType<Camera>();

        // A plain mapping: a hundred screen pixels a world unit, from the camera's position.
        public Vector3 ScreenToWorldPoint(Vector3 position) =>
            new Vector3(transform.position.x + position.x / 100f, transform.position.y + position.y / 100f, position.z);
    }

    public class BoxCollider2D : Component
    {
        public Vector2 size = new Vector2(1f, 1f);

        /// <summary>
        /// Ignores the collider's offset and rotation and the transform's scale, all of which Unity
        /// applies.
        /// </summary>
        internal bool Holds(Vector2 point) =>
            Math.Abs(point.x - transform.position.x) <= size.x / 2 && Math.Abs(point.y - transform.position.y) <= size.y / 2;
    }

    public struct RaycastHit2D
    {
        public Transform transform;
    }

    /// <summary>
    /// The direction is ignored. A hit is the first active box holding the origin, not the first
    /// along a ray as in Unity.
    /// </summary>
    public static class Physics2D
    {
        // Finds the object whose box collider holds the point.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) => new RaycastHit2D
        {
            transform = Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<BoxCollider2D>()
                .FirstOrDefault(box => box.Holds(origin))?.transform
        };
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// The max is never returned here, while Unity's float Range includes it.
        /// </summary>
        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
    }

    public static class Application
    {
        // Set when the player is asked to quit; the process goes on.
        public static bool quitRequested;

        public static string streamingAssetsPath => Path.Combine(AppContext.BaseDirectory, "StreamingAssets");

        public static void Quit() => quitRequested = true;
    }

    public static class JsonUtility
    {
        /// <summary>
        /// Fills public fields and properties only, so private [SerializeField] fields stay unset,
        /// unlike Unity's JsonUtility.
        /// </summary>
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
        public string name { get; internal set; }
    }

    // A load takes effect at the end of the frame: every object not kept by DontDestroyOnLoad goes.
    public static class SceneManager
    {
        static Scene active;
        static Scene? pending;

        public static Scene GetActiveScene() => active;

        /// <summary>
        /// The scene's name stays empty here, while Unity fills it from the build settings.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) => pending = new Scene { buildIndex = sceneBuildIndex, name = "" };

        public static void LoadScene(string sceneName) => pending = new Scene { buildIndex = -1, name = sceneName };

        internal static void EndFrame()
        {
            if (pending == null) return;
            active = pending.Value;
            pending = null;
            Engine.objects.Where(o => !o.transform.root.gameObject.kept).ToList().ForEach(Object.Destroy);
        }

        internal static void Reset()
        {
            active = new Scene { name = "" };
            pending = null;
        }
    }
}
