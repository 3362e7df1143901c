/*
 * Detects a level win when this object has no children left while the player object still exists.
 * On a win it unlocks progress, grades the win by the timer into one to three stars and shows the
 * result. Update sets the static PlayerHasWon flag. OnGUI reads that flag on every GUI pass,
 * writes star scores to PlayerPrefs and starts a star coroutine. The coroutine spawns star prefabs
 * over time and finally sets MakeButtonsVisible, which gates the Home, Retry and Next buttons.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NumberOfEnemies1 : MonoBehaviour
{
    /// <summary>
    /// Live count of this object's children, refreshed each Update; the 4 set in Start is
    /// overwritten on the first frame.
    /// </summary>
    [System.NonSerialized]
    public static int ChildCount;
    /// <summary>
    /// Static, so it keeps its value across scene loads; Start resets it to false.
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
    private bool MakeButtonsVisible;
    int CurrentMaxStarsLevel1;
    public GameObject plyerObject;

    public void Start()
    {
        MakeButtonsVisible = false;
        ChildCount = 4;
        ThreeStars = false;
        TwoStars = false;
        OneStar = false;
        PlayerHasWon = false;
        
    }

    public void Update()
    {
        ChildCount = transform.childCount;
        // A destroyed plyerObject tests false in Unity, so with no player left the win is never
        // flagged.
        if(ChildCount == 0 && plyerObject)
        {
            // The if/else runs only when a Level key exists, while PlayerHasWon is set either way.
            // With Level 3 and LevelsUnlocked 3, LevelsUnlocked rises to 4. With Level 2, it stays
            // at 3.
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
            
            // Up to 20 seconds earns 3 stars, up to 40 earns 2 and up to 59 earns 1. Above 59 no
            // branch runs, so StarsPoints1 keeps its stored value and no coroutine starts.
            if(Timer.seconds <= 20)
            {
                PlayerPrefs.SetInt("StarsPoints1", 3);
                StartCoroutine(Wait1());
            }else if(Timer.seconds <= 40){
                PlayerPrefs.SetInt("StarsPoints1", 2);
                StartCoroutine(Wait2());
            }   
            else if(Timer.seconds <= 59){
            PlayerPrefs.SetInt("StarsPoints1", 1);
            StartCoroutine(Wait3());
            }
            // Missing keys read as 0, so the first win takes this branch. With a best of 2 and a
            // new score of 3, ShowStarsLevel1 becomes 1 and the best becomes 3. With a best of 3
            // and a new score of 1, ShowStarsLevel1 becomes 2.
            if (PlayerPrefs.GetInt("CurrentMaxStarsLevel1") <= PlayerPrefs.GetInt("StarsPoints1"))
                    {
                        PlayerPrefs.SetInt("ShowStarsLevel1", 1);
                        PlayerPrefs.SetInt("CurrentMaxStarsLevel1", PlayerPrefs.GetInt("StarsPoints1"));
                    }
                    else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel1") > PlayerPrefs.GetInt("StarsPoints1"))
                    {
                        PlayerPrefs.SetInt("ShowStarsLevel1", 2);
                    }
            if(MakeButtonsVisible)
            {
                // Each texture is drawn just beside an invisible GUIStyle.none button that takes
                // the click.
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
    /// Lays three empty stars, then after one second adds a golden star at each position one second
    /// apart, and sets MakeButtonsVisible 1.5 seconds after the last.
    /// </summary>
    public IEnumerator Wait1()
    {
        // OnGUI restarts this coroutine on every pass after the win, so these Find checks skip
        // spawning once clones exist. The names rely on Instantiate appending "(Clone)" to the
        // prefab name.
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
            // Golden stars reuse the empty stars' x and y but use z -7 instead of -6.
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
    /// Same sequence as Wait1, but only the first two positions get golden stars.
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
    /// Only the leftmost position gets a golden star before the buttons appear.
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
