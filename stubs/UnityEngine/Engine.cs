// Stand-in for Unity: the player loop. It loads scenes, runs frames, hands clicks to the GUI and
// keeps what the screen showed and what was heard, for the stand-in player and the tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
    /// <summary>One control drawn by GUI.Button or GUI.Label in the last frame.</summary>
    public record GuiControl(string text, bool button, bool enabled, Color background);

    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float resumeAt;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        static int pendingLoad = -1;
        static string click;
        static int clickNumber, buttonsSeen;

        /// <summary>The scenes in build order, each a name and the method that builds it.</summary>
        public static IList<(string name, Action build)> Scenes;

        public static string SceneName { get; private set; }

        /// <summary>The objects of the scene, including those kept across loads.</summary>
        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>The GUI controls drawn in the last frame, in draw order.</summary>
        public static readonly List<GuiControl> Controls = new List<GuiControl>();

        /// <summary>Sounds played and URLs opened, in order, until the reader clears it.</summary>
        public static readonly List<string> Log = new List<string>();

        /// <summary>
        /// Destroys every object not kept by DontDestroyOnLoad, builds the scene, then sends Awake
        /// to the behaviours it made.
        /// </summary>
        public static void LoadScene(int index)
        {
            foreach (GameObject o in objects.Where(o => o.transform.parent == null && !o.kept).ToArray())
            {
                o.Remove();
            }
            int first = objects.Count;
            SceneName = Scenes[index].name;
            Scenes[index].build();
            foreach (MonoBehaviour b in Behaviours(objects.Skip(first)))
            {
                Send(b, "Awake");
            }
        }

        internal static void LoadSceneAtEndOfFrame(int index)
        {
            pendingLoad = index;
        }

        internal static int SceneIndex(string name)
        {
            for (int i = 0; i < Scenes.Count; i++)
            {
                if (Scenes[i].name == name)
                {
                    return i;
                }
            }
            throw new ArgumentException("no scene named " + name);
        }

        /// <summary>
        /// Hands a click to the next frame: the first enabled GUI.Button with this text, or with
        /// the form "text #n" the n-th button of that text if it is enabled; failing both, the UI
        /// Button on the active object of that name.
        /// </summary>
        public static void Click(string text)
        {
            int mark = text.LastIndexOf(" #", StringComparison.Ordinal);
            clickNumber = 0;
            if (mark > 0 && int.TryParse(text.Substring(mark + 2), out clickNumber))
            {
                text = text.Substring(0, mark);
            }
            click = text;
        }

        /// <summary>
        /// Runs one frame, deltaTime seconds after the last one. Returns whether it ended by
        /// loading a scene, which shows nothing until its own first frame.
        /// </summary>
        public static bool Frame(float deltaTime)
        {
            Time.time += deltaTime;
            List<MonoBehaviour> behaviours = Behaviours(objects).ToList();
            foreach (MonoBehaviour b in behaviours.Where(b => !b.started && Runs(b)))
            {
                b.started = true;
                Send(b, "Start");
            }
            foreach (MonoBehaviour b in behaviours)
            {
                Send(b, "Update");
            }
            foreach (Routine r in routines.ToArray())
            {
                if (r.resumeAt <= Time.time)
                {
                    Step(r);
                }
            }
            Controls.Clear();
            buttonsSeen = 0;
            foreach (MonoBehaviour b in behaviours)
            {
                GUI.enabled = true;
                GUI.color = Color.white;
                GUI.backgroundColor = Color.white;
                Send(b, "OnGUI");
            }
            if (click != null)
            {
                GameObject target = GameObject.Find(click);
                target?.GetComponent<Button>()?.onClick.Invoke();
                click = null;
            }
            if (pendingLoad < 0)
            {
                return false;
            }
            int index = pendingLoad;
            pendingLoad = -1;
            LoadScene(index);
            return true;
        }

        internal static bool Button(string text)
        {
            Controls.Add(new GuiControl(text, true, GUI.enabled, GUI.backgroundColor));
            if (click != text || (clickNumber > 0 && ++buttonsSeen != clickNumber) || !GUI.enabled)
            {
                return false;
            }
            click = null;
            return true;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Step(r);
            return new Coroutine();
        }

        static void Step(Routine r)
        {
            bool more = false;
            try
            {
                more = !r.owner.gameObject.destroyed && r.body.MoveNext();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
            if (!more)
            {
                routines.Remove(r);
                return;
            }
            r.resumeAt = Time.time + ((r.body.Current as WaitForSeconds)?.seconds ?? 0f);
        }

        static IEnumerable<MonoBehaviour> Behaviours(IEnumerable<GameObject> scene) =>
            scene.ToArray().SelectMany(o => o.components.OfType<MonoBehaviour>());

        static bool Runs(MonoBehaviour b) => b.enabled && b.gameObject.activeInHierarchy;

        /// <summary>
        /// Calls the named message, private or public, on an enabled behaviour of an active object
        /// (Awake on any of an active object); an exception goes to the log and the frame goes on.
        /// </summary>
        static void Send(MonoBehaviour b, string message)
        {
            if (!(message == "Awake" ? b.gameObject.activeInHierarchy : Runs(b)))
            {
                return;
            }
            Type type = b.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                messages[(type, message)] = method;
            }
            try
            {
                method?.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }
    }
}
