// Stand-in for Unity: values, assets, components and services that the game's scripts use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public record struct Color(float r, float g, float b, float a)
    {
        public static Color white => new Color(1f, 1f, 1f, 1f);
        public static Color red => new Color(1f, 0f, 0f, 1f);
        public static Color green => new Color(0f, 1f, 0f, 1f);
        public static Color blue => new Color(0f, 0f, 1f, 1f);
        public static Color yellow => new Color(1f, 0.92156863f, 0.015686275f, 1f);
        public static Color gray => new Color(0.5f, 0.5f, 0.5f, 1f);
        public static Color clear => new Color(0f, 0f, 0f, 0f);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    /// <summary>Keeps the Euler angles it was made from.</summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles;

        /// <summary>
        /// The angles are kept as given, with no normalising. Euler(0, -90, 0).eulerAngles.y stays
        /// -90 here, where Unity reports 270.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class Mathf
    {
        public static float Sqrt(float f) => (float)Math.Sqrt(f);
        public static float Pow(float f, float p) => (float)Math.Pow(f, p);
        public static int Abs(int value) => Math.Abs(value);
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>
        /// This gives a value in [0, 1), while Unity's Random.value can also return 1.
        /// </summary>
        public static float value => (float)source.NextDouble();
    }

    public static class Time
    {
        /// <summary>Seconds of game time at the start of this frame.</summary>
        public static float time { get; internal set; }
    }

    public static class Screen
    {
        /// <summary>
        /// The screen size is fixed, whatever the window; Unity reports the real size.
        /// </summary>
        public static int width => 480;
        public static int height => 720;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Application
    {
        public static void LoadLevel(int index)
        {
            Engine.LoadSceneAtEndOfFrame(index);
        }

        public static void LoadLevel(string name)
        {
            Engine.LoadSceneAtEndOfFrame(Engine.SceneIndex(name));
        }

        /// <summary>
        /// The URL is only logged as "open: " plus the URL; nothing is opened.
        /// </summary>
        public static void OpenURL(string url)
        {
            Engine.Log.Add("open: " + url);
        }
    }

    /// <summary>
    /// Loads from the Resources folder beside the program: a .prefab file is a GameObject with a
    /// renderer, any other file a Font. A path with no file gives null.
    /// </summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static Object Load(string path) => Load(path, typeof(Object));

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (!loaded.TryGetValue(path, out Object asset))
            {
                string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
                string name = Path.GetFileName(path);
                string file = Directory.Exists(folder) ? Directory.GetFiles(folder, name + ".*").FirstOrDefault() : null;
                if (file == null)
                {
                    asset = null;
                }
                else if (Path.GetExtension(file) == ".prefab")
                {
                    GameObject prefab = new GameObject(name, false);
                    prefab.AddComponent<MeshRenderer>();
                    asset = prefab;
                }
                else
                {
                    asset = new Font { name = name };
                }
                loaded[path] = asset;
            }
            return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
        }
    }

    /// <summary>
    /// Kept in a JSON file, read at the first call and written by Save. PLAYERPREFS_PATH names
    /// the file; by default it lies in the user's home. Each value is stored with its kind, and
    /// a Get of another kind gives the default.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;

        static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS_PATH") ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".playerprefs.json");

        static Dictionary<string, string> Values => values ??= File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();

        static string Get(string key, string kind) => Values.TryGetValue(key, out string v) && v.StartsWith(kind) ? v.Substring(kind.Length) : null;

        public static int GetInt(string key, int defaultValue = 0)
        {
            string s = Get(key, "i:");
            return s == null ? defaultValue : int.Parse(s, CultureInfo.InvariantCulture);
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            string s = Get(key, "f:");
            return s == null ? defaultValue : float.Parse(s, CultureInfo.InvariantCulture);
        }

        public static string GetString(string key, string defaultValue = "") => Get(key, "s:") ?? defaultValue;

        public static void SetInt(string key, int value)
        {
            Values[key] = "i:" + value.ToString(CultureInfo.InvariantCulture);
        }

        public static void SetFloat(string key, float value)
        {
            Values[key] = "f:" + value.ToString(CultureInfo.InvariantCulture);
        }

        public static void SetString(string key, string value)
        {
            Values[key] = "s:" + value;
        }

        /// <summary>
        /// Values reach the file only through Save, so anything set without a Save is lost at exit.
        /// Unity also saves prefs when the application quits.
        /// </summary>
        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }
    }

    public class Camera : Behaviour
    {
        public float aspect;

        public static Camera[] allCameras => Engine.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).Where(c => c != null && c.enabled).ToArray();
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
        }
    }

    public class Font : Object
    {
    }

    public class Material : Object
    {
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        public Color color = Color.white;

        public Material()
        {
        }

        public Material(Material source)
        {
            color = source.color;
            textures = new Dictionary<string, Texture>(source.textures);
        }

        public void SetTexture(string name, Texture value)
        {
            textures[name] = value;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class MeshRenderer : Renderer
    {
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class ParticleEmitter : Behaviour
    {
    }

    /// <summary>Playing writes the sound and its volume to the engine's log; there is no audio.</summary>
    public class AudioSource : Behaviour
    {
        public float volume = 1f;

        public void Play()
        {
            Engine.Log.Add("sound: " + name + " at volume " + volume.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Stop does nothing here, and Play logs rather than sounds, so there is nothing to stop.
        /// </summary>
        public void Stop()
        {
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Coroutine
    {
    }
}
