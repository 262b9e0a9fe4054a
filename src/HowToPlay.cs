/*
 * Shows the how-to-play screen with a single Back button. Start fixes the first camera's aspect at
 * 2:3 and sizes the font from the screen width. OnGUI, run on each GUI pass, finds Params on
 * PersistentObject and builds a button style with the BOOMBOX font. A click calls playClick1 and
 * loads scene 0.
 */
using UnityEngine;

public class HowToPlay : MonoBehaviour {

    public int fontSize;

    // Use this for initialization
    void Start()
    {
        Camera.allCameras[0].aspect = 2f / 3f;
        // Text scales with width: 222 pixels gives 10 and 444 gives 20, with fractions truncated.
        fontSize = (int)(10 * Screen.width / 222.0);
    }

    // Update is called once per frame
    void Update () {
    }

    void OnGUI()
    {


        GameObject gO = GameObject.Find("PersistentObject");
        Params param = (Params)gO.GetComponent("Params");

        GUIStyle buttonStyle = new GUIStyle(GUI.skin.button);
        Font f = (Font)Resources.Load("Fonts/BOOMBOX", typeof(Font));
        buttonStyle.font = f;
        buttonStyle.fontSize = fontSize;

        int width = (int)(0.25 * Screen.width);
        int height = (int)(0.08 * Screen.height);
        int vSeparation = (int)(0.03 * Screen.height);

        bool wasClicked;

        wasClicked = GUI.Button(new Rect(vSeparation, Screen.height - height - vSeparation, width, height), "Back", buttonStyle);
        if (wasClicked)
        {
            param.playClick1();
            Application.LoadLevel(0);
        }
    }
}
