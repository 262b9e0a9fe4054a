using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the game as the player does: Boot, then frames, with clicks typed as lines. The tests
/// keep a PlayerPrefs file of their own.
/// </summary>
static class Game
{
    /// <summary>What the engine logged to standard error since the last Start.</summary>
    public static readonly StringWriter Errors = new StringWriter();

    static Game()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_PATH", Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId + ".json"));
        Console.SetError(Errors);
    }

    /// <summary>Starts with no progress and the given credits; PACK LEVEL starts in that level.</summary>
    public static void Start(int credits, params string[] args)
    {
        foreach (string key in new[] { "LevelListPack1", "LevelListPack2", "LevelListPack3", "OpenLevels", "OpenLevelsPack2", "OpenLevelsPack3" })
        {
            PlayerPrefs.SetString(key, "");
        }
        PlayerPrefs.SetInt("bankMoney", credits);
        Engine.Log.Clear();
        Errors.GetStringBuilder().Clear();
        Program.Boot(args);
        Frames(1);
    }

    public static void Frames(int count, float seconds = 0.05f)
    {
        for (int i = 0; i < count; i++)
        {
            Engine.Frame(seconds);
        }
    }

    /// <summary>Types a line, then runs the frame it acts in and the next one.</summary>
    public static void Type(string line)
    {
        Program.Input(line);
        Frames(2);
    }

    /// <summary>Types each of the space-separated moves.</summary>
    public static void Play(string moves)
    {
        foreach (string move in moves.Split(' '))
        {
            Type(move);
        }
    }

    public static string[] Buttons => Engine.Controls.Where(c => c.button).Select(c => c.text).ToArray();

    public static bool Shows(string text) => Engine.Objects.Any(o => o.activeInHierarchy && o.renderer != null && o.renderer.enabled && o.GetComponent<TextMesh>()?.text == text);

    public static Tile[] Tiles => GameObject.Find("Main Camera").GetComponent<LevelController>().tiles;

    public static Triangle[] Triangles => Tiles.Where(t => t.hasTriangle()).Select(t => t.getTriangle()).ToArray();

    public static Enemy[] Enemies => Tiles.Where(t => t.hasEnemy()).Select(t => t.getEnemy()).ToArray();

    /// <summary>Makes every tile a floor tile.</summary>
    public static void ClearBoard()
    {
        foreach (Tile tile in Tiles)
        {
            tile.setType(0);
        }
    }

    /// <summary>Moves a triangle or enemy to another tile, as its own moves do.</summary>
    public static void Place(Character c, int pos)
    {
        if (c.isTriangle())
        {
            Tiles[c.currentPos].removeTriangle();
        }
        else
        {
            Tiles[c.currentPos].removeEnemy();
        }
        c.setPos(pos);
        Tiles[pos].putOnCharacter(c);
    }

    /// <summary>Sets when each enemy last moved: due makes its next move fall in the next frame.</summary>
    public static void EnemiesMoved(bool due)
    {
        foreach (Enemy e in Enemies)
        {
            e.lastTimeMoved = due ? DateTime.Now.AddMinutes(-1) : DateTime.Now;
        }
    }

    public static Params Persistent => GameObject.Find("PersistentObject").GetComponent<Params>();
}
