// Stand-in for the Unity engine (UnityEngine): Application. The data folders are folders under the
// working directory; the platform is what the host says.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        OSXWebPlayer = 3,
        OSXDashboardPlayer = 4,
        WindowsWebPlayer = 5,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16,
        WebGLPlayer = 17
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English,
        Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian,
        Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian,
        SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese,
        ChineseSimplified, ChineseTraditional, Unknown,
        Hungarian = 18
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2
    }

    public partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        static LogCallback sLegacyCallback;

        internal static void ReportLog(string condition, string stackTrace, LogType type)
        {
            LogCallback a = logMessageReceived, b = sLegacyCallback;
            if (a != null) a(condition, stackTrace, type);
            if (b != null) b(condition, stackTrace, type);
        }

        static string Folder(string name)
        {
            string path = Path.Combine(Directory.GetCurrentDirectory(), name);
            Directory.CreateDirectory(path);
            return path.Replace('\\', '/');
        }

        /// <summary>
        /// Each read creates, if needed, a folder of that name under the current working directory
        /// and returns its path with forward slashes, where Unity reports the game's own install
        /// and user folders.
        /// </summary>
        public static string dataPath { get { return Folder("Data"); } }
        public static string persistentDataPath { get { return Folder("PersistentData"); } }
        public static string streamingAssetsPath { get { return Folder("StreamingAssets"); } }
        public static string temporaryCachePath { get { return Folder("Cache"); } }

        /// <summary>
        /// Only the three desktop player values ever come out, never an editor, mobile or web one,
        /// since only the host operating system is checked.
        /// </summary>
        public static RuntimePlatform platform
        {
            get
            {
                if (OperatingSystem.IsWindows()) return RuntimePlatform.WindowsPlayer;
                if (OperatingSystem.IsMacOS()) return RuntimePlatform.OSXPlayer;
                return RuntimePlatform.LinuxPlayer;
            }
        }

        /// <summary>
        /// Fixed at true, unlike Unity, where it is false in the editor outside play mode.
        /// </summary>
        public static bool isPlaying { get { return true; } }
        public static int targetFrameRate { get; set; } = -1;
        public static string version { get; set; } = "1.0";

        /// <summary>
        /// Only ten languages are mapped from the UI culture, and every other one, Hungarian
        /// included, gives English here, where Unity would name the language or give Unknown.
        /// </summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                switch (System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "zh": return System.Globalization.CultureInfo.CurrentUICulture.Name.Contains("Hant") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                    case "ja": return SystemLanguage.Japanese;
                    case "ko": return SystemLanguage.Korean;
                    case "fr": return SystemLanguage.French;
                    case "de": return SystemLanguage.German;
                    case "es": return SystemLanguage.Spanish;
                    case "ru": return SystemLanguage.Russian;
                    case "pt": return SystemLanguage.Portuguese;
                    case "th": return SystemLanguage.Thai;
                    case "vi": return SystemLanguage.Vietnamese;
                    default: return SystemLanguage.English;
                }
            }
        }

        public static NetworkReachability internetReachability
        {
            get
            {
                // The game's servers here are on this machine, so its loopback counts as a network.
                return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable()
                    || System.Net.NetworkInformation.NetworkInterface.LoopbackInterfaceIndex >= 0
                    ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
            }
        }

        // Levels: the stand-in has no scene files; loading a level drops the objects of the old one,
        // and the player (the start program) builds the objects of a level it knows.
        static string sLoadedLevelName = "";

        public static string loadedLevelName { get { return sLoadedLevelName; } }

        public static Action<string> levelBuilder;

        /// <summary>
        /// The old objects are dropped, the builder runs and the clock is told all inside this
        /// call, where Unity finishes a level load after the current frame.
        /// </summary>
        public static void LoadLevel(string name)
        {
            EngineLoop.UnloadScene();
            sLoadedLevelName = name;
            Action<string> build = levelBuilder;
            if (build != null) build(name);
            Time.LevelLoaded();
        }

        /// <summary>
        /// The level is fully loaded before this returns, and the operation comes back already
        /// done, unlike Unity, which loads over later frames.
        /// </summary>
        public static AsyncOperation LoadLevelAsync(string name)
        {
            LoadLevel(name);
            return new AsyncOperation(true);
        }

        public static bool quitRequested { get; private set; }

        public static event Action quitting;

        // The start program ends when it sees quitRequested.
        public static void Quit()
        {
            quitRequested = true;
            Action q = quitting;
            if (q != null) q();
        }

        // No browser here: the address is logged.
        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }

        // Nothing is drawn, so there is no picture to save.
        public static void CaptureScreenshot(string filename) { Debug.LogWarning("CaptureScreenshot: nothing is drawn, " + filename + " not written"); }
    }
}
