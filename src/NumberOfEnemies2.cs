/*
 * Watches the children of this object and treats the level as won once none remain while the
 * player object is still alive. A win unlocks the next level, rates the win by the timer into one
 * to three stars and shows a results screen. Update raises the static PlayerHasWon flag. OnGUI
 * then stores the level-2 star keys in PlayerPrefs on each GUI pass and starts a star coroutine.
 * That coroutine places star prefabs one by one and ends by setting MakeButtonsVisible, which
 * reveals the Home, Retry and Next buttons.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NumberOfEnemies2 : MonoBehaviour
{
    /// <summary>
    /// Overwritten with transform.childCount on every Update, so the initial 5 only holds until the
    /// first frame.
    /// </summary>
    [System.NonSerialized]
    public static int ChildCount = 5;
    public GameObject YouWon;
    /// <summary>
    /// Static, so a true value would survive into the next scene load; Start clears it.
    /// </summary>
    [System.NonSerialized]
    public static bool PlayerHasWon;
    
    public Texture2D starOutLine;
    public Texture2D GoldenStar;
    public GameObject GoldenStarPrefabs;
    public GameObject EmptyStarPrefabs;
    public Texture2D HomeButton;
    public Texture2D RetryButton;
    public Texture2D NextButton;
    public Texture2D PauseBg;
    private bool ThreeStars;
    private bool TwoStars;
    private bool OneStar;
    /// <summary>
    /// Set only at the end of a star coroutine; OnGUI hides the result buttons until then.
    /// </summary>
    private bool MakeButtonsVisible;
    int CurrentMaxStarsLevel2;
    public GameObject plyerObject;

    public void Start()
    {
        MakeButtonsVisible = false;
        ChildCount = 5;
        ThreeStars = false;
        TwoStars = false;
        OneStar = false;
        PlayerHasWon = false;
        
    }

    public void Update()
    {
        ChildCount = transform.childCount;
        // Unity treats a destroyed plyerObject as false, which blocks the win after the player is
        // gone.
        if(ChildCount == 0 && plyerObject)
        {
            // Only the if/else depends on the Level key. Level 4 with LevelsUnlocked 4 increments
            // it to 5, and Level 1 with LevelsUnlocked 4 writes 4 back unchanged.
            if(PlayerPrefs.HasKey("Level"))
            if(PlayerPrefs.GetInt("Level") < PlayerPrefs.GetInt("LevelsUnlocked"))
            {
                PlayerPrefs.SetInt("LevelsUnlocked", PlayerPrefs.GetInt("LevelsUnlocked"));
            }else{
                PlayerPrefs.SetInt("LevelsUnlocked", (PlayerPrefs.GetInt("LevelsUnlocked") + 1));
            }
            PlayerHasWon = true;
        }
    }

    public void OnGUI()
    {
         if(PlayerHasWon)
        {
            Timer.isTimesUp = true;
            GUI.Label(new Rect(Screen.width/2.7f,Screen.height/2.8f,Screen.width,Screen.height),"<color=black><size=100>YOU WON</size></color>");
            
            // A time of 15 gives 3 stars, 35 gives 2 and 50 gives 1. A time over 59 matches no
            // branch, leaves StarsPoints2 as stored and starts no coroutine.
            if(Timer.seconds <= 20)
            {
                PlayerPrefs.SetInt("StarsPoints2", 3);
                StartCoroutine(Wait1());
            }else if(Timer.seconds <= 40){
                PlayerPrefs.SetInt("StarsPoints2", 2);
                StartCoroutine(Wait2());
            }   
            else if(Timer.seconds <= 59){
            PlayerPrefs.SetInt("StarsPoints2", 1);
            StartCoroutine(Wait3());
            }
            // GetInt returns 0 for absent keys, so the first win always stores the score as the
            // new best with ShowStarsLevel2 at 1. A lower later score leaves the best and sets
            // ShowStarsLevel2 to 2.
            if (PlayerPrefs.GetInt("CurrentMaxStarsLevel2") <= PlayerPrefs.GetInt("StarsPoints2"))
                    {
                        PlayerPrefs.SetInt("ShowStarsLevel2", 1);
                        PlayerPrefs.SetInt("CurrentMaxStarsLevel2", PlayerPrefs.GetInt("StarsPoints2"));
                    }
                    else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel2") > PlayerPrefs.GetInt("StarsPoints2"))
                    {
                        PlayerPrefs.SetInt("ShowStarsLevel2", 2);
                    }
            if(MakeButtonsVisible)
            {
                // Textures are only visuals; the overlapping GUIStyle.none buttons, sized as
                // screen fractions, handle the clicks.
                GUI.DrawTexture(new Rect(Screen.width/2.475f, Screen.height/1.283f, Screen.width/12, Screen.height/6.85f), HomeButton);
                if(GUI.Button(new Rect(Screen.width/2.5f, Screen.height/1.3f, Screen.width/12, Screen.height/7), "", GUIStyle.none))
                {
                    Application.LoadLevel("MainMenu");
                }
                GUI.DrawTexture(new Rect(Screen.width/1.865f, Screen.height/1.28f, Screen.width/12.3f, Screen.height/7), RetryButton);
                if(GUI.Button(new Rect(Screen.width/1.89f, Screen.height/1.3f, Screen.width/12, Screen.height/7), "", GUIStyle.none)) 
                {
                        Application.LoadLevel(Application.loadedLevel);
                }
                GUI.DrawTexture(new Rect(Screen.width/1.515f, Screen.height/1.293f, Screen.width/10.8f, Screen.height/6.4f), NextButton);
                if(GUI.Button(new Rect(Screen.width/1.5f, Screen.height/1.3f, Screen.width/12, Screen.height/7), "", GUIStyle.none))
                {
                    Application.LoadLevel("LevelSelection");
                }
            }
        }
    }

    /// <summary>
    /// Three empty stars appear at once. After one second the golden stars follow at one-second
    /// intervals, and the buttons show 1.5 seconds later.
    /// </summary>
    public IEnumerator Wait1()
    {
        // A new coroutine starts on each GUI pass once won. These Find checks on the "(Clone)"
        // names that Instantiate produces stop spawning once stars exist.
        if (!GameObject.Find("EmptyStar(Clone)"))
        {
            Instantiate(EmptyStarPrefabs, new Vector3(-18.187f, -3.2f, -6f),
            Quaternion.identity);
            Instantiate(EmptyStarPrefabs, new Vector3(-10.73f, -3.2f, -6f),
            Quaternion.identity);
            Instantiate(EmptyStarPrefabs, new Vector3(-3.360f, -3.2f, -6f),
            Quaternion.identity);
        }
        yield return new WaitForSeconds(1);
        if (!GameObject.Find("GoldenStar(Clone)"))
        {
            // Each golden star takes an empty star's x and y at z -7 rather than -6.
            Instantiate(GoldenStarPrefabs, new Vector3(-18.187f, -3.2f, -7f),
            Quaternion.identity);
            yield return new WaitForSeconds(1);
            Instantiate(GoldenStarPrefabs, new Vector3(-10.73f, -3.2f, -7f),
            Quaternion.identity);
            yield return new WaitForSeconds(1);
            Instantiate(GoldenStarPrefabs, new Vector3(-3.360f, -3.2f, -7f),
            Quaternion.identity);
            yield return new WaitForSeconds(1.5f);
            MakeButtonsVisible = true;
        }
        
    }

    /// <summary>
    /// Two-star run: golden stars fill only the left and middle positions.
    /// </summary>
    public IEnumerator Wait2()
    {
        if (!GameObject.Find("EmptyStar(Clone)"))
        {
            Instantiate(EmptyStarPrefabs, new Vector3(-18.187f, -3.2f, -6f),
            Quaternion.identity);
            Instantiate(EmptyStarPrefabs, new Vector3(-10.73f, -3.2f, -6f),
            Quaternion.identity);
            Instantiate(EmptyStarPrefabs, new Vector3(-3.360f, -3.2f, -6f),
            Quaternion.identity);
        }
        yield return new WaitForSeconds(1);
        if (!GameObject.Find("GoldenStar(Clone)"))
        {
            Instantiate(GoldenStarPrefabs, new Vector3(-18.187f, -3.2f, -7f),
            Quaternion.identity);
            yield return new WaitForSeconds(1);
            Instantiate(GoldenStarPrefabs, new Vector3(-10.73f, -3.2f, -7f),
            Quaternion.identity);
            yield return new WaitForSeconds(1.5f);
            MakeButtonsVisible = true;
        }
    }

    /// <summary>
    /// One-star run: a single golden star at the left position, then the buttons.
    /// </summary>
    public IEnumerator Wait3()
    {
        if (!GameObject.Find("EmptyStar(Clone)"))
        {
            Instantiate(EmptyStarPrefabs, new Vector3(-18.187f, -3.2f, -6f),
            Quaternion.identity);
            Instantiate(EmptyStarPrefabs, new Vector3(-10.73f, -3.2f, -6f),
            Quaternion.identity);
            Instantiate(EmptyStarPrefabs, new Vector3(-3.360f, -3.2f, -6f),
            Quaternion.identity);
        }
        yield return new WaitForSeconds(1);
        if (!GameObject.Find("GoldenStar(Clone)"))
        {
            Instantiate(GoldenStarPrefabs, new Vector3(-18.187f, -3.2f, -7f),
            Quaternion.identity);
            yield return new WaitForSeconds(1.5f);
            MakeButtonsVisible = true;
        }
    }
}
