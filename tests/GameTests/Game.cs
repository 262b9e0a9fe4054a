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
    static Game()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_PATH", Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId + ".json"));
    }

    /// <summary>Starts with no progress and the given credits; PACK LEVEL starts in that level.</summary>
    public static void Start(int credits, params string[] args)
    {
        foreach (string key in new[] { "LevelListPack1", "LevelListPack2", "LevelListPack3", "OpenLevels" })
        {
            PlayerPrefs.SetString(key, "");
        }
        PlayerPrefs.SetInt("bankMoney", credits);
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

    public static string[] Buttons => Engine.Controls.Where(c => c.button).Select(c => c.text).ToArray();

    public static Params Persistent => GameObject.Find("PersistentObject").GetComponent<Params>();
}
