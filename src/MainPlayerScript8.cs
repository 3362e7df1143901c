/*
 * Runs the player's turn on a tile grid for level 8: Start records the level, resets the shared
 * game state, loads the score carried over from level 7 and scatters fourteen enemies over random
 * tiles. Each frame, Update shows either the superman model or the normal one, then turns an
 * accepted tap on a tile into a target row and column parsed from the tile's collider name. A
 * target moves the player one tile toward it, straight or diagonal, and then starts
 * WaitForEnemyTurn. The static flags EnableTap and EnableMove carry the handoff: an accepted tap
 * clears EnableTap and sets EnableMove, which Update consumes in the same frame.
 */
using System;
using UnityEngine;
[System.Serializable]
public partial class MainPlayerScript8 : MonoBehaviour
{
    /// <summary>
    /// Collider name of the last accepted tap. Update reads its digit characters to get the target
    /// tile.
    /// </summary>
    string HitTile;
    
    public static int Score;
	/// <summary>
	/// Scratch values for parsing the tile name. Each first holds a character code, then that code
	/// minus 48.
	/// </summary>
	int XTenth;
	int XOnce;
	int YTenth;
	int YOnce;
	/// <summary>
	/// When true, Update takes exactly one step toward the target and clears the flag in the same
	/// frame.
	/// </summary>
	public static bool EnableMove;
	bool isPause;
	int teleport;
	int bomb;
	
	/// <summary>
	/// Grid indices rather than world units. The X indices are rows, which map to world y and grow
	/// downward. The Y indices are columns, which map to world x and grow rightward. Old_X and
	/// Old_Y are the tile the movement code treats as the player's current one.
	/// </summary>
	float New_X;
	float New_Y;
	float Old_X;
	float Old_Y;
	
	//Enemy Positions
	//Col = Enemy_X
	//Row = Enemy_Y
	public GameObject E1;
	/// <summary>
	/// Start uses each E*_X as a row index (world y) and each E*_Y as a column index (world x), the
	/// same way the player's indices are used.
	/// </summary>
	float E1_X;
	float E1_Y;
	public GameObject E2;
	float E2_X;
	float E2_Y;
	public GameObject E3;
	float E3_X;
	float E3_Y;
	public GameObject E4;
	float E4_X;
	float E4_Y;
	public GameObject E5;
	float E5_X;
	float E5_Y;
	public GameObject E6;
	float E6_X;
	float E6_Y;
	public GameObject E7;
	float E7_X;
	float E7_Y;
	public GameObject E8;
	float E8_X;
	float E8_Y;
	public GameObject E9;
	float E9_X;
	float E9_Y;
	public GameObject E10;
	float E10_X;
	float E10_Y;
	public GameObject E11;
	float E11_X;
	float E11_Y;
	public GameObject E12;
	float E12_X;
	float E12_Y;
	public GameObject E13;
	float E13_X;
	float E13_Y;
	public GameObject E14;
	float E14_X;
	float E14_Y;

	public static int life;

	public GameObject StaticEnemy;

	//screen witdh;
	float sw;
	//screen height;
	float sh;

	/// <summary>
	/// While true, Update ignores all taps. Start resets it to false.
	/// </summary>
	public static bool isgameOver;
	
	GUIStyle largeFont;
	
	public GameObject player_Object;

	public  GameObject Superman;

	public  GameObject MainPlayerChild;
	
	public static int SuperMan;
	
	/*I found that its easier to load all the textures
	 * in the editor, then to assign them in the code*/
	public Texture2D PauseBtn;
	public Texture2D Bomb;
	public Texture2D Teleport;

	public Texture2D resume;
	public Texture2D Quit;

	public Texture2D HomeButton;
	public Texture2D RetryButton;

	public GameObject gameOver;
	
	public  AudioClip PlayerMoveAudio;

	public  AudioClip PowerUp;




	public  bool isSuperMan;

	public GUIStyle SmallFont;
	
