// Stand-in for the Unity engine (UnityEngine): the immediate-mode GUI and the editor's gizmos.
// Nothing is drawn and nobody clicks: buttons answer false and text fields keep their text.
namespace UnityEngine
{
    public partial class GUI
    {
        public static Color color { get; set; } = Color.white;

        public static bool Button(Rect position, string text) { return false; }
        public static void Label(Rect position, string text) { }
        public static string TextField(Rect position, string text) { return text; }
    }

    public partial class GUIContent
    {
        public GUIContent() { text = ""; }
        public GUIContent(string text) { this.text = text; }
        public string text { get; set; }
    }

    public sealed partial class Gizmos
    {
        public static Color color { get; set; } = Color.white;

        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawSphere(Vector3 center, float radius) { }
    }
}
