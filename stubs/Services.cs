// Stand-in for the Unity engine (not the engine itself): time, screen, input, saved values, level
// loading, logging, ray casts and the immediate-mode GUI, as far as the game's scripts call them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        internal static double scaledTime;

        /// <summary>Scaled seconds since the run began; frozen while timeScale is 0.</summary>
        public static float time => (float)scaledTime;
        /// <summary>This frame's scaled length: the frame length is fixed.</summary>
        public static float smoothDeltaTime { get; internal set; }
        public static float timeScale = 1;
    }

    public static class Screen
    {
        public static int width => 1300;
        public static int height => 800;
    }

    public static class Input
    {
        internal static Vector3? click;

        public static bool GetMouseButtonDown(int button) => button == 0 && click.HasValue;

        /// <summary>Pixels with y upward, as in Unity.</summary>
        public static Vector3 mousePosition =>
            click is Vector3 at ? new Vector3(at.x, Screen.height - at.y, 0) : new Vector3();
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static bool HasKey(string key) => values.ContainsKey(key);
        public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) => values[key] = value;
    }

    public static class Application
    {
        internal static string requested;

        public static int loadedLevel { get; internal set; }

        public static void LoadLevel(string name) => requested = name;

        public static void LoadLevel(int index) =>
            requested = index >= 0 && index < Host.Scenes.Count ? Host.Scenes[index].Name : "#" + index;
    }

    public static class Debug
    {
        public static void Log(object message) => Host.Print("log: " + message);
    }

    public static class Physics
    {
        /// <summary>
        /// The nearest collider that the ray meets within distance. Rays here run along +z, as the
        /// orthographic camera casts them, so a box is met where it lies across the ray's x and y.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
        {
            hit = new RaycastHit { distance = float.MaxValue };
            foreach (var collider in Host.objects.Where(o => o).Select(o => o.collider).Where(c => c))
            {
                var at = collider.transform.position;
                float along = at.z - collider.size.z / 2 - ray.origin.z;
                if (Math.Abs(ray.origin.x - at.x) * 2 <= collider.size.x && Math.Abs(ray.origin.y - at.y) * 2 <= collider.size.y
                    && along >= 0 && along <= distance && along < hit.distance)
                    hit = new RaycastHit { collider = collider, distance = along };
            }
            return hit.collider;
        }
    }

    public class GUIStyle
    {
        public string name = "";
        public int fontSize;

        public static GUIStyle none => new GUIStyle();
    }

    public class GUISkin : Object
    {
        public GUIStyle[] customStyles = new GUIStyle[0];

        public GUIStyle GetStyle(string styleName)
        {
            var style = customStyles.FirstOrDefault(s => s.name == styleName);
            if (style == null) Host.Print("log: Unable to find style '" + styleName + "' in skin '" + name + "'");
            return style ?? GUIStyle.none;
        }
    }

    /// <summary>What the screen shows this frame: a label's text, a texture's name or a button.</summary>
    public record Drawn(string Kind, string Text, Rect Rect);

    public static class GUI
    {
        internal static readonly List<Drawn> drawn = new List<Drawn>();
        internal static bool clickUsed;

        public static GUISkin skin;

        public static void Label(Rect position, string text) => drawn.Add(new Drawn("label", text, position));
        public static void Label(Rect position, string text, GUIStyle style) => Label(position, text);

        public static void DrawTexture(Rect position, Texture image) =>
            drawn.Add(new Drawn("texture", image ? image.name : "(none)", position));

        /// <summary>True when this frame's click lies in the rect; the first such button takes the click.</summary>
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            drawn.Add(new Drawn("button", style.name == "" ? text : style.name, position));
            if (clickUsed || !(Input.click is Vector3 at) || !position.Contains(at)) return false;
            return clickUsed = true;
        }

        public static bool Button(Rect position, string text, string style) =>
            Button(position, text, skin ? skin.GetStyle(style) : GUIStyle.none);
    }
}
