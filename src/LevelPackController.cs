/*
 * Draws the level-select screen for the pack chosen in the persistent Params object: a 4-by-5 grid
 * of buttons for levels 1 to 20. Each button is colored by whether its level is finished, already
 * opened or still locked behind a credit cost. Start picks the pack's PlayerPrefs keys, and OnGUI
 * rebuilds the grid on every GUI pass from those stored strings and the bankMoney balance. Opening
 * a level stores it in Params and loads scene 2; an unaffordable one shows the pause panel
 * instead, and Back returns to scene 0.
 */
using System;
using UnityEngine;
using System.Timers;
using System.Linq;
using UnityEngine.UI;

public class LevelPackController : MonoBehaviour
{
    public TextMesh title;
    public int packNum;
    public int fontSize;
    public GameObject pauseTitle;
    public GameObject pauseQuestion;
    public TextMesh pauseQuestionMesh;
    public GameObject pauseMenu;
    public bool paused;

    /// <summary>
    /// Finished level numbers for the current pack, matched as " n " entries; stays empty when the
    /// pack number is not 1, 2 or 3.
    /// </summary>
    string doneLevels = string.Empty;
    // Each pack keeps its own opened levels. Pack 1 keeps the first key, so levels already bought
    // stay open.
    string openLevelsKey = "OpenLevels";
    // Use this for initialization
    void Start ()
    {
        // Forces a 2:3 portrait aspect; fontSize then scales with screen width, so a
        // 222-pixel-wide screen gives 10 and a 444-pixel one gives 20.
        Camera.allCameras[0].aspect = 2f / 3f;
        fontSize = (int)(10 * Screen.width / 222.0);

        GameObject g = GameObject.Find("PersistentObject");
        Params p = (Params) g.GetComponent("Params");

        if (p.levelPackNum == 1)
        {
            title.text = "Levels";
            packNum = 1;
            doneLevels = PlayerPrefs.GetString("LevelListPack1");
        }
        else if (p.levelPackNum == 2)
        {
            title.text = "Levels";
            packNum = 2;
            doneLevels = PlayerPrefs.GetString("LevelListPack2");
            openLevelsKey = "OpenLevelsPack2";
        }
        else if (p.levelPackNum == 3)
        {
            title.text = "Levels";
            packNum = 3;
            doneLevels = PlayerPrefs.GetString("LevelListPack3");
            openLevelsKey = "OpenLevelsPack3";
        }
        pauseTitle.renderer.enabled = false;
        pauseQuestion.renderer.enabled = false;
        pauseMenu.renderer.enabled = false;
    }

