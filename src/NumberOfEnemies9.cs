/*
 * Treats the children of its own transform as what must be cleared: when none remain and the
 * player object still exists, it records progress in PlayerPrefs and sets the shared PlayerHasWon
 * flag. OnGUI then freezes the Timer, grades the win by Timer.seconds into one to three stars, and
 * saves that score and a best score. It also starts a matching coroutine. The coroutine places
 * star markers over a few seconds and finally sets MakeButtonsVisible, after which OnGUI draws
 * Home, Retry and Next buttons.
 */
using UnityEngine;
using System.Collections;

public class NumberOfEnemies9 : MonoBehaviour
{
	static public int ChildCount = 16 ;
	public GameObject YouWon;
	static public bool PlayerHasWon;
	public Texture2D starOutLine;
	public Texture2D GoldenStar;
	public GameObject plyerObject;
	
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

	private int CurrentMaxStarsLevel9;
	
	// Use this for initialization
	public virtual  void  Start (){
		MakeButtonsVisible = false;
		ChildCount = 16 ;
		ThreeStars = false;
		TwoStars = false;
		OneStar = false;
		PlayerHasWon = false;
	}
	
	// Update is called once per frame
	public virtual  void  Update (){
		// Each child still under this transform counts as not yet cleared.
		ChildCount = this.transform.childCount;
		
		if (ChildCount == 0 ) {
			
			
			
			// Unity's object check is false once the player object is destroyed or unassigned, so
			// emptying the children without the player gives no win.
			if ( plyerObject ) {
				
				if (PlayerPrefs.HasKey("Level")){
					// Raises the unlock count only when the level played is the highest unlocked:
					// Level 3 with LevelsUnlocked 3 gives 4, while Level 2 with LevelsUnlocked 3
					// writes 3 back unchanged.
					if (PlayerPrefs.GetInt("Level") < PlayerPrefs.GetInt("LevelsUnlocked") )
						PlayerPrefs.SetInt("LevelsUnlocked", PlayerPrefs.GetInt("LevelsUnlocked"));
					else 
						PlayerPrefs.SetInt("LevelsUnlocked" , PlayerPrefs.GetInt("LevelsUnlocked") + 1);
				}
				PlayerHasWon = true;
				
			}
		}
		
		
	}
	
