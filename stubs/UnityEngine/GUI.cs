// Stand-in for Unity: immediate-mode GUI. Each control drawn is recorded for the frame, and a
// button returns true once when the engine hands it a click.
namespace UnityEngine
{
    public enum TextAnchor
    {
        MiddleLeft,
        MiddleCenter
    }

    public class GUIStyleState
    {
        public Color textColor;
    }

    public class GUIStyle
    {
        public Font font;
        public int fontSize;
        public TextAnchor alignment;
        public GUIStyleState normal = new GUIStyleState();

        public GUIStyle()
        {
        }

        public GUIStyle(GUIStyle other)
        {
            font = other.font;
            fontSize = other.fontSize;
            alignment = other.alignment;
            normal.textColor = other.normal.textColor;
        }
    }

    public class GUISkin : Object
    {
        public GUIStyle button = new GUIStyle();
        public GUIStyle horizontalSliderThumb = new GUIStyle();
        public GUIStyle horizontalScrollbarThumb = new GUIStyle();
    }

    /// <summary>enabled, color and backgroundColor are reset before each OnGUI call.</summary>
    public static class GUI
    {
        public static bool enabled = true;
        public static Color color = Color.white;
        public static Color backgroundColor = Color.white;
        public static GUISkin skin = new GUISkin();

        public static bool Button(Rect position, string text) => Engine.Button(text);

        public static bool Button(Rect position, string text, GUIStyle style) => Engine.Button(text);

        public static bool Button(Rect position, Texture image, GUIStyle style) => Engine.Button(image.name);

        public static void Label(Rect position, string text, GUIStyle style)
        {
            Engine.Controls.Add(new GuiControl(text, false, enabled, backgroundColor));
        }
    }
}
