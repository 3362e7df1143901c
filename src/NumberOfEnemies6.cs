/*
 * Detects the level win and runs the victory screen. Update sets the static PlayerHasWon once this
 * transform has no children left and plyerObject exists, after raising LevelsUnlocked in
 * PlayerPrefs. OnGUI then rates the run from Timer.seconds and stores the rating and best rating
 * under level-6 keys. It also starts a star coroutine, which spawns star prefabs on a timer and
 * enables the navigation buttons through MakeButtonsVisible.
 */
using System;
using UnityEngine;

[Serializable]
public class NumberOfEnemies6 : MonoBehaviour
{
    public GameObject YouWon;
    [NonSerialized]
    public static int ChildCount = 11;
    [NonSerialized]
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
    private int CurrentMaxStarsLevel6;
    public GameObject plyerObject;

    /// <summary>
    /// Static fields keep their values when a scene reloads, so PlayerHasWon is cleared here;
    /// otherwise Retry would reopen the level already showing as won.
    /// </summary>
    public virtual void  Start (){
		MakeButtonsVisible = false;
        ChildCount = 11;
        ThreeStars = false;
        TwoStars = false;
        OneStar = false;
        PlayerHasWon = false;
    }

    public virtual void  Update (){
        // Unity's object-to-bool test is false for an unassigned or destroyed plyerObject, so no
        // win is recorded in either case.
        ChildCount = transform.childCount;
        if (ChildCount == 0 && plyerObject)
        {
            // The else binds to the inner if, so nothing changes without a Level key. This runs on
            // every winning frame. With Level 6 and LevelsUnlocked 6, the first frame stores 7,
            // and later frames see 6 < 7 and write 7 back.
            if (PlayerPrefs.HasKey("Level"))
                if (PlayerPrefs.GetInt("Level") < PlayerPrefs.GetInt("LevelsUnlocked"))
                    PlayerPrefs.SetInt("LevelsUnlocked", PlayerPrefs.GetInt("LevelsUnlocked"));
                else
                    PlayerPrefs.SetInt("LevelsUnlocked", PlayerPrefs.GetInt("LevelsUnlocked") + 1);

            PlayerHasWon = true;
        }
    }

