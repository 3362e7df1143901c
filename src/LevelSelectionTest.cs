/*
 * Drives a nine-level selection screen laid out as a three-by-three grid of cells. Start places
 * three empty star objects in world space for every cell and then, from values saved in
 * PlayerPrefs, places up to three golden stars over them. Update watches for a left click on a 3D
 * collider named "BackButton" and loads the "MainMenu" scene. OnGUI draws lock or unlock textures
 * over each cell and places invisible buttons that load the scenes "1_MainGamePlay" through
 * "9_MainGamePlay", with the saved integer "LevelsUnlocked" deciding which cells open. The star
 * positions in Start and the screen-fraction rectangles in OnGUI are set independently, so moving
 * a cell means editing both.
 */
using UnityEngine;

[System.Serializable]
public class LevelSelectionTest : MonoBehaviour {
	/// <summary>
	/// Only element 0 is ever read. OnGUI reads it for level 2 while that level's flag is still
	/// false, so an empty array assigned in the Inspector throws IndexOutOfRangeException on the
	/// first OnGUI call.
	/// </summary>
	public Texture2D[] lock_button;
	/// <summary>
	/// Only element 0 is read, and OnGUI draws it for level 1 on every call, so this array needs at
	/// least one entry.
	/// </summary>
	public Texture2D[] unlock_button;
	/// <summary>
	/// The flags for levels 2 to 8 start false, which makes OnGUI draw the lock texture for those
	/// cells. OnGUI sets a flag to true once LevelsUnlocked reaches that level, and nothing here
	/// sets it back, so it stays true for as long as this component lives.
	/// </summary>
	private bool DrawUnlockButton2 = false;
	private bool DrawUnlockButton3 = false;
	private bool DrawUnlockButton4 = false;
	private bool DrawUnlockButton5 = false;
	private bool DrawUnlockButton6 = false;
	private bool DrawUnlockButton7 = false;
	private bool DrawUnlockButton8 = false;
	private int CurrentMaxStarsLevel1;
	private int CurrentMaxStarsLevel2;
	private int CurrentMaxStarsLevel3;
	private int CurrentMaxStarsLevel4;
	private int CurrentMaxStarsLevel5;
	private int CurrentMaxStarsLevel6;
	private int CurrentMaxStarsLevel7;
	private int CurrentMaxStarsLevel8;
	private int CurrentMaxStarsLevel9;
	
	/// <summary>
	/// Unlike the other flags, level 9's flag is public and so serialized. Setting it true in the
	/// Inspector hides the level-9 lock texture while the level is still locked, but the unlock
	/// texture and button still wait for LevelsUnlocked to reach 9.
	/// </summary>
	public bool DrawUnlockButton9 = false;

	/// <summary>
	/// Start clones this 27 times at z = -1, three clones per level cell, whatever the saved
	/// progress is.
	/// </summary>
	public GameObject SmallEmptyStarPrefabs;
	/// <summary>
	/// Start clones this at z = -2 on the same x and y as an empty star, so each golden star is one
	/// unit further along negative z than the empty star it lines up with. With a camera looking
	/// along positive z, it covers that empty star.
	/// </summary>
	public GameObject SmallGoldenStarPrefabs;
	/// <summary>
	/// Update recognises the back button by the hit collider's name "BackButton", not through this
	/// reference.
	/// </summary>
	public  GameObject BackButton;
	
