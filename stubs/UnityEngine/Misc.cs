// Stands in for Unity's small services: Time, Debug, Application, Screen, SleepTimeout, Input/Touch/KeyCode, Cursor, GUI, the inspector attributes, AndroidJava*, WWW.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        internal static float s_Time, s_DeltaTime = 1f / 60f;
        internal static int s_FrameCount;
        public static float time => s_Time;
        public static float deltaTime => s_DeltaTime;
        public static int frameCount => s_FrameCount;
    }

    // Prints to the console; every line is also kept in history (cleared by EngineHost.Reset).
    public static class Debug
    {
        public static readonly List<string> history = new List<string>();
        static void Write(string line) { history.Add(line); Console.WriteLine(line); }
        public static void Log(object message) { Write(message?.ToString() ?? "Null"); }
        /// <summary>
        /// Warnings and errors get a "Warning: " or "Error: " prefix in the printed and stored line
        /// here; Unity keeps the message text unchanged and marks the level by log type.
        /// </summary>
        public static void LogWarning(object message) { Write("Warning: " + (message?.ToString() ?? "Null")); }
        public static void LogError(object message) { Write("Error: " + (message?.ToString() ?? "Null")); }
        public static void LogException(Exception exception) { Write("Exception: " + exception); }
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;

        // UNITY_DATA_PATH, else the program's folder. Resources/ and StreamingAssets/ sit below it.
        public static string dataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("UNITY_DATA_PATH");
                if (string.IsNullOrEmpty(p)) p = AppContext.BaseDirectory;
                return p.TrimEnd('/', '\\');
            }
        }
        public static string streamingAssetsPath => dataPath + "/StreamingAssets";

        // UNITY_PERSISTENT_DATA_PATH, else ~/.local/share/cage-puzzle (created when missing).
        public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(p))
                    p = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "cage-puzzle");
                Directory.CreateDirectory(p);
                return p;
            }
        }

        public static void Quit() { EngineHost.quitRequested = true; }
        /// <summary>
        /// Only logs the URL; Unity opens it with the system's browser or handler.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
        public static bool CanStreamedLevelBeLoaded(string levelName) => Engine.IsRegistered(levelName);
    }

    // width and height are set by the host (EngineHost.Reset puts back 1280x720).
    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3 }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public Vector2 deltaPosition;
        public TouchPhase phase;
    }

    public enum KeyCode { Escape = 27 }

    // A device stand-in: what the host queued (EngineHost.SetTouches/PressKey) is current during the next Step.
    public static class Input
    {
        internal static Touch[] s_QueuedTouches = new Touch[0];
        internal static readonly List<KeyCode> s_QueuedKeys = new List<KeyCode>();
        static Touch[] s_Touches = new Touch[0];
        static readonly List<KeyCode> s_Keys = new List<KeyCode>();

        public static int touchCount => s_Touches.Length;
        public static Touch GetTouch(int index) => s_Touches[index];
        public static bool GetKeyDown(KeyCode key) => s_Keys.Contains(key);

        internal static void BeginFrame()
        {
            s_Touches = s_QueuedTouches;
            s_QueuedTouches = new Touch[0];
            s_Keys.Clear();
            s_Keys.AddRange(s_QueuedKeys);
            s_QueuedKeys.Clear();
        }
        internal static void EndFrame()
        {
            s_Touches = new Touch[0];
            s_Keys.Clear();
        }
        internal static void Clear()
        {
            EndFrame();
            s_QueuedTouches = new Touch[0];
            s_QueuedKeys.Clear();
        }
    }

    public enum CursorLockMode { None = 0, Confined = 2 }

    public static class Cursor
    {
        public static CursorLockMode lockState { get; set; }
    }

    public static class GUI
    {
        /// <summary>
        /// Draws nothing; Unity draws the label when called from OnGUI.
        /// </summary>
        public static void Label(Rect position, string text) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RangeAttribute : Attribute
    {
        /// <summary>
        /// min and max are dropped; Unity's RangeAttribute keeps them in public min and max fields.
        /// </summary>
        public RangeAttribute(float min, float max) { }
    }

    // No Java here: constructing logs, calls do nothing, statics read as default.
    public class AndroidJavaObject
    {
        public AndroidJavaObject(string className, params object[] args)
        {
            Debug.Log("AndroidJavaObject: " + className + " (no Java runtime)");
        }
        public void Call(string methodName, params object[] args) { }
        public T GetStatic<T>(string fieldName) => default(T);
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    // No network: every request is done at once with an error.
    public class WWW
    {
        public WWW(string url) { }
        public bool isDone => true;
        public string error => "no network";
        public string text => "";
        public Texture2D texture => null;
    }
}
