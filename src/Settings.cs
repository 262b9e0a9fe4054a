/*
 * Shows the settings screen: a volume label over a separate UI Slider, a Reset Progress button
 * that opens a Yes/No confirmation, and a Back button. The slider starts from the saved volume,
 * and its value is stored and pushed to the persistent Params when Back is pressed. Confirming a
 * reset blanks every pack's finished and opened level lists and the credit balance, then reloads
 * scene 3.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Settings : MonoBehaviour {
    public float hSliderValue;
    public GameObject pauseTitle, pauseQuestion, pauseMenu;
    /// <summary>
    /// Set by Reset Progress; while true, OnGUI draws the confirmation instead of the normal
    /// controls.
    /// </summary>
    public bool resetPresed;
    public int fontSize;
    public GUISkin gskin;
    public GUIStyle thumbStyle;
    public GameObject slider;

    void Start()
    {
        Camera.allCameras[0].aspect = 2f / 3f;
        // Falls back to 0.5 when no volume has been saved yet.
        hSliderValue = PlayerPrefs.GetFloat("volume", 0.5f);
        slider.GetComponent<Slider>().value = hSliderValue;

        fontSize = (int)(10 * Screen.width / 222.0);
        pauseTitle.renderer.enabled = false;
        pauseQuestion.renderer.enabled = false;
        pauseMenu.renderer.enabled = false;
    }

    void Update()
    {
    }

    void OnGUI()
    {
        GameObject g = GameObject.Find("PersistentObject");
        Params p = (Params)g.GetComponent("Params");

        GUIStyle style = new GUIStyle(GUI.skin.button);
        var BOOMBOXFont = (Font)Resources.Load("Fonts/BOOMBOX", typeof(Font));
        style.font = BOOMBOXFont;

        style.fontSize = fontSize;

        if (resetPresed == true)
        {
            pauseTitle.renderer.enabled = true;
            pauseQuestion.renderer.enabled = true;
            pauseMenu.renderer.enabled = true;
            // The slider is a scene object outside OnGUI, so it has to be hidden separately from
            // the immediate-mode buttons.
            slider.SetActive(false);
            if (GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3) / 2), (int)(0.45 * Screen.height), (Screen.width / 3), Screen.height / 10), "Yes", style))
            {
                p.playClick2();
                // Clears the same six list keys the level-select screen reads, plus bankMoney,
                // then saves before the reload.
                PlayerPrefs.SetString("LevelListPack1", string.Empty);
                PlayerPrefs.SetString("LevelListPack2", string.Empty);
                PlayerPrefs.SetString("LevelListPack3", string.Empty);
                PlayerPrefs.SetString("OpenLevels", string.Empty);
                PlayerPrefs.SetString("OpenLevelsPack2", string.Empty);
                PlayerPrefs.SetString("OpenLevelsPack3", string.Empty);
                PlayerPrefs.SetInt("bankMoney", 0);
                PlayerPrefs.Save();
                // Reloading scene 3, the index the main menu opens Settings with, rebuilds this
                // screen.
                Application.LoadLevel(3);
            }
            if (GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3) / 2), (int)(0.6 * Screen.height), (Screen.width / 3), Screen.height / 10), "No", style))
            {
                p.playClick1();
                Application.LoadLevel(3);
            }
            // Keeps the Back button drawn below inactive during this pass while the confirmation
            // is up.
            GUI.enabled = false;
        }
        else
        {
            Color original = GUI.color;
            GUI.backgroundColor = Color.clear;
            GUI.Label(new Rect(Screen.width / 2 - ((int)(0.6 * Screen.width) / 2), (int)(0.3 * Screen.height), (int)(0.6 * Screen.width), Screen.height / 10), "Sound Volume", style);
            GUI.backgroundColor = original;

            GUI.backgroundColor = Color.red;
            // Replaces the skin's horizontal slider thumb with a button-based style with red text.
            GUIStyle sliderThumbStyle = new GUIStyle(GUI.skin.button);
            sliderThumbStyle.normal.textColor = Color.red;
            GUI.skin.horizontalSliderThumb = sliderThumbStyle;
            GUI.skin.horizontalScrollbarThumb.normal.textColor = Color.red;
            GUI.backgroundColor = Color.yellow;
            sliderThumbStyle.normal.textColor = Color.red;
            GUI.backgroundColor = original;
            if (GUI.Button(new Rect(Screen.width / 2 - ((int)(0.7 * Screen.width) / 2), (int)(0.6 * Screen.height), (int)(0.7 * Screen.width), Screen.height / 10), "Reset Progress", style))
            {
                p.playClick2();
                resetPresed = true;
            }
        }

        int backButtonWidth = (int)(0.25 * Screen.width);
        int backButtonHeight = (int)(0.08 * Screen.height);
        int backButtonTop = (int)(0.03 * Screen.height);

        if (GUI.Button(new Rect(backButtonTop, Screen.height - backButtonHeight - backButtonTop, backButtonWidth, backButtonHeight), "Back", style))
        {
            Debug.Log(slider.GetComponent<Slider>().value);
            // Saves the slider value and applies it to the Params sounds before returning to scene
            // 0.
            PlayerPrefs.SetFloat("volume", slider.GetComponent<Slider>().value);
            PlayerPrefs.Save();
            p.setVolume(slider.GetComponent<Slider>().value);
            p.playClick1();
            Application.LoadLevel(0);
        }
    }
}
