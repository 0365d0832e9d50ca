// Stand-in for Unity's runtime services: Time, Application, Debug, Screen, Cursor, PlayerPrefs (kept
// in a file), QualitySettings, RenderSettings, GUI (text recorded, not drawn), legacy Input and the
// Inspector attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Keeps Unity's static services as plain values in memory that Engine.Resetting puts back to
    /// their start values. They differ from Unity in these ways: URLs are recorded rather than
    /// opened, GUI text is recorded rather than drawn, and legacy Input reads Keyboard.current and
    /// Mouse.current, whose controls make up every key it knows.
    /// </summary>
    public static class Time
    {
        public static float deltaTime { get { return Engine.deltaTime; } }
        public static float unscaledDeltaTime { get { return Engine.unscaledDeltaTime; } }
        public static float time { get { return Engine.GameTime; } }
        public static float timeScale { get { return Engine.timeScale; } set { Engine.timeScale = Math.Max(0f, value); } }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;
        public static int targetFrameRate { get; set; } = -1;

        public static void Quit() { Engine.RequestQuit(); }

        /// <summary>
        /// Unity opens the address in the system browser; this stub only appends it to
        /// Engine.OpenedUrls.
        /// </summary>
        public static void OpenURL(string url) { Engine.OpenedUrls.Add(url); }

        internal static void Report(string condition, string stackTrace, LogType type)
        {
            logMessageReceived?.Invoke(condition, stackTrace, type);
        }

        static Application() { Engine.Resetting += () => { logMessageReceived = null; targetFrameRate = -1; }; }
    }

    public static class Debug
    {
        public static void Log(object message) { Write(message == null ? "Null" : message.ToString(), "", LogType.Log); }
        public static void LogWarning(object message) { Write(message == null ? "Null" : message.ToString(), "", LogType.Warning); }
        public static void LogError(object message) { Write(message == null ? "Null" : message.ToString(), "", LogType.Error); }

        public static void LogException(Exception exception)
        {
            Write(exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "", LogType.Exception);
        }

        static void Write(string text, string stackTrace, LogType type)
        {
            Engine.Log.Add(text);
            // Every call from Log, LogWarning or LogError passes an empty stack trace, so
            // logMessageReceived gets "" where Unity supplies one.
            if (type == LogType.Error || type == LogType.Exception) Engine.Errors.Add(text + (stackTrace != "" ? "\n" + stackTrace : ""));
            Application.Report(text, stackTrace, type);
        }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static bool fullScreen { get; set; } = true;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            // The new size shows at once here, while Unity applies a resolution change when the
            // current frame ends.
            Screen.width = width; Screen.height = height; fullScreen = fullscreen;
        }

        static Screen() { Engine.Resetting += () => { width = 1920; height = 1080; fullScreen = true; }; }
    }

    public enum CursorLockMode { None, Locked, Confined }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
        public static CursorLockMode lockState { get; set; }
        static Cursor() { Engine.Resetting += () => { visible = true; lockState = CursorLockMode.None; }; }
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
        public static int qualityLevel { get; private set; }
        /// <summary>
        /// applyExpensiveChanges is ignored, and no quality setting changes with the level.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { qualityLevel = index; }
    }

    public static class RenderSettings
    {
        public static Color ambientLight { get; set; }
        public static bool fog { get; set; }
        public static Color fogColor { get; set; }
        public static float fogDensity { get; set; }
        public static Material skybox { get; set; }

        static RenderSettings()
        {
            Engine.Resetting += () => { ambientLight = default(Color); fog = false; fogColor = default(Color); fogDensity = 0f; skybox = null; };
        }
    }

    /// <summary>Kept in memory and written to PlayerPrefs.txt in Engine.DataPath by Save and on quitting.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;

        static string FilePath { get { return Path.Combine(Engine.DataPath, "PlayerPrefs.txt"); } }

        static PlayerPrefs() { Engine.Resetting += () => values = null; }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                if (File.Exists(FilePath))
                    foreach (string line in File.ReadAllLines(FilePath))
                    {
                        int tab = line.IndexOf('\t');
                        if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1);
                    }
                return values;
            }
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue)
        {
            return Values.TryGetValue(key, out string v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : defaultValue;
        }

        public static float GetFloat(string key) { return GetFloat(key, 0f); }

        public static float GetFloat(string key, float defaultValue)
        {
            return Values.TryGetValue(key, out string v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : defaultValue;
        }

        public static void SetInt(string key, int value) { Values[key] = value.ToString(CultureInfo.InvariantCulture); }

        public static void SetFloat(string key, float value) { Values[key] = value.ToString("R", CultureInfo.InvariantCulture); }

        public static void Save()
        {
            if (values == null) return;
            var lines = new List<string>();
            foreach (var pair in values) lines.Add(pair.Key + "\t" + pair.Value);
            File.WriteAllLines(FilePath, lines);
        }
    }

    public static class Graphics
    {
        // Nothing is drawn: the renderer is not rebuilt.
        public static void Blit(RenderTexture source, RenderTexture dest, Material mat) { }
    }

    public static class GUI
    {
        /// <summary>The texts drawn by OnGUI in the last frame.</summary>
        public static readonly List<string> Drawn = new List<string>();
        public static Matrix4x4 matrix { get; set; }

        public static string TextArea(Rect position, string text)
        {
            // Unity draws an editable field and returns the edited text; this stub records the
            // text and always returns it unchanged.
            Drawn.Add(text);
            return text;
        }

        internal static void BeginFrame() { Drawn.Clear(); }
    }

    public enum KeyCode { None = 0, Tab = 9, Space = 32, E = 101, I = 105, O = 111, P = 112, Mouse0 = 323 }

    /// <summary>The legacy input calls, reading the same keys and buttons as the Input System.</summary>
    public static class Input
    {
        static InputSystem.Controls.ButtonControl Control(KeyCode key)
        {
            var k = InputSystem.Keyboard.current;
            switch (key)
            {
                case KeyCode.Tab: return k.tabKey;
                case KeyCode.Space: return k.spaceKey;
                case KeyCode.E: return k.eKey;
                case KeyCode.I: return k.iKey;
                case KeyCode.O: return k.oKey;
                case KeyCode.P: return k.pKey;
                case KeyCode.Mouse0: return InputSystem.Mouse.current.leftButton;
                // Any key not listed here reads as not pressed, unlike Unity, which reads every
                // KeyCode.
                default: return null;
            }
        }

        public static bool GetKey(KeyCode key) { var c = Control(key); return c != null && c.isPressed; }
        public static bool GetKeyDown(KeyCode key) { var c = Control(key); return c != null && c.wasPressedThisFrame; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute { public readonly string header; public HeaderAttribute(string header) { this.header = header; } }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class SpaceAttribute : Attribute { public SpaceAttribute() { } public SpaceAttribute(float height) { } }

    [AttributeUsage(AttributeTargets.Field)]
    public class TextAreaAttribute : Attribute { public TextAreaAttribute() { } public TextAreaAttribute(int minLines, int maxLines) { } }
}

namespace UnityEngine.Scripting
{
    public class PreserveAttribute : Attribute { }
}

namespace UnityEngine.Serialization
{
    // Only the namespace is used by the scripts' using lines.
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class FormerlySerializedAsAttribute : Attribute { public FormerlySerializedAsAttribute(string oldName) { } }
}