    public virtual void  OnGUI (){

        if (PlayerHasWon)
        {
            Timer.isTimesUp = true;
            GUI.Label(new Rect(Screen.width / 2.7f, Screen.height / 2.8f, Screen.width, Screen.height), "<color=black><size=100>YOU WON</size></color>");
            // Up to 20 seconds earns 3 stars, up to 40 earns 2 (35 gives 2), and up to 59 earns 1.
            // Beyond that, StarsPoints6 keeps its old value and no coroutine starts. OnGUI runs at
            // least once per frame, so a coroutine is started on each call.
            if (Timer.seconds <= 20)
            {
                PlayerPrefs.SetInt("StarsPoints6", 3);
                StartCoroutine(Wait1());
            }
            else if (Timer.seconds <= 40)
            {
                PlayerPrefs.SetInt("StarsPoints6", 2);
                StartCoroutine(Wait2());
            }
            else if (Timer.seconds <= 59)
            {
                PlayerPrefs.SetInt("StarsPoints6", 1);
                StartCoroutine(Wait3());
            }

            // Missing keys read as 0. With a best of 2 and this run at 3, ShowStarsLevel6 becomes
            // 1 and the best becomes 3. With a best of 3 and this run at 1, the best stays and
            // ShowStarsLevel6 becomes 2.
            if (PlayerPrefs.GetInt("CurrentMaxStarsLevel6") <= PlayerPrefs.GetInt("StarsPoints6"))
            {
                PlayerPrefs.SetInt("ShowStarsLevel6", 1);
                PlayerPrefs.SetInt("CurrentMaxStarsLevel6", PlayerPrefs.GetInt("StarsPoints6"));
            }
            else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel6") > PlayerPrefs.GetInt("StarsPoints6"))
                PlayerPrefs.SetInt("ShowStarsLevel6", 2);

            if (MakeButtonsVisible)
            {
                // Each button is a drawn texture with an invisible GUI.Button drawn over nearly
                // the same rect; both are sized as fractions of the screen.
                GUI.DrawTexture(new Rect(Screen.width / 2.475f, Screen.height / 1.283f, Screen.width / 12, Screen.height / 6.85f), HomeButton);
                if (GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 1.3f, Screen.width / 12, Screen.height / 7), string.Empty, GUIStyle.none))
                    Application.LoadLevel("MainMenu");

                GUI.DrawTexture(new Rect(Screen.width / 1.865f, Screen.height / 1.28f, Screen.width / 12.3f, Screen.height / 7), RetryButton);
                // Reloads the current scene by its build index.
                if (GUI.Button(new Rect(Screen.width / 1.89f, Screen.height / 1.3f, Screen.width / 12, Screen.height / 7), string.Empty, GUIStyle.none))
                    Application.LoadLevel(Application.loadedLevel);

                GUI.DrawTexture(new Rect(Screen.width / 1.515f, Screen.height / 1.293f, Screen.width / 10.8f, Screen.height / 6.4f), NextButton);
                if (GUI.Button(new Rect(Screen.width / 1.5f, Screen.height / 1.3f, Screen.width / 12, Screen.height / 7), string.Empty, GUIStyle.none))
                    Application.LoadLevel("LevelSelection");
            }
        }
    }

    /// <summary>
    /// Spawns three star outlines unless an EmptyStar(Clone) exists. After 1 second it places three
    /// golden stars one second apart, at the same x and y but z -7 instead of -6. Buttons appear
    /// 1.5 seconds later, 4.5 seconds after the start. If a GoldenStar(Clone) already exists, it
    /// ends without enabling buttons.
    /// </summary>
    public virtual System.Collections.IEnumerator Wait1()
    {
        if (!GameObject.Find("EmptyStar(Clone)"))
        {
            Instantiate(EmptyStarPrefabs, new Vector3(-18.187f, -3.2f, -6), Quaternion.identity);
            Instantiate(EmptyStarPrefabs, new Vector3(-10.73f, -3.2f, -6), Quaternion.identity);
            Instantiate(EmptyStarPrefabs, new Vector3(-3.36f, -3.2f, -6), Quaternion.identity);
        }
        yield return new WaitForSeconds(1f);
        if (!GameObject.Find("GoldenStar(Clone)"))
        {
            Instantiate(GoldenStarPrefabs, new Vector3(-18.187f, -3.2f, -7), Quaternion.identity);
            yield return new WaitForSeconds(1f);
            Instantiate(GoldenStarPrefabs, new Vector3(-10.73f, -3.2f, -7), Quaternion.identity);
            yield return new WaitForSeconds(1f);
            Instantiate(GoldenStarPrefabs, new Vector3(-3.36f, -3.2f, -7), Quaternion.identity);
            yield return new WaitForSeconds(1.5f);
            MakeButtonsVisible = true;
        }
    }

    /// <summary>
    /// Works like Wait1 but with two golden stars; buttons appear 3.5 seconds after the start.
    /// </summary>
    public virtual System.Collections.IEnumerator Wait2()
    {
        if (!GameObject.Find("EmptyStar(Clone)"))
        {
            Instantiate(EmptyStarPrefabs, new Vector3(-18.187f, -3.2f, -6), Quaternion.identity);
            Instantiate(EmptyStarPrefabs, new Vector3(-10.73f, -3.2f, -6), Quaternion.identity);
            Instantiate(EmptyStarPrefabs, new Vector3(-3.36f, -3.2f, -6), Quaternion.identity);
        }
        yield return new WaitForSeconds(1f);
        if (!GameObject.Find("GoldenStar(Clone)"))
        {
            Instantiate(GoldenStarPrefabs, new Vector3(-18.187f, -3.2f, -7), Quaternion.identity);
            yield return new WaitForSeconds(1f);
            Instantiate(GoldenStarPrefabs, new Vector3(-10.73f, -3.2f, -7), Quaternion.identity);
            yield return new WaitForSeconds(1.5f);
            MakeButtonsVisible = true;
        }
    }

    /// <summary>
    /// Works like Wait1 but with one golden star at x -18.187; buttons appear 2.5 seconds after the
    /// start.
    /// </summary>
    public virtual System.Collections.IEnumerator Wait3()
    {
        if (!GameObject.Find("EmptyStar(Clone)"))
        {
            Instantiate(EmptyStarPrefabs, new Vector3(-18.187f, -3.2f, -6), Quaternion.identity);
            Instantiate(EmptyStarPrefabs, new Vector3(-10.73f, -3.2f, -6), Quaternion.identity);
            Instantiate(EmptyStarPrefabs, new Vector3(-3.36f, -3.2f, -6), Quaternion.identity);
        }
        yield return new WaitForSeconds(1f);
        if (!GameObject.Find("GoldenStar(Clone)"))
        {
            Instantiate(GoldenStarPrefabs, new Vector3(-18.187f, -3.2f, -7), Quaternion.identity);
            yield return new WaitForSeconds(1.5f);
            MakeButtonsVisible = true;
        }
    }
}