    /// <summary>
    /// Cleared by each accepted tap, so later taps are ignored until it is set back to true. Start
    /// sets it to true.
    /// </summary>
    public static bool EnableTap = true;
	
	/// <summary>
	/// The player starts on row 10, column 10. The target starts at 1,1 but is only used once
	/// EnableMove is set.
	/// </summary>
	public MainPlayerScript8 () {
		New_X = 1;
		New_Y = 1;
		Old_X = 10;
		Old_Y = 10;
	}

	public virtual void  Start (){
        Timer.isTimesUp = false;
        // Stores the current level under both keys in PlayerPrefs.
        UnityEngine.PlayerPrefs.SetInt("Level", 8);
        UnityEngine.PlayerPrefs.SetInt("Level8",8);
		SmallFont.fontSize = 28;
		isgameOver = false;
		largeFont = new GUIStyle ();
		largeFont.fontSize = 28;
		life = 1;
		teleport = 1;
		bomb = 2;
		SuperMan = 0;
		
		// Carries the score over from the level 7 key. PlayerPrefs.GetInt returns 0 when that key
		// has never been written.
		Score = UnityEngine.PlayerPrefs.GetInt("ScoreLevel7");
		sw = Screen.width;
		sh = Screen.height;
		isPause = false;
		EnableTap = true;
		//X
		E1_X = UnityEngine.Random.Range(1,3);
		//Y
		E1_Y = UnityEngine.Random.Range(1,9);
		// Column c maps to world x = -25 + (c-1)*1.5 and row r to world y = 15 - (r-1)*1.5.
		// Example: row 2, column 4 gives x = -20.5, y = 13.5. The z value is kept.
		float XPos1 = -25+((E1_Y-1)*1.5f);
		E1.transform.position = new Vector3(XPos1, E1.transform.position.y, E1.transform.position.z);
		
		float YPos1 = 15-((E1_X-1)*1.5f);
		E1.transform.position = new Vector3(E1.transform.position.x, YPos1, E1.transform.position.z);
		
		//Tile 2
		//X
		E2_X = UnityEngine.Random.Range(4,6);
		E2_Y = UnityEngine.Random.Range(1,9);
		
		
		//X
		float XPos2 = -25+((E2_Y-1)*1.5f);
		E2.transform.position = new Vector3(XPos2, E2.transform.position.y, E2.transform.position.z);
  		//Y
		float YPos2 = 15-((E2_X-1)*1.5f);
		E2.transform.position = new Vector3(E2.transform.position.x, YPos2, E2.transform.position.z);
		
		
		//Tile 3
		//X
		E3_X = UnityEngine.Random.Range(7,9);
		E3_Y = UnityEngine.Random.Range(1,9);
		
		
		//X
		float XPos3 = -25+((E3_Y-1)*1.5f);
		E3.transform.position = new Vector3(XPos3, E3.transform.position.y, E3.transform.position.z);
		//Y
		float YPos3 = 15-((E3_X-1)*1.5f);
		E3.transform.position = new Vector3(E3.transform.position.x, YPos3, E3.transform.position.z);
		
		
		//Tile 4
		//X
		E4_X = UnityEngine.Random.Range(10,12);
		E4_Y = UnityEngine.Random.Range(1,9);
		
		//X
		float XPos4 = -25+((E4_Y-1)*1.5f);
		E4.transform.position = new Vector3(XPos4, E4.transform.position.y, E4.transform.position.z);
		//Y
		float YPos4 = 15-((E4_X-1)*1.5f);
		E4.transform.position = new Vector3(E4.transform.position.x, YPos4, E4.transform.position.z);
		
		
		//Tile 5
		//X
		E5_X = UnityEngine.Random.Range(13,15);
		E5_Y = UnityEngine.Random.Range(1,9);
		
		
		//X
		float XPos5 = -25+((E5_Y-1)*1.5f);
		E5.transform.position = new Vector3(XPos5, E5.transform.position.y, E5.transform.position.z);
		
		//Y
		float YPos5 = 15-((E5_X-1)*1.5f);
		E5.transform.position = new Vector3(E5.transform.position.x, YPos5, E5.transform.position.z);
		
		
		//Tile 6
		//X
		E6_X = UnityEngine.Random.Range(16,18);
		E6_Y = UnityEngine.Random.Range(1,9);
		
		
		//X
		float XPos6 = -25+((E6_Y-1)*1.5f);
		E6.transform.position = new Vector3(XPos6, E6.transform.position.y, E6.transform.position.z);
		
		//Y
		float YPos6 = 15-((E6_X-1)*1.5f);
		E6.transform.position = new Vector3(E6.transform.position.x, YPos6, E6.transform.position.z);
		
		//Tile 7
		//X
		E7_X = UnityEngine.Random.Range(19,20);
		E7_Y = UnityEngine.Random.Range(1,9);
		
		
		//X
		float XPos7 = -25+((E7_Y-1)*1.5f);
		E7.transform.position = new Vector3(XPos7, E7.transform.position.y, E7.transform.position.z);
		//Y
		float YPos7 = 15-((E7_X-1)*1.5f);
		E7.transform.position = new Vector3(E7.transform.position.x, YPos7, E7.transform.position.z);
		
		
		//Tile 8
		//X
		E8_X = UnityEngine.Random.Range(1,3);
		// Enemies 8 to 14 use columns 11 to 19, the right half of the grid. They repeat the row
		// bands of enemies 1 to 7.
		E8_Y = UnityEngine.Random.Range(11,20);
		
		
		//X
		float XPos8 = -25+((E8_Y-1)*1.5f);
		E8.transform.position = new Vector3(XPos8, E8.transform.position.y, E8.transform.position.z);
		//Y
		float YPos8 = 15-((E8_X-1)*1.5f);
		E8.transform.position = new Vector3(E8.transform.position.x, YPos8, E8.transform.position.z);
		
		//Tile 9
		//X
		E9_X = UnityEngine.Random.Range(4,6);
		E9_Y = UnityEngine.Random.Range(11,20);
		
		
		//X
		float XPos9 = -25+((E9_Y-1)*1.5f);
		E9.transform.position = new Vector3(XPos9, E9.transform.position.y, E9.transform.position.z);
		
		//Y
		float YPos9 = 15-((E9_X-1)*1.5f);
		E9.transform.position = new Vector3(E9.transform.position.x, YPos9, E9.transform.position.z);
		
		
		//Tile 10
		//X
		E10_X = UnityEngine.Random.Range(7,9);
		E10_Y = UnityEngine.Random.Range(11,20);
		
		
		//X
		float XPos10 = -25+((E10_Y-1)*1.5f);
		E10.transform.position = new Vector3(XPos10, E10.transform.position.y, E10.transform.position.z);
		
		//Y
		float YPos10 = 15-((E10_X-1)*1.5f);
		E10.transform.position = new Vector3(E10.transform.position.x, YPos10, E10.transform.position.z);
		
		//Tile 11
		//X
		E11_X = UnityEngine.Random.Range(10,12);
		E11_Y = UnityEngine.Random.Range(11,20);
		
		
		//X
		float XPos11 = -25+((E11_Y-1)*1.5f);
		E11.transform.position = new Vector3(XPos11, E11.transform.position.y, E11.transform.position.z);
		
		//Y
		float YPos11 = 15-((E11_X-1)*1.5f);
		E11.transform.position = new Vector3(E11.transform.position.x, YPos11, E11.transform.position.z);
		
		
		//Tile 12
		//X
		E12_X = UnityEngine.Random.Range(13,15);
		E12_Y = UnityEngine.Random.Range(11,20);
		
		
		//X
		float XPos12 = -25+((E12_Y-1)*1.5f);
		E12.transform.position = new Vector3(XPos12, E12.transform.position.y, E12.transform.position.z);
		
		//Y
		float YPos12 = 15-((E12_X-1)*1.5f);
		E12.transform.position = new Vector3(E12.transform.position.x, YPos12, E12.transform.position.z);
		
		
		//Tile 13
		//X
		E13_X = UnityEngine.Random.Range(16,18);
		E13_Y = UnityEngine.Random.Range(11,20);
		
		
		//X
		float XPos13 = -25+((E13_Y-1)*1.5f);
		E13.transform.position = new Vector3(XPos13, E13.transform.position.y, E13.transform.position.z);
		
		//Y
		float YPos13 = 15-((E13_X-1)*1.5f);
		E13.transform.position = new Vector3(E13.transform.position.x, YPos13, E13.transform.position.z);
		
		//Tile 14
		//X
		E14_X = UnityEngine.Random.Range(19,20);
		E14_Y = UnityEngine.Random.Range(11,20);
		
		
		//X
		float XPos14 = -25+((E14_Y-1)*1.5f);
		E14.transform.position = new Vector3(XPos14, E14.transform.position.y, E14.transform.position.z);
		
		//Y
		float YPos14 = 15-((E14_X-1)*1.5f);
		E14.transform.position = new Vector3(E14.transform.position.x, YPos14, E14.transform.position.z);
	}

