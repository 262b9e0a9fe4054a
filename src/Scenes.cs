/*
 * Builds each scene in code, as a saved scene would hold it: a camera carrying the scene's
 * controller, then the objects that controller's fields point at, filled with inspector values.
 * BuildOrder ties each name to its builder, and its positions are the indices that LoadScene and
 * Application.LoadLevel take. PersistentObject is shared: the main menu calls it, and so does
 * Program.Boot before it loads the playing field directly.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scenes in build order. Each method builds one scene with the engine's ordinary API: its
/// objects, their components and the values the inspector would hold.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The order matters because Boot loads index 2 as the playing field. LoadLevel(string) matches
    /// names exactly, so "playingField" must keep its lower-case p.
    /// </summary>
    public static readonly (string name, Action build)[] BuildOrder =
    {
        ("MainMenu", MainMenuScene),
        ("LevelPack", LevelPackScene),
        ("playingField", PlayingFieldScene),
        ("Settings", SettingsScene),
        ("HowToPlay", HowToPlayScene),
        ("EmbeddedAds", EmbeddedAdsScene),
    };

    /// <summary>
    /// The object that holds Params and the sounds; it is made only while none exists yet, since
    /// once started it survives every scene load.
    /// </summary>
    public static Params PersistentObject()
    {
        GameObject found = GameObject.Find("PersistentObject");
        // Find sees only active objects, so an inactive persistent object would not be found and a
        // second one would be made. Nothing here marks a new object to survive loads; Boot calls
        // DontDestroyOnLoad on it itself.
        if (found != null)
        {
            return found.GetComponent<Params>();
        }
        GameObject o = new GameObject("PersistentObject");
        o.tag = "PersistentGameObject";
        Params p = o.AddComponent<Params>();
        p.win = Sound(o, "win");
        p.click1 = Sound(o, "click1");
        p.click2 = Sound(o, "click2");
        p.lockSound = Sound(o, "lock");
        p.portal = Sound(o, "portal");
        return p;
    }

    static AudioSource Sound(GameObject parent, string name)
    {
        // The child's name is what AudioSource.Play writes to the log, e.g. "sound: win at volume
        // 1".
        GameObject o = new GameObject(name);
        o.transform.parent = parent.transform;
        return o.AddComponent<AudioSource>();
    }

    static GameObject MainCamera()
    {
        GameObject o = new GameObject("Main Camera");
        o.AddComponent<Camera>();
        return o;
    }

    /// <summary>An object that is drawn, with the text it shows where it has one.</summary>
    static GameObject Shown(string name, string text = null)
    {
        GameObject o = new GameObject(name);
        o.AddComponent<MeshRenderer>();
        // With null text no TextMesh is added, so GetComponent<TextMesh>() on the object gives
        // null. An empty string does add one, which Program.Screen skips until a controller fills
        // it.
        if (text != null)
        {
            o.AddComponent<TextMesh>().text = text;
        }
        return o;
    }

    static Texture Image(string name)
    {
        // Only the name matters: the screen prints it, and a texture button is clicked by it.
        return new Texture2D(1, 1) { name = name };
    }

    static void MainMenuScene()
    {
        MainCamera().AddComponent<MainMenuController>();
        PersistentObject();
    }

    static void LevelPackScene()
    {
        LevelPackController c = MainCamera().AddComponent<LevelPackController>();
        c.title = Shown("title", "").GetComponent<TextMesh>();
        c.pauseTitle = Shown("pauseTitle", "Level Locked");
        c.pauseQuestion = Shown("pauseQuestion", "");
        c.pauseQuestionMesh = c.pauseQuestion.GetComponent<TextMesh>();
        c.pauseMenu = Shown("pauseMenu");
    }

    static void PlayingFieldScene()
    {
        LevelController c = MainCamera().AddComponent<LevelController>();
        // The 56 tiles are 7 columns of 8 rows, stored column by column. Screen reads tiles[column
        // * 8 + row], so tiles[10] is column 1, row 2.
        c.tiles = new Tile[56];
        for (int i = 0; i < c.tiles.Length; i++)
        {
            GameObject tile = Shown("tile" + i);
            // Child 0 is the arrow that marks a goal.
            Shown("0").transform.parent = tile.transform;
            c.tiles[i] = tile.AddComponent<Tile>();
        }
        c.goalTexture = Image("Goal");
        c.leftImage = Image("Left");
        c.rightImage = Image("Right");
        c.pauseMenu = Shown("pauseMenu", "Pause Menu");
        c.pauseLabel = Shown("pauseLabel", "Paused");
        c.wonLabel = Shown("wonLabel", "You Won!");
        c.lostLabel = Shown("lostLabel", "You Lost!");
        c.creditsLabel = Shown("creditsLabel", "Credits Earned");
        // This is the same TextMesh as creditsLabel, so writing the earned credits replaces the
        // "Credits Earned" text.
        c.creditsEarned = c.creditsLabel.GetComponent<TextMesh>();
        c.winningParticles = new[] { new GameObject("winningParticles").AddComponent<ParticleEmitter>() };
    }

    static void SettingsScene()
    {
        Settings s = MainCamera().AddComponent<Settings>();
        s.pauseTitle = Shown("pauseTitle", "Reset Progress?");
        s.pauseQuestion = Shown("pauseQuestion", "Done levels, opened levels and credits will be cleared");
        s.pauseMenu = Shown("pauseMenu");
        s.slider = new GameObject("slider");
        s.slider.AddComponent<Slider>();
    }

    static void HowToPlayScene()
    {
        MainCamera().AddComponent<HowToPlay>();
    }

    static void EmbeddedAdsScene()
    {
        GameObject camera = MainCamera();
        camera.tag = "MainCamera";
        camera.AddComponent<MainMenuController>();
        EmbeddedAdController ads = new GameObject("EmbeddedAds").AddComponent<EmbeddedAdController>();
        ads.adTextures = new[] { Image("Ad 1"), Image("Ad 2") };
        ads.adURLs = new[] { "https://example.com/ad1", "https://example.com/ad2" };
        ads.adDuration = 5;
        GameObject ad = new GameObject("Ad");
        ad.transform.parent = ads.transform;
        ad.AddComponent<RawImage>();
        ad.AddComponent<AspectRatioFitter>();
        // The ad is clicked by its object name "Ad": Engine.Frame finds it with GameObject.Find
        // and invokes this listener.
        ad.AddComponent<Button>().onClick.AddListener(ads.OpenAdWebsite);
    }
}