	/// <summary>
	/// Builds the star display once, when the scene starts. The empty stars go down first, then one
	/// block per level adds golden stars from saved data. The clones are not kept in any field, so
	/// they stay in the scene until it is unloaded, and the display does not change if the saved
	/// values change while this scene is open.
	/// </summary>
	public void Start () {
		
		
		
		
		
		
		// The first row, at y = 1.9, holds levels 1 to 3. Each level gets three stars spaced 0.6
		// apart: level 1 at x = -5, -4.4 and -3.8.
		Instantiate(SmallEmptyStarPrefabs,new Vector3(-5,1.9f,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(-4.4f,1.9f,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(-3.8f,1.9f,-1),Quaternion.identity);
		
		
		
		
		// Level 2's three empty stars start at x = -0.3, in the middle column.
		Instantiate(SmallEmptyStarPrefabs,new Vector3(-0.3f,1.9f,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(0.3f,1.9f,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(0.9f,1.9f,-1),Quaternion.identity);
		
		
		
		// Level 3's three empty stars, at x = 4.3, 4.9 and 5.5, form the right column.
		Instantiate(SmallEmptyStarPrefabs,new Vector3(4.3f,1.9f,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(4.9f,1.9f,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(5.5f,1.9f,-1),Quaternion.identity);
		
		
		
		
		
		
		// The second row, at y = -0.8, holds levels 4 to 6 and uses the same three x groups as the
		// first row.
		Instantiate(SmallEmptyStarPrefabs,new Vector3(-5,-0.8f,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(-4.4f,-0.8f,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(-3.8f,-0.8f,-1),Quaternion.identity);
		
		
		
		Instantiate(SmallEmptyStarPrefabs,new Vector3(-0.3f,-0.8f,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(0.3f,-0.8f,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(0.9f,-0.8f,-1),Quaternion.identity);
		
		
		
		Instantiate(SmallEmptyStarPrefabs,new Vector3(4.3f,-0.8f,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(4.9f,-0.8f,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(5.5f,-0.8f,-1),Quaternion.identity);
		
		
		
		
		
		
		// The third row, at y = -4, holds levels 7 to 9 and uses the same x groups again.
		Instantiate(SmallEmptyStarPrefabs,new Vector3(-5,-4,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(-4.4f,-4,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(-3.8f,-4,-1),Quaternion.identity);
		
		
		
		Instantiate(SmallEmptyStarPrefabs,new Vector3(-0.3f,-4,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(0.3f,-4,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(0.9f,-4,-1),Quaternion.identity);
		
		
		
		Instantiate(SmallEmptyStarPrefabs,new Vector3(4.3f,-4,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(4.9f,-4,-1),Quaternion.identity);
		Instantiate(SmallEmptyStarPrefabs,new Vector3(5.5f,-4,-1),Quaternion.identity);
		
		
		
		
		// Both keys must exist before any golden star is drawn. The value stored under "Level1" is
		// never read; only its presence counts. If either key is missing, the cell keeps just its
		// three empty stars.
		if(PlayerPrefs.HasKey("Level1")  && PlayerPrefs.HasKey("ShowStarsLevel1"))
        {
            // "ShowStarsLevel1" picks where the count comes from. A value of 1 reads
            // "StarsPoints1", a value of 2 reads "CurrentMaxStarsLevel1", and any other value
            // draws no golden stars.
            if (PlayerPrefs.GetInt("ShowStarsLevel1") == 1)
            {
                // The count fills stars from the left and is tested for exact equality. A value of
                // 3 fills all three, 2 fills the left two, and 1 fills only the leftmost. For
                // example, StarsPoints1 = 2 puts golden stars at x = -5 and -4.4 and leaves -3.8
                // empty, while 0, a negative number or anything above 3 draws none.
                if(PlayerPrefs.GetInt("StarsPoints1") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-4.4f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-3.8f, 1.9f, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("StarsPoints1") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-4.4f, 1.9f, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("StarsPoints1") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, 1.9f, -2), Quaternion.identity);
                }
            }
            else if (PlayerPrefs.GetInt("ShowStarsLevel1") == 2)
            {
                // Uses the same fill rule, but the count comes from the PlayerPrefs key
                // "CurrentMaxStarsLevel1", not from the private field of the same name.
                // PlayerPrefs.GetInt returns 0 for a missing key, which draws no stars.
                if (PlayerPrefs.GetInt("CurrentMaxStarsLevel1") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-4.4f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-3.8f, 1.9f, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel1") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-4.4f, 1.9f, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("CurrentMaxStarsLevel1") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, 1.9f, -2), Quaternion.identity);
                }
            }
            
        }


		// Level 2 repeats the same key checks, mode switch and fill rule, with stars at x = -0.3,
		// 0.3 and 0.9 on the y = 1.9 row.
		if(PlayerPrefs.HasKey("Level2") && PlayerPrefs.HasKey("ShowStarsLevel2"))
        {
            if (PlayerPrefs.GetInt("ShowStarsLevel2") == 1)
            {
                if(PlayerPrefs.GetInt("StarsPoints2") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.3f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.9f, 1.9f, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("StarsPoints2") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.3f, 1.9f, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("StarsPoints2") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, 1.9f, -2), Quaternion.identity);
                }
            }
            else if (PlayerPrefs.GetInt("ShowStarsLevel2") == 2)
            {
                if (PlayerPrefs.GetInt("CurrentMaxStarsLevel2") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.3f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.9f, 1.9f, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel2") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.3f, 1.9f, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("CurrentMaxStarsLevel2") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, 1.9f, -2), Quaternion.identity);
                }
            }
        }


		// Level 3 follows the same pattern, filling from x = 4.3 toward 5.5 on the first row.
		if(PlayerPrefs.HasKey("Level3") && PlayerPrefs.HasKey("ShowStarsLevel3"))
        {
            if (PlayerPrefs.GetInt("ShowStarsLevel3") == 1)
            {
                if(PlayerPrefs.GetInt("StarsPoints3") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.9f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(5.5f, 1.9f, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("StarsPoints3") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.9f, 1.9f, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("StarsPoints3") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, 1.9f, -2), Quaternion.identity);
                }
            }
            else if (PlayerPrefs.GetInt("ShowStarsLevel3") == 2)
            {
                if (PlayerPrefs.GetInt("CurrentMaxStarsLevel3") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.9f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(5.5f, 1.9f, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel3") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, 1.9f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.9f, 1.9f, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("CurrentMaxStarsLevel3") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, 1.9f, -2), Quaternion.identity);
                }
            }
        }

		
		
		
		
		
		// Level 4 opens the second row (y = -0.8) and uses the left column's x positions. Its keys
		// all end in 4.
		if(PlayerPrefs.HasKey("Level4") && PlayerPrefs.HasKey("ShowStarsLevel4"))
        {
            if (PlayerPrefs.GetInt("ShowStarsLevel4") == 1)
            {
                if(PlayerPrefs.GetInt("StarsPoints4") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-4.4f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-3.8f, -0.8f, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("StarsPoints4") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-4.4f, -0.8f, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("StarsPoints4") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, -0.8f, -2), Quaternion.identity);
                }
            }
            else if (PlayerPrefs.GetInt("ShowStarsLevel4") == 2)
            {
                if (PlayerPrefs.GetInt("CurrentMaxStarsLevel4") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-4.4f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-3.8f, -0.8f, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel4") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-4.4f, -0.8f, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("CurrentMaxStarsLevel4") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, -0.8f, -2), Quaternion.identity);
                }
            }
        }

			
		
		// Level 5 uses the middle column of the second row, with keys ending in 5.
		if(PlayerPrefs.HasKey("Level5") && PlayerPrefs.HasKey("ShowStarsLevel5"))
        {
            if (PlayerPrefs.GetInt("ShowStarsLevel5") == 1)
            {
                if(PlayerPrefs.GetInt("StarsPoints5") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.3f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.9f, -0.8f, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("StarsPoints5") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.3f, -0.8f, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("StarsPoints5") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, -0.8f, -2), Quaternion.identity);
                }
            }
            else if (PlayerPrefs.GetInt("ShowStarsLevel5") == 2)
            {
                if (PlayerPrefs.GetInt("CurrentMaxStarsLevel5") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.3f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.9f, -0.8f, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel5") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.3f, -0.8f, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("CurrentMaxStarsLevel5") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, -0.8f, -2), Quaternion.identity);
                }
            }
        }

		
		
		// Level 6 uses the right column of the second row, with keys ending in 6.
		if(PlayerPrefs.HasKey("Level6") && PlayerPrefs.HasKey("ShowStarsLevel6"))
        {
            if (PlayerPrefs.GetInt("ShowStarsLevel6") == 1)
            {
                if(PlayerPrefs.GetInt("StarsPoints6") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.9f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(5.5f, -0.8f, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("StarsPoints6") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.9f, -0.8f, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("StarsPoints6") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, -0.8f, -2), Quaternion.identity);
                }
            }
            else if (PlayerPrefs.GetInt("ShowStarsLevel6") == 2)
            {
                if (PlayerPrefs.GetInt("CurrentMaxStarsLevel6") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.9f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(5.5f, -0.8f, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel6") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, -0.8f, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.9f, -0.8f, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("CurrentMaxStarsLevel6") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, -0.8f, -2), Quaternion.identity);
                }
            }
        }

			
		
        // Level 7 opens the bottom row (y = -4) in the left column, with keys ending in 7.
        if(PlayerPrefs.HasKey("Level7") && PlayerPrefs.HasKey("ShowStarsLevel7"))
        {
            if (PlayerPrefs.GetInt("ShowStarsLevel7") == 1)
            {
                if(PlayerPrefs.GetInt("StarsPoints7") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-4.4f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-3.8f, -4, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("StarsPoints7") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-4.4f, -4, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("StarsPoints7") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, -4, -2), Quaternion.identity);
                }
            }
            else if (PlayerPrefs.GetInt("ShowStarsLevel7") == 2)
            {
                if (PlayerPrefs.GetInt("CurrentMaxStarsLevel7") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-4.4f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-3.8f, -4, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel7") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-4.4f, -4, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("CurrentMaxStarsLevel7") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-5, -4, -2), Quaternion.identity);
                }
            }
        }
		
		
		
		// Level 8 uses the middle column of the bottom row, with keys ending in 8.
		if(PlayerPrefs.HasKey("Level8") && PlayerPrefs.HasKey("ShowStarsLevel8"))
        {
            if (PlayerPrefs.GetInt("ShowStarsLevel8") == 1)
            {
                if(PlayerPrefs.GetInt("StarsPoints8") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.3f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.9f, -4, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("StarsPoints8") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.3f, -4, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("StarsPoints8") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, -4, -2), Quaternion.identity);
                }
            }
            else if (PlayerPrefs.GetInt("ShowStarsLevel8") == 2)
            {
                if (PlayerPrefs.GetInt("CurrentMaxStarsLevel8") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.3f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.9f, -4, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel8") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(0.3f, -4, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("CurrentMaxStarsLevel8") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(-0.3f, -4, -2), Quaternion.identity);
                }
            }
        }

	
		
		// Level 9 is the last cell, the right column of the bottom row, with keys ending in 9.
		if(PlayerPrefs.HasKey("Level9") && PlayerPrefs.HasKey("ShowStarsLevel9"))
        {
            if (PlayerPrefs.GetInt("ShowStarsLevel9") == 1)
            {
                if(PlayerPrefs.GetInt("StarsPoints9") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.9f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(5.5f, -4, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("StarsPoints9") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.9f, -4, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("StarsPoints9") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, -4, -2), Quaternion.identity);
                }
            }
            else if (PlayerPrefs.GetInt("ShowStarsLevel9") == 2)
            {
                // In mode 2, level 9 takes its count from "CurrentMaxStarsLevel9" and fills from x
                // = 4.3. A saved value of 1 gives a single golden star at (4.3, -4).
                if (PlayerPrefs.GetInt("CurrentMaxStarsLevel9") == 3)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.9f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(5.5f, -4, -2), Quaternion.identity);
                }
                else if (PlayerPrefs.GetInt("CurrentMaxStarsLevel9") == 2)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, -4, -2), Quaternion.identity);
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.9f, -4, -2), Quaternion.identity);
                }
                else if(PlayerPrefs.GetInt("CurrentMaxStarsLevel9") == 1)
                {
                    Instantiate(SmallGoldenStarPrefabs, new Vector3(4.3f, -4, -2), Quaternion.identity);
                }
            }
        }

	}
	
	/// <summary>
	/// Runs every frame but acts only on the frame the left mouse button goes down. That frame, it
	/// casts one physics ray to find out whether the back button was clicked.
	/// </summary>
	public void Update () {
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit = new RaycastHit();
            // Camera.main is the camera tagged MainCamera. If no camera has that tag, it is null
            // and a click throws NullReferenceException here.
            Ray my_Ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // The ray reaches at most 100 units and uses the 3D physics system, so the back button
            // needs a 3D collider within that distance. A 2D collider is never hit.
            if (Physics.Raycast(my_Ray, out hit, 100))
            {
                // The check compares the GameObject name exactly. The star clones are named with a
                // "(Clone)" suffix, so they never match, and renaming the button object stops the
                // click from working.
                if (hit.collider.name == "BackButton")
                {
                    // Loads the scene by name, so "MainMenu" has to be a scene included in the
                    // build.
                    Application.LoadLevel("MainMenu");
                }
            }
        }
	}
	
	/// <summary>
	/// Unity may call this several times per frame, once per GUI event, and draws appear in call
	/// order, so later textures paint over earlier ones. Rects are in screen pixels from the
	/// top-left corner, and the divisors give fractions of the screen. The columns sit at W/4.9 ≈
	/// 0.20W, W/2.15 ≈ 0.47W and W/1.38 ≈ 0.72W. On a 1920×1080 screen, level 1's texture is at
	/// about (392, 120) and is 192 wide and 180 tall.
	/// </summary>
	public void OnGUI () {
		//Level-1
		GUI.DrawTexture(new Rect(Screen.width / 4.9f,Screen.height / 9,Screen.width / 10,Screen.height /6), unlock_button[0]);
      
            // The lock textures are drawn before the unlock checks below. On the first call after
            // a level becomes unlocked, its lock is drawn and then covered by the unlock texture
            // later in the same call. From the next call on, the flag skips the lock. The lock
            // rect differs slightly from the unlock rect (height H/7, top H/8.7 on this row).
            if(!DrawUnlockButton2)
                GUI.DrawTexture(new Rect(Screen.width / 2.15f, Screen.height / 8.7f, Screen.width / 10, Screen.height / 7), lock_button[0]);
            if(!DrawUnlockButton3)
       		GUI.DrawTexture(new Rect(Screen.width / 1.38f, Screen.height / 8.7f, Screen.width / 10,Screen.height /7), lock_button[0]);
            if(!DrawUnlockButton4)
                GUI.DrawTexture(new Rect(Screen.width / 4.9f, Screen.height / 2.55f, Screen.width / 10, Screen.height / 7), lock_button[0]);
            if(!DrawUnlockButton5)
                GUI.DrawTexture(new Rect(Screen.width / 2.15f, Screen.height / 2.55f, Screen.width / 10, Screen.height / 7), lock_button[0]);
            if(!DrawUnlockButton6)
              GUI.DrawTexture(new Rect(Screen.width / 1.38f,Screen.height / 2.55f, Screen.width / 10,Screen.height /7), lock_button[0]);
            if(!DrawUnlockButton7)
                GUI.DrawTexture(new Rect(Screen.width / 4.9f, Screen.height / 1.45f, Screen.width / 10, Screen.height / 7), lock_button[0]);
            if(!DrawUnlockButton8)
                GUI.DrawTexture(new Rect(Screen.width / 2.15f, Screen.height / 1.45f, Screen.width / 10, Screen.height / 7), lock_button[0]);
            // The lock for level 9 is governed by the public flag, so the Inspector value can
            // suppress it before any unlock.
            if(!DrawUnlockButton9)
                GUI.DrawTexture(new Rect(Screen.width / 1.38f, Screen.height / 1.45f, Screen.width / 10, Screen.height / 7), lock_button[0]);


        // PlayerPrefs.GetInt returns 0 for a missing key. With no saved "LevelsUnlocked", level 1
        // shows its unlock texture but gets no button. Each button has empty text and
        // GUIStyle.none, so it is invisible. Its height of H/4.9 (about 220 px at 1080) is taller
        // than the H/6 texture, so the clickable area extends below the picture.
        if (PlayerPrefs.GetInt("LevelsUnlocked") >= 1)
                if (GUI.Button(new Rect(Screen.width / 4.9f, Screen.height / 9, Screen.width / 10, Screen.height / 4.9f), string.Empty, GUIStyle.none))
                    Application.LoadLevel("1_MainGamePlay");

        // Each block from here opens level N when LevelsUnlocked >= N, so the value works as a
        // count of levels opened from the start. For example, a value of 5 opens levels 1 to 5 and
        // leaves 6 to 9 locked.
        if (PlayerPrefs.GetInt("LevelsUnlocked") >= 2)
        {
            // Setting the flag here stops the lock texture for level 2 from being drawn on later
            // OnGUI calls.
            DrawUnlockButton2 = true;
            // The unlock texture shares its top-left corner with the button below. Later rows use
            // H/2.6 and H/1.47 for the top, which differ slightly from the lock rects' H/2.55 and
            // H/1.45.
            GUI.DrawTexture(new Rect(Screen.width / 2.15f, Screen.height / 9, Screen.width / 10, Screen.height / 6), unlock_button[0]);
            // GUI.Button returns true on the event in which the click completes, and the scene
            // then loads by name. "2_MainGamePlay" must be in the build.
            if (GUI.Button(new Rect(Screen.width / 2.15f, Screen.height / 9, Screen.width / 10, Screen.height / 4.9f), string.Empty, GUIStyle.none))
                Application.LoadLevel("2_MainGamePlay");
        }

        if (PlayerPrefs.GetInt("LevelsUnlocked") >= 3)
        {
            DrawUnlockButton3 = true;
            GUI.DrawTexture(new Rect(Screen.width / 1.38f, Screen.height / 9, Screen.width / 10, Screen.height / 6), unlock_button[0]);
            if (GUI.Button(new Rect(Screen.width / 1.38f, Screen.height / 9, Screen.width / 10, Screen.height / 4.9f), string.Empty, GUIStyle.none))
                Application.LoadLevel("3_MainGamePlay");
        }

        if (PlayerPrefs.GetInt("LevelsUnlocked") >= 4)
        {
            DrawUnlockButton4 = true;
            GUI.DrawTexture(new Rect(Screen.width / 4.9f, Screen.height / 2.6f, Screen.width / 10, Screen.height / 6), unlock_button[0]);
            if (GUI.Button(new Rect(Screen.width / 4.9f, Screen.height / 2.6f, Screen.width / 10, Screen.height / 4.9f), string.Empty, GUIStyle.none))
                Application.LoadLevel("4_MainGamePlay");
        }

        if (PlayerPrefs.GetInt("LevelsUnlocked") >= 5)
        {
            DrawUnlockButton5 = true;
            GUI.DrawTexture(new Rect(Screen.width / 2.15f, Screen.height / 2.6f, Screen.width / 10, Screen.height / 6), unlock_button[0]);
            if (GUI.Button(new Rect(Screen.width / 2.15f, Screen.height / 2.6f, Screen.width / 10, Screen.height / 4.9f), string.Empty, GUIStyle.none))
                Application.LoadLevel("5_MainGamePlay");
        }

        if (PlayerPrefs.GetInt("LevelsUnlocked") >= 6)
        {
            DrawUnlockButton6 = true;
            GUI.DrawTexture(new Rect(Screen.width / 1.38f, Screen.height / 2.6f, Screen.width / 10, Screen.height / 6), unlock_button[0]);
            if (GUI.Button(new Rect(Screen.width / 1.38f, Screen.height / 2.6f, Screen.width / 10, Screen.height / 4.9f), string.Empty, GUIStyle.none))
                Application.LoadLevel("6_MainGamePlay");


            // The level 7 to 9 blocks sit inside the level-6 block, so they run only when
            // LevelsUnlocked >= 6. Any value of 7 or more already passes that test, so the outcome
            // is the same as if they were siblings of the earlier blocks.
            if (PlayerPrefs.GetInt("LevelsUnlocked") >= 7)
            {
                DrawUnlockButton7 = true;
                GUI.DrawTexture(new Rect(Screen.width / 4.9f, Screen.height / 1.47f, Screen.width / 10, Screen.height / 6), unlock_button[0]);
                if (GUI.Button(new Rect(Screen.width / 4.9f, Screen.height / 1.47f, Screen.width / 10, Screen.height / 4.9f), string.Empty, GUIStyle.none))
                    Application.LoadLevel("7_MainGamePlay");
            }

            // Level 8 occupies the middle column of the bottom row at H/1.47 and loads
            // "8_MainGamePlay".
            if (PlayerPrefs.GetInt("LevelsUnlocked") >= 8)
            {
                DrawUnlockButton8 = true;
                GUI.DrawTexture(new Rect(Screen.width / 2.15f, Screen.height / 1.47f, Screen.width / 10, Screen.height / 6), unlock_button[0]);
                if (GUI.Button(new Rect(Screen.width / 2.15f, Screen.height / 1.47f, Screen.width / 10, Screen.height / 4.9f), string.Empty, GUIStyle.none))
                    Application.LoadLevel("8_MainGamePlay");
            }


            // Level 9 opens only when LevelsUnlocked reaches 9. Because of the nesting, this check
            // also runs only after level 6's has passed.
            if (PlayerPrefs.GetInt("LevelsUnlocked") >= 9)
            {
                // Once this public flag becomes true it stays true, so the level-9 lock texture is
                // not drawn on later calls.
                DrawUnlockButton9 = true;
                GUI.DrawTexture(new Rect(Screen.width / 1.38f, Screen.height / 1.47f, Screen.width / 10, Screen.height / 6), unlock_button[0]);
                if (GUI.Button(new Rect(Screen.width / 1.38f, Screen.height / 1.47f, Screen.width / 10, Screen.height / 4.9f), string.Empty, GUIStyle.none))
                    Application.LoadLevel("9_MainGamePlay");
            }
        }
	}
}