    public virtual void  Update (){
		
		if(isSuperMan == true)	
		{
			// UnityEngine.Object converts to false when unassigned or destroyed, so a missing
			// model is skipped instead of throwing.
			if (Superman)
		   		Superman.renderer.enabled = true;
			if (MainPlayerChild)
				MainPlayerChild.renderer.enabled = false;
		}
		
		if(isSuperMan == false)
		{	
			if (MainPlayerChild)
				MainPlayerChild.renderer.enabled = true;
			if (Superman)
				Superman.renderer.enabled = false;
		}
		
		if(Input.GetMouseButtonDown(0) && !isgameOver)
		{
			RaycastHit hit = new RaycastHit();
			// Casts from the main camera through the pointer's screen position, so Camera.main
			// must exist.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			// A tap counts only on a tile's collider within 1000 units, while the game is running,
			// unpaused, before time is up and before the level is won.
			if(Physics.Raycast(ray,out hit,1000.0f) && System.Text.RegularExpressions.Regex.IsMatch(hit.collider.name, "^..[0-9]{2}.[0-9]{2}") && EnableTap == true && isPause == false && Timer.isTimesUp == false
				&& NumberOfEnemies8.PlayerHasWon == false)
			{
				// The move sound plays as soon as the tap is accepted, before any movement.
				audio.PlayOneShot(PlayerMoveAudio);
				// Blocks further taps until the turn is over and the flag is set back to true.
				EnableTap = false;
				
				HitTile = hit.collider.name;
				
				// The regex check above guarantees at least seven characters, with digits at
				// indexes 2, 3, 5 and 6, so these reads stay in range.
				char[] SplitCharacters = HitTile.ToCharArray();
				// Characters at indexes 2-3 must be ASCII digits giving the row, and 5-6 the
				// column; subtracting 48 ('0') turns each into its value. Example: digits "05" and "12"
				// give New_X = 5, New_Y = 12.
				XTenth = SplitCharacters[2];
				XOnce =SplitCharacters[3];
				XTenth = XTenth - 48;
				XOnce = XOnce - 48;
				New_X = (XTenth*10)+(XOnce*1);
				
				YTenth = SplitCharacters[5];
				YOnce =SplitCharacters[6];
				YTenth = YTenth - 48;
				YOnce = YOnce - 48;
				New_Y = (YTenth*10)+(YOnce*1);
				
				//Player Can Move Now;	
				
				EnableMove = true;	
				Debug.Log (EnableMove);	
			}
		}
		
		// An accepted tap sets this in the same frame, so the step below runs right after parsing.
		if (EnableMove == true)
		{
			EnableMove = false;
			
			// Each branch compares the current tile with the target and moves exactly one tile,
			// 1.5 units, however far away the target is. Row and column indices step by one to
			// match. A lower column index means a smaller world x.
			if(((Old_X - New_X) == 0) && (Old_Y - New_Y) > 0) //Up
			{
				// Lerp clamps its factor to 1, and 4000 * smoothDeltaTime exceeds 1 for any frame
				// longer than 0.25 ms, so in practice this jumps the full 1.5 units.
				float newX = Mathf.Lerp(transform.position.x,transform.position.x -1.5f,4000 * Time.smoothDeltaTime);
				transform.position = new Vector3(newX, transform.position.y, transform.position.z);
				Old_Y -=1;
			}
			
			else if(((Old_X - New_X) == 0) && (Old_Y - New_Y) < 0) //Down
			{
				float newX = Mathf.Lerp(transform.position.x,transform.position.x + 1.5f,4000 * Time.smoothDeltaTime);
				transform.position = new Vector3(newX, transform.position.y, transform.position.z);
				Old_Y +=1;
			}
			
			else if((Old_X - New_X) > 0 && ((Old_Y - New_Y) == 0))
			{
				float newY = Mathf.Lerp(transform.position.y,transform.position.y +1.5f,4000 * Time.smoothDeltaTime);
				transform.position = new Vector3(transform.position.x, newY, transform.position.z);
				
				Old_X -=1;
			}
			else if((Old_X - New_X) < 0 && ((Old_Y - New_Y) == 0))
			{
				float newY = Mathf.Lerp(transform.position.y,transform.position.y -1.5f,4000 * Time.smoothDeltaTime);
				transform.position = new Vector3(transform.position.x, newY, transform.position.z);
				Old_X +=1;
			}
			
			else if((Old_X - New_X) < 0 && ((Old_Y - New_Y) < 0))
			{
				float newX = Mathf.Lerp(transform.position.x,transform.position.x +1.5f,4000 * Time.smoothDeltaTime);
				transform.position = new Vector3(newX, transform.position.y, transform.position.z);
				// Reads the position already changed on the line above, so only y changes here.
				float newY = Mathf.Lerp(transform.position.y,transform.position.y -1.5f,4000 * Time.smoothDeltaTime);
				transform.position = new Vector3(transform.position.x, newY, transform.position.z);
				
				Old_X +=1;
				Old_Y +=1;
			}
			
			else if((Old_X - New_X) < 0 && ((Old_Y - New_Y) > 0))
			{
				float newX = Mathf.Lerp(transform.position.x,transform.position.x -1.5f,4000 * Time.smoothDeltaTime);
				transform.position = new Vector3(newX, transform.position.y, transform.position.z);
				float newY = Mathf.Lerp(transform.position.y,transform.position.y -1.5f,4000 * Time.smoothDeltaTime);
				transform.position = new Vector3(transform.position.x, newY, transform.position.z);
				
				Old_X +=1;
				Old_Y -=1;
			}
			
			else if((Old_X - New_X) > 0 && ((Old_Y - New_Y) < 0))
			{
				float newX = Mathf.Lerp(transform.position.x,transform.position.x +1.5f,4000 * Time.smoothDeltaTime);
				transform.position = new Vector3(newX, transform.position.y, transform.position.z);
				float newY = Mathf.Lerp(transform.position.y,transform.position.y +1.5f,4000 * Time.smoothDeltaTime);
				transform.position = new Vector3(transform.position.x, newY, transform.position.z);
				
				Old_X -=1;
				Old_Y +=1;
			}
			
			else if((Old_X - New_X) > 0 && ((Old_Y - New_Y) > 0))
			{
				float newX = Mathf.Lerp(transform.position.x,transform.position.x -1.5f,4000 * Time.smoothDeltaTime);
				transform.position = new Vector3(newX, transform.position.y, transform.position.z);
				float newY = Mathf.Lerp(transform.position.y,transform.position.y +1.5f,4000 * Time.smoothDeltaTime);
				transform.position = new Vector3(transform.position.x, newY, transform.position.z);
				
				Old_X -=1;
				Old_Y -=1;
			}
			// Runs after every consumed step, including when the current tile already equals the
			// target and no branch moved the player.
			StartCoroutine(WaitForEnemyTurn());			
		}
    
	}
}
