using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class EmbeddedAdController : MonoBehaviour {

    public Texture[] adTextures;
    public string[] adURLs; //Urls which the Ad texture links to.
    public int adDuration;

    Params p;

    /// <summary>
    /// The first value uses integer division, so a 1920 by 1080 screen gives 1, not 1.78.
    /// </summary>
    float gameWindowAspectRatio;
    float gameWindowAspectRatioF;

    // Use this for initialization
    void Awake () {

        // Set here, not in the field initializers: the engine forbids reading Screen while the
        // component is being constructed.
        gameWindowAspectRatio = Screen.width / Screen.height;
        gameWindowAspectRatioF = (float)Screen.width / Screen.height; 

        GameObject cam = GameObject.FindGameObjectWithTag("MainCamera");

        cam.GetComponent<MainMenuController>().enabled = false;

        GetComponentInChildren<AspectRatioFitter> ().aspectRatio = (float) Screen.width / Screen.height;

        GameObject gO = GameObject.FindWithTag("PersistentGameObject");

        p = (Params) gO.GetComponent("Params");

        GetComponentInChildren<RawImage>().texture = adTextures [p.adToShow];

        // Advances to the next ad for the following showing, wrapping round, so each visit rotates
        // through adTextures.
        p.adToShow = (p.adToShow + 1) % adTextures.Length;

        StartCoroutine (AdTimer ());
    }

    //Method to load particular Ad URL defined by user in Inspector
    public void OpenAdWebsite() {
        // Steps back one, because adToShow was already advanced in Awake. With 3 ads and adToShow
        // 0, the shown ad was 2.
        int shownAd = (p.adToShow + adTextures.Length - 1) % adTextures.Length;
        // adURLs must line up index for index with adTextures and be at least as long.
        Application.OpenURL(adURLs[shownAd]);
    }

    //After adDuration seconds have elapsed, load the LevelPack scene.
    IEnumerator AdTimer ()
    {

            yield return new WaitForSeconds (adDuration);

            Application.LoadLevel("LevelPack");

    }
}
