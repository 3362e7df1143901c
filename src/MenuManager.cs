/*
 * Starts a Flurry analytics session, requests and shows a full-screen ad, and widens the
 * background at startup. It then draws two skinned buttons that load the level-selection or
 * how-to-play scene.
 */
using UnityEngine;

[System.Serializable]
public class MenuManager : MonoBehaviour
{
    public GameObject Background;
    public GUISkin menuBtnSkin;
    
    public MenuManager()
    {
    }

    public void Start()
    {
        FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
		FlurryAndroid.fetchAdsForSpace("FullScreenAds", FlurryAdPlacement.FullScreen);
		FlurryAndroid.displayAd("FullScreenAds", FlurryAdPlacement.FullScreen,1);
        Vector3 scale = Background.transform.localScale;
        scale.x = 43.0f;
        Background.transform.localScale = scale;
    }

    public void OnGUI()
    {
        GUI.skin = menuBtnSkin;

        // Rects are screen fractions, so on a 1280-wide screen Play starts at x 1280/1.3 ≈ 985 and
        // is 256 wide.
        if(GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 1.3f, Screen.width / 5, Screen.height / 8), "", "Play"))
        {
            Application.LoadLevel("LevelSelection");
        }
        if(GUI.Button(new Rect(Screen.width / 8, Screen.height / 8, Screen.width / 5, Screen.height / 8), "", "howToPlay"))
        {
            Application.LoadLevel("HowToPlay");
        }
    }
}
