using UnityEngine;

//this class holds which level you are on
public class Params : MonoBehaviour
{
    //0 means you are on the main menu
    public int levelPackNum;
    //0 means you are on the level select
	public int levelNum;
    //hold current volume
    public float volume;
    //holds the sounds
    public AudioSource win;
    public AudioSource click1;
    public AudioSource click2;
    public AudioSource lockSound;
    public AudioSource portal;

    public int adToShow;//0 means first ad, 1 means next ad shown

	void Start ()
    {
		// The object survives scene loads, so other scenes can find it by the name
		// "PersistentObject".
		DontDestroyOnLoad (this);
        // With no saved value, the volume defaults to full (1).
        setVolume(PlayerPrefs.GetFloat("volume", 1f));
        adToShow = 0;
    }

	//sounds
    public void playWin()
    {
        win.Play();
    }

    public void playClick1()
    {
        click1.Play();
    }

    public void playClick2()
    {
        click2.Play();
    }

    public void playLock()
    {
        lockSound.Play();
    }

    public void playPortal()
    {
        portal.Play();
    }

    public void stopSounds()
    {
        win.Stop();
        click1.Stop();
        click2.Stop();
        lockSound.Stop();
        portal.Stop();
    }

    /// <summary>
    /// One value is applied to every sound source so they always share a single level.
    /// </summary>
    public void setVolume(float newVolume)
    {
        volume = newVolume;

        win.volume = volume;
        click1.volume = volume;
        click2.volume = volume;
        lockSound.volume = volume;
        portal.volume = volume;
    }
}