    void OnGUI()
    {
        GUIStyle style = new GUIStyle(GUI.skin.button);
        var BOOMBOXFont = (Font)Resources.Load("Fonts/BOOMBOX", typeof(Font));
        style.font = BOOMBOXFont;

        style.fontSize = fontSize;

        // The balance is read once per pass, so the affordability checks and the credits label all
        // see the same value.
        int money = PlayerPrefs.GetInt("bankMoney", 0);
        int buttonLeft = (int)(0.1 * Screen.width);
        int buttonTop = (int)(0.2 * Screen.height);
        int buttonWidth = (int)(0.16 * Screen.width);
        int buttonHeight = (int)(0.1 * Screen.height);
        int horzButtonPad = (int)(0.04 * Screen.height);
        int vertButtonPad = (int)(0.03 * Screen.height);

        int levelNum = 1;
        GameObject g = GameObject.Find("PersistentObject");
        Params p = (Params)g.GetComponent("Params");
        LevelPack1 l = new LevelPack1();

        string openLevels = PlayerPrefs.GetString(openLevelsKey);
        if (paused)
        {
            GUI.backgroundColor = Color.gray;
            style.alignment = TextAnchor.MiddleCenter;
            if (GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3) / 2), (int)(0.6 * Screen.height), (Screen.width / 3), Screen.height / 10), "Got It!", style))
            {
                p.playClick1();
                paused = false;
                pauseTitle.renderer.enabled = false;
                pauseQuestion.renderer.enabled = false;
                pauseMenu.renderer.enabled = false;
            }
            // Disables the Back button drawn below for the rest of this pass while the cost notice
            // is up.
            GUI.enabled = false;
        }
        else
        {
            // Rows 0 to 4 and columns 0 to 3 give 20 buttons numbered row by row: row 2, column 1
            // is level 2*4+1+1 = 10.
            for (int rows = 0; rows <= 4; rows++)
            {
                for (int col = 0; col <= 3; col++)
                {
                    bool canOpen = true;
                    style.alignment = TextAnchor.MiddleCenter;
                    string buttonText = levelNum.ToString();
                    // Spaces on both sides keep level 1 from matching the 1 inside " 11 "; a
                    // finished level is shown green even if it is also in the open list.
                    if (doneLevels.Contains(" " + levelNum + " "))
                    {
                        GUI.backgroundColor = Color.green;
                    }
                    else if (openLevels.Contains(" " + levelNum + " "))
                    {
                        GUI.backgroundColor = Color.blue;
                    }
                    else
                    {
                        GUI.backgroundColor = Color.red;
                        // A locked level stays clickable even when unaffordable; canOpen only
                        // decides whether the click opens it or shows the notice.
                        if (l.getCostToOpen(levelNum) > money)
                        {
                            canOpen = false;
                        }
                        buttonText = "$" + l.getCostToOpen(levelNum).ToString();
                        style.alignment = TextAnchor.MiddleLeft;
                    }

                    // Each step right adds a button width plus padding: at 480x720, column 2
                    // starts at 48 + 2*76 + 2*28 = 256.
                    if (GUI.Button(new Rect(buttonLeft + buttonWidth*col + horzButtonPad*col, buttonTop + buttonHeight*rows + vertButtonPad*rows, buttonWidth, buttonHeight), buttonText, style))
                    {
                        p.playClick2();
                        if (canOpen)
                        {
                            // Prepending " n " keeps every entry wrapped in its own spaces, so " 5
                            // " added to " 3 " gives " 5  3 ", and the cost is charged only the
                            // first time a level enters the list.
                            if (!openLevels.Contains(" " + levelNum + " "))
                            {
                                openLevels = openLevels.Insert(0, " " + levelNum + " ");
                                PlayerPrefs.SetInt("bankMoney", PlayerPrefs.GetInt("bankMoney") - l.getCostToOpen(levelNum));
                            }
                            // The list is saved before the scene change, and p.levelNum carries
                            // the choice across the load because Params is kept alive by
                            // DontDestroyOnLoad.
                            PlayerPrefs.SetString(openLevelsKey, openLevels);
                            PlayerPrefs.Save();
                            p.levelNum = levelNum;
                            Application.LoadLevel(2);
                        }
                        else
                        {
                            pauseQuestionMesh.text = l.getCostToOpen(levelNum).ToString() + " credits are required \n to unlock this level";
                            pauseTitle.renderer.enabled = true;
                            pauseQuestion.renderer.enabled = true;
                            pauseMenu.renderer.enabled = true;
                            paused = true;
                        }
                    }

                    levelNum++;
                }
            }
        }

        style.alignment = TextAnchor.MiddleCenter;
        int backButtonWidth = (int)(0.25 * Screen.width);
        int backButtonHeight = (int)(0.08 * Screen.height);
        int backButtonTop = (int)(0.03 * Screen.height);

        GUI.backgroundColor = Color.gray;
        if (GUI.Button(new Rect(backButtonTop, Screen.height - backButtonHeight - backButtonTop, backButtonWidth, backButtonHeight), "Back", style))
        {
            //sends to the main menu
            p.playClick1();
            Application.LoadLevel(0);
        }
        GUI.backgroundColor = Color.clear;
        GUI.color = Color.green;
        style.fontSize = (int)(9 * Screen.width / 222.0);
        // Sits right of Back, 2.5 back-button widths wide, with a clear background and green text
        // at nine-tenths of the grid font size.
        GUI.Label(new Rect(Screen.width - backButtonTop - (int)(2.5 * backButtonWidth), Screen.height - backButtonHeight - backButtonTop, (int)(2.5 * backButtonWidth), backButtonHeight), "Saved Credits: " + money, style);
    }
}