	public virtual  void  OnGUI (){
		
		
		if (PlayerHasWon) {
			// Stops Timer from changing seconds, so the grade below uses the time of the win.
			Timer.isTimesUp = true;
			GUI.Label(new  Rect (Screen.width/2.7f  , Screen.height/2.8f, Screen.width, Screen.height), "<color=black><size=100>YOU WON</size></color>");
			
			
			// seconds runs 0 to 59, so one branch always matches; a win at 35 seconds skips this
			// branch and scores 2.
			if (Timer.seconds <= 20) {
				PlayerPrefs.SetInt("StarsPoints9" , 3);
				StartCoroutine("Wait1");
			}
			else if (Timer.seconds <= 40) {
				PlayerPrefs.SetInt("StarsPoints9" , 2);
				StartCoroutine("Wait2");
			}
			else if (Timer.seconds <= 59) {
				PlayerPrefs.SetInt("StarsPoints9" , 1);
				StartCoroutine("Wait3");
			}
			
			// A missing key reads as 0, so the first win lands here; ShowStarsLevel9 becomes 1
			// when this run ties or beats the stored best and 2 when it falls short.
			if (PlayerPrefs.GetInt("CurrentMaxStarsLevel9") <= PlayerPrefs.GetInt("StarsPoints9") ) {
				PlayerPrefs.SetInt("ShowStarsLevel9" , 1);
				PlayerPrefs.SetInt("CurrentMaxStarsLevel9" , 
				                   PlayerPrefs.GetInt("StarsPoints9"));
			}
			else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel9") > 
			         PlayerPrefs.GetInt("StarsPoints9") ) {
				PlayerPrefs.SetInt("ShowStarsLevel9" , 2);
			}
			
			
			
			
			// Each texture has an invisible GUIStyle.none button of nearly the same rectangle over
			// it, so the texture is what shows and the button takes the click.
			if (MakeButtonsVisible) {
				
				//HomeButton
				GUI.DrawTexture(new Rect(Screen.width/2.475f  , Screen.height/1.283f 
				                         ,Screen.width/12, Screen.height /6.85f), HomeButton);
				
				
				if (GUI.Button(new Rect( Screen.width/2.5f ,Screen.height/1.3f, Screen.width /12 , Screen.height /7)  ,"",GUIStyle.none))
					Application.LoadLevel("MainMenu");
				
				
				// Retry Button
				
				GUI.DrawTexture(new Rect(Screen.width/1.865f , Screen.height/1.28f 
				                         ,Screen.width/12.3f, Screen.height /7), RetryButton);
				
				
				if (GUI.Button(
					new Rect (Screen.width/1.89f ,Screen.height/1.30f, Screen.width /12 , Screen.height /7),"",GUIStyle.none))
					
					Application.LoadLevel(Application.loadedLevel);// re-load same level
				
				
				
				
				// NextButton : Opens up The level selections menu
				GUI.DrawTexture(new Rect(Screen.width/1.515f , Screen.height/1.293f 
				                         ,Screen.width/10.8f, Screen.height /6.4f), NextButton);
				
				
				if (GUI.Button(new Rect( Screen.width/1.5f ,Screen.height/1.30f, Screen.width /12 , Screen.height /7),"",GUIStyle.none))
					
					Application.LoadLevel("LevelSelection");
				
			}
			
			
			
		}
		
	}
	
	
	/// <summary>
	/// Places three empty markers at z -6, then golden stars at z -7 on the same x positions one
	/// second apart, and shows the buttons 1.5 seconds after the last.
	/// </summary>
	public virtual  IEnumerator Wait1 (){
		
		
		// OnGUI starts a coroutine on every GUI event while won, so these name checks skip placing
		// markers once objects with these clone names exist.
		if (!GameObject.Find("EmptyStar(Clone)") ) {
			
			Instantiate(EmptyStarPrefabs, new Vector3( -18.187f , -3.2f ,-6)  , Quaternion.identity );
			Instantiate(EmptyStarPrefabs, new Vector3( -10.73f , -3.2f ,-6)  , Quaternion.identity );
			Instantiate(EmptyStarPrefabs, new Vector3( -3.36f , -3.2f ,-6)  , Quaternion.identity );
			
		}
		
		
		yield return new WaitForSeconds(1.0f) ; 
		
		if (!GameObject.Find("GoldenStar(Clone)") ) { 
			Instantiate(GoldenStarPrefabs, new Vector3( -18.187f , -3.2f ,-7)  , Quaternion.identity );
			
			yield return new WaitForSeconds(1.0f) ; 
			
			Instantiate(GoldenStarPrefabs, new Vector3( -10.73f , -3.2f ,-7)  , Quaternion.identity );
			
			yield return new WaitForSeconds(1.0f) ; 
			Instantiate(GoldenStarPrefabs, new Vector3( -3.36f , -3.2f ,-7)  , Quaternion.identity );
			
			yield return new WaitForSeconds(1.5f);
			MakeButtonsVisible = true;
		}
		
	}
	
	
	/// <summary>
	/// As Wait1 but stops after the second golden star.
	/// </summary>
	public virtual  IEnumerator Wait2 (){
		
		
		if (!GameObject.Find("EmptyStar(Clone)") ) {
			
			Instantiate(EmptyStarPrefabs, new Vector3( -18.187f , -3.2f ,-6)  , Quaternion.identity );
			Instantiate(EmptyStarPrefabs, new Vector3( -10.73f , -3.2f ,-6)  , Quaternion.identity );
			Instantiate(EmptyStarPrefabs, new Vector3( -3.36f , -3.2f ,-6)  , Quaternion.identity );
			
		}
		
		
		yield return new WaitForSeconds(1.0f) ; 
		
		if (!GameObject.Find("GoldenStar(Clone)") ) { 
			Instantiate(GoldenStarPrefabs, new Vector3( -18.187f , -3.2f ,-7)  , Quaternion.identity );
			
			yield return new WaitForSeconds(1.0f) ; 
			
			Instantiate(GoldenStarPrefabs, new Vector3( -10.73f , -3.2f ,-7)  , Quaternion.identity );
			
			
			
			yield return new WaitForSeconds(1.5f);
			MakeButtonsVisible = true;
		}
		
	}
	
	/// <summary>
	/// As Wait1 with only the leftmost golden star.
	/// </summary>
	public virtual  IEnumerator Wait3 (){
		
		
		if (!GameObject.Find("EmptyStar(Clone)") ) {
			
			Instantiate(EmptyStarPrefabs, new Vector3( -18.187f , -3.2f ,-6)  , Quaternion.identity );
			Instantiate(EmptyStarPrefabs, new Vector3( -10.73f , -3.2f ,-6)  , Quaternion.identity );
			Instantiate(EmptyStarPrefabs, new Vector3( -3.36f , -3.2f ,-6)  , Quaternion.identity );
			
		}
		
		
		yield return new WaitForSeconds(1.0f) ; 
		
		if (!GameObject.Find("GoldenStar(Clone)") ) { 
			Instantiate(GoldenStarPrefabs, new Vector3( -18.187f , -3.2f ,-7)  , Quaternion.identity );
			
			
			
			yield return new WaitForSeconds(1.5f);
			MakeButtonsVisible = true;
		}
		
	}	
}
