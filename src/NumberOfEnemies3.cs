/*
 * Detects a level win when this GameObject has no child transforms left, then shows a win screen
 * with a star rating and navigation buttons. Update sets the static PlayerHasWon flag and raises
 * the saved "LevelsUnlocked" count. On each GUI pass after that, OnGUI rates Timer.seconds into
 * one to three stars under "StarsPoints3", keeps the best rating in "CurrentMaxStarsLevel3" and
 * starts a Wait coroutine. That coroutine spawns the stars and finally sets MakeButtonsVisible,
 * which lets OnGUI draw the Home, Retry and Next buttons.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class NumberOfEnemies3 : MonoBehaviour {
	public GameObject YouWon;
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
	private int CurrentMaxStarsLevel3;
	
	public GameObject plyerObject;
	[NonSerialized]
	public static int ChildCount = 7;
	public virtual void  Start (){
		MakeButtonsVisible = false;
		ChildCount = 7;
		ThreeStars = false;
		TwoStars = false;
		OneStar = false;
		PlayerHasWon = false;
	}
	
	public virtual void  Update (){
		// The win test counts only the direct children of this transform; once the last one is
		// destroyed the count is zero.
		ChildCount = transform.childCount;
		if(ChildCount == 0 && plyerObject){
			// A missing key reads as 0. When the saved Level is below LevelsUnlocked, the count is
			// written back unchanged; otherwise it rises by one, e.g. Level 3 with LevelsUnlocked
			// 3 stores 4.
			if(PlayerPrefs.HasKey("Level"))
				if(PlayerPrefs.GetInt("Level") < PlayerPrefs.GetInt("LevelsUnlocked"))
					PlayerPrefs.SetInt("LevelsUnlocked", PlayerPrefs.GetInt("LevelsUnlocked"));
				else
					PlayerPrefs.SetInt("LevelsUnlocked", (PlayerPrefs.GetInt("LevelsUnlocked")+1));	
			
			PlayerHasWon = true;
		}
	}

	public virtual void  OnGUI (){
		if(PlayerHasWon){
			Timer.isTimesUp = true;
			GUI.Label (new Rect (Screen.width / 2.7f,  Screen.height / 2.8f, Screen.width, Screen.height),
				           "<color=black><size=100>YOU WON</size></color>");
			
			
			// Up to 20 gives three stars, above that up to 40 gives two, and above that up to 59
			// gives one; beyond 59 no branch runs and no star coroutine starts.
			if(Timer.seconds <= 20){
				PlayerPrefs.SetInt("StarsPoints3",3);
				StartCoroutine(Wait1());
			}
			else if(Timer.seconds <= 40){
				PlayerPrefs.SetInt("StarsPoints3",2);
				StartCoroutine(Wait2());
			}
			else if(Timer.seconds <= 59){
				PlayerPrefs.SetInt("StarsPoints3",1);
				StartCoroutine(Wait3());
			}
			// With no saved maximum (read as 0), any rating becomes the maximum. With a saved 3
			// and a run of 2, ShowStarsLevel3 becomes 2 and the maximum stays 3.
			if(PlayerPrefs.GetInt("CurrentMaxStarsLevel3") <= PlayerPrefs.GetInt("StarsPoints3")){
				PlayerPrefs.SetInt("ShowStarsLevel3",1);
				PlayerPrefs.SetInt("CurrentMaxStarsLevel3",PlayerPrefs.GetInt("StarsPoints3"));
			}
			else if(PlayerPrefs.GetInt("CurrentMaxStarsLevel3") > PlayerPrefs.GetInt("StarsPoints3")){
				PlayerPrefs.SetInt("ShowStarsLevel3",2);
			}
			if(MakeButtonsVisible){
				// Each button is a drawn texture under an invisible GUIStyle.none button with a
				// near-matching rectangle, sized as fractions of the screen.
				GUI.DrawTexture(new Rect(Screen.width/2.475f,Screen.height/1.283f,Screen.width/12,Screen.height/6.85f),HomeButton);
				if(GUI.Button(new Rect(Screen.width/2.5f,Screen.height/1.3f,Screen.width/12,Screen.height/7), string.Empty, GUIStyle.none)){
					Application.LoadLevel("MainMenu");
				}
				GUI.DrawTexture(new Rect(Screen.width/1.865f,Screen.height/1.28f,Screen.width/12.3f,Screen.height/7),RetryButton);
				if(GUI.Button(new Rect(Screen.width/1.89f,Screen.height/1.3f,Screen.width/12,Screen.height/7), string.Empty, GUIStyle.none)){
					Application.LoadLevel (Application.loadedLevel);
				}
				GUI.DrawTexture(new Rect(Screen.width/1.515f,Screen.height/1.293f,Screen.width/10.8f,Screen.height/6.4f),NextButton);
				if(GUI.Button(new Rect(Screen.width/1.5f,Screen.height/1.3f,Screen.width/12,Screen.height/7), string.Empty, GUIStyle.none)){
					Application.LoadLevel("LevelSelection");
				}
			}
		}
	}
	
	/// <summary>
	/// Places three outlines, then after 1 s one golden star per second at the same x and y, and
	/// enables the buttons 1.5 s after the third, 4.5 s in all.
	/// </summary>
	public virtual IEnumerator  Wait1 (){
		// Skips spawning when clones from an earlier start of a coroutine are already in the
		// scene.
		if(!GameObject.Find("EmptyStar(Clone)")){
			Instantiate(EmptyStarPrefabs, new Vector3(-18.187f, -3.2f, -6), Quaternion.identity);	
			Instantiate(EmptyStarPrefabs, new Vector3(-10.73f, -3.2f, -6), Quaternion.identity);	
			Instantiate(EmptyStarPrefabs, new Vector3(-3.36f, -3.2f, -6), Quaternion.identity);	
		}
		
		yield return new WaitForSeconds(1);
		if(!GameObject.Find("GoldenStar(Clone)")){
			Instantiate(GoldenStarPrefabs, new Vector3(-18.187f, -3.2f, -7), Quaternion.identity);
			yield return new WaitForSeconds(1);
			Instantiate(GoldenStarPrefabs, new Vector3(-10.73f, -3.2f, -7), Quaternion.identity);
			yield return new WaitForSeconds(1);
			Instantiate(GoldenStarPrefabs, new Vector3(-3.36f, -3.2f, -7), Quaternion.identity);
			yield return new WaitForSeconds(1.5f);
			MakeButtonsVisible = true;
		}
	}
	/// <summary>
	/// Two golden stars a second apart; the buttons appear after 3.5 s.
	/// </summary>
	public virtual IEnumerator  Wait2 (){
		if(!GameObject.Find("EmptyStar(Clone)")){
			Instantiate(EmptyStarPrefabs, new Vector3(-18.187f, -3.2f, -6), Quaternion.identity);	
			Instantiate(EmptyStarPrefabs, new Vector3(-10.73f, -3.2f, -6), Quaternion.identity);	
			Instantiate(EmptyStarPrefabs, new Vector3(-3.36f, -3.2f, -6), Quaternion.identity);	
		}
		yield return new WaitForSeconds(1);
		if(!GameObject.Find("GoldenStar(Clone)")){
			Instantiate(GoldenStarPrefabs, new Vector3(-18.187f, -3.2f, -7), Quaternion.identity);
			yield return new WaitForSeconds(1);
			Instantiate(GoldenStarPrefabs, new Vector3(-10.73f, -3.2f, -7), Quaternion.identity);
			yield return new WaitForSeconds(1.5f);
			MakeButtonsVisible = true;
		}
	}
	
	/// <summary>
	/// A single golden star after 1 s; the buttons appear 1.5 s later.
	/// </summary>
	public virtual IEnumerator  Wait3 (){
		if(!GameObject.Find("EmptyStar(Clone)")){
			Instantiate(EmptyStarPrefabs, new Vector3(-18.187f, -3.2f, -6), Quaternion.identity);	
			Instantiate(EmptyStarPrefabs, new Vector3(-10.73f, -3.2f, -6), Quaternion.identity);	
			Instantiate(EmptyStarPrefabs, new Vector3(-3.36f, -3.2f, -6), Quaternion.identity);	
		}
		yield return new WaitForSeconds(1);
		if(!GameObject.Find("GoldenStar(Clone)")){
			Instantiate(GoldenStarPrefabs, new Vector3(-18.187f, -3.2f, -7), Quaternion.identity);
			yield return new WaitForSeconds(1.5f);
			MakeButtonsVisible = true;
		}
	}

	virtual public void Main() {
	}
}
