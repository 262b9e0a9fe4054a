// Stand-in for the Unity player, and the program's start. It loads the first scene, or with
// PACK LEVEL the playing field with that level as the editor's Play does with inspector values,
// then runs about 20 frames a second until standard input ends. Each input line is a click; the
// screen is printed whenever what it shows changes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    static readonly Dictionary<Color, string> ColorNames = new Dictionary<Color, string>
    {
        { Color.red, "red" }, { Color.green, "green" }, { Color.blue, "blue" }, { Color.yellow, "yellow" },
        { Color.gray, "gray" }, { Color.clear, "clear" },
    };

    /// <summary>What stands on a tile, most visible first: triangles by facing (red ones as
    /// letters), enemy, invincibility pickup, key, lock, portal.</summary>
    const string Pieces = "^>v<URDLE*k@O";

    static readonly Dictionary<string, char> PieceOf = new Dictionary<string, char>
    {
        { "enemy(Clone)", 'E' }, { "invincible(Clone)", '*' }, { "key2(Clone)", 'k' }, { "lock3(Clone)", '@' }, { "portal(Clone)", 'O' },
    };

    public static void Main(string[] args)
    {
        BlockingCollection<string> lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lines.Add(line);
            }
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();

        Boot(args);
        Stopwatch clock = Stopwatch.StartNew();
        double last = 0;
        string shown = null;
        bool loaded = true;
        // Two frames after the last line: the one its scene load shows in, and one to spare. A
        // newly loaded scene gets one frame to show before the next line is taken.
        for (int idle = 0; idle < 2; Thread.Sleep(50))
        {
            if (!loaded && lines.TryTake(out string line))
            {
                Input(line);
            }
            else if (!loaded && lines.IsCompleted)
            {
                idle++;
            }
            double now = clock.Elapsed.TotalSeconds;
            loaded = Engine.Frame((float)(now - last));
            last = now;
            Engine.Log.ForEach(Console.WriteLine);
            Engine.Log.Clear();
            string screen = loaded ? shown : Screen();
            if (screen != shown)
            {
                Console.Write(screen);
                shown = screen;
            }
        }
    }

    public static void Boot(params string[] args)
    {
        Engine.Scenes = Scenes.BuildOrder;
        if (args.Length == 2)
        {
            Params p = Scenes.PersistentObject();
            p.levelPackNum = int.Parse(args[0]);
            p.levelNum = int.Parse(args[1]);
            UnityEngine.Object.DontDestroyOnLoad(p);
            Engine.LoadScene(2);
        }
        else
        {
            Engine.LoadScene(0);
        }
    }

    /// <summary>A button's text (or "text #n"), a UI Button's object name, or "slider value".</summary>
    public static void Input(string line)
    {
        line = line.Trim();
        if (line.StartsWith("slider "))
        {
            float value = float.Parse(line.Substring(7), CultureInfo.InvariantCulture);
            foreach (Slider slider in Active<Slider>())
            {
                slider.value = value;
            }
        }
        else if (line != "")
        {
            Engine.Click(line);
        }
    }

    static IEnumerable<T> Active<T>() where T : Component =>
        Engine.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<T>()).Where(c => c != null);

    public static string Screen()
    {
        StringBuilder s = new StringBuilder("--- " + Engine.SceneName + "\n");
        foreach (GuiControl c in Engine.Controls)
        {
            s.Append(c.button ? "[" + c.text + "]" : c.text);
            if (c.button && c.background != Color.white)
            {
                s.Append(" (" + (ColorNames.TryGetValue(c.background, out string name) ? name : c.background.ToString()) + ")");
            }
            s.Append(c.button && !c.enabled ? " (disabled)\n" : "\n");
        }
        foreach (TextMesh text in Active<TextMesh>().Where(t => t.renderer.enabled && t.text != ""))
        {
            s.AppendLine(text.text);
        }
        foreach (Slider slider in Active<Slider>())
        {
            s.AppendLine("slider: " + slider.value.ToString(CultureInfo.InvariantCulture));
        }
        foreach (RawImage image in Active<RawImage>())
        {
            s.AppendLine("image: " + image.texture?.name);
        }
        foreach (Button button in Active<Button>())
        {
            s.AppendLine("<" + button.name + ">");
        }
        LevelController field = Active<LevelController>().FirstOrDefault();
        for (int row = 0; field != null && row < 8; row++)
        {
            for (int column = 0; column < 7; column++)
            {
                s.Append(Cell(field.tiles[column * 8 + row]));
            }
            s.Append('\n');
        }
        return s.ToString();
    }

    /// <summary>'#' a hidden tile, '.' a floor tile, 'G' a goal arrow, else the piece on it.</summary>
    static char Cell(Tile tile)
    {
        char cell = !tile.renderer.enabled ? '#' : tile.transform.GetChild(0).renderer.enabled ? 'G' : '.';
        for (int i = 1; i < tile.transform.childCount; i++)
        {
            GameObject piece = tile.transform.GetChild(i).gameObject;
            char c = piece.name == "t2(Clone)"
                ? Pieces[((int)piece.transform.localRotation.eulerAngles.y / 90 + 1) % 4 + (piece.renderer.material.color == Color.red ? 4 : 0)]
                : PieceOf[piece.name];
            if (Pieces.IndexOf(cell) < 0 || Pieces.IndexOf(c) < Pieces.IndexOf(cell))
            {
                cell = c;
            }
        }
        return cell;
    }
}
