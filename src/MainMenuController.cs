/*
 * Draws the main menu as a column of buttons sized from the screen width; each plays a click
 * through the persistent Params object first. Levels selects pack 1 and loads scene 1, How To Play
 * and Settings load their scenes, and Help opens a mail link.
 */
using UnityEngine;

public class MainMenuController : MonoBehaviour
{
    public Font tronFont;
    public int fontSize;

    // Use this for initialization
    void Start()
    {
        Camera.allCameras[0].aspect = 2f / 3f;
        fontSize = (int)(10 * Screen.width / 222.0);
    }

    void OnGUI()
    {
        int buttonLeft = (int)(0.1 * Screen.width);
        int buttonTop = (int)(0.3 * Screen.height);
        int buttonWidth = (int)(0.8 * Screen.width);

        // Heights and padding scale with width, not height, so at 480 wide the Levels button is
        // 120 tall and the half-height buttons 60.
        int buttonHeight = (int)(0.25 * Screen.width);
        int buttonPad = (int)(0.1 * Screen.width);
        GameObject g = GameObject.Find("PersistentObject");
        Params p = (Params)g.GetComponent("Params");
        GUIStyle style = new GUIStyle(GUI.skin.button);
        var BOOMBOXFont = (Font)Resources.Load("Fonts/BOOMBOX", typeof(Font));
        style.font = BOOMBOXFont;

        style.fontSize = fontSize;

        if (GUI.Button(new Rect(buttonLeft, buttonTop, buttonWidth, buttonHeight), "Levels", style))
        {
            // The level-select screen reads levelPackNum in its Start, so it must be set before
            // the load.
            p.levelPackNum = 1;
            p.playClick2();
            Application.LoadLevel(1);
            //load play level scene
        }

        if (GUI.Button(new Rect(buttonLeft, buttonTop + buttonHeight + buttonPad, buttonWidth, buttonHeight/2), "How To Play", style))
        {
            p.playClick2();
            Application.LoadLevel("HowToPlay");
        }

        if (GUI.Button(new Rect(buttonLeft, buttonTop + (1.5f * buttonHeight) + (1.5f * buttonPad), buttonWidth, buttonHeight / 2), "Settings", style))
        {
            p.playClick2();
            Application.LoadLevel(3);
        }

        if (GUI.Button(new Rect(buttonLeft, buttonTop + (2) * buttonHeight + (2) * buttonPad, buttonWidth, buttonHeight / 2), "Help", style))
        {
            p.playClick2();
            Application.OpenURL ("mailto:help@support.example");
        }
    }
}
