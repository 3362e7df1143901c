/*
 * Runs one level of a turn-based chase on a grid. The player taps a tile and steps one cell toward
 * it; half a second later each of thirteen enemies steps one cell toward the player. Cells are
 * stored as whole-number floats, with X as the row and Y as the column, and are mapped to the
 * world by x = -25 + (column-1)*1.5 and y = 15 - (row-1)*1.5. Every transform move must therefore
 * be matched by the same change to the grid fields. Update takes the tap and moves the player,
 * then starts WaitForEnemyTurn, which calls MoveEnemy, which unlocks taps and calls
 * CheckForCollisions. OnGUI draws the HUD, pause and game-over screens and handles the bomb and
 * teleport buttons, while static fields such as Score, life, EnableTap and isgameOver are shared
 * with other scripts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MainPlayerScript7 : MonoBehaviour
{
	
	/// <summary>
	/// Name of the last tapped tile collider. Its characters at indices 2–3 are read as the target
	/// row and those at 5–6 as the target column.
	/// </summary>
	private string HitTile;
	/// <summary>
	/// Score shared with other scripts. Start seeds it from the saved level-6 score, and each enemy
	/// removed by a bomb or by the power-up adds 1.
	/// </summary>
	public static int Score;
	/// <summary>
	/// Scratch values for the tapped row and column digits. Each holds a character code until 48 is
	/// subtracted.
	/// </summary>
	private int XTenth;
	private int XOnce;
	private int YTenth;
	private int YOnce;
	/// <summary>
	/// Turn lock. It is cleared when a tap is accepted and set again only at the end of MoveEnemy,
	/// so no second tap is taken while an enemy turn is pending.
	/// </summary>
	public static bool EnableTap=true;
	/// <summary>
	/// One-shot signal from the tap handler to the step block in Update. The step block clears it
	/// at once, so each accepted tap gives at most one step.
	/// </summary>
	public static bool EnableMove;
	/// <summary>
	/// True while the pause menu is open. It blocks taps and the bomb and teleport buttons.
	/// </summary>
	private bool isPause;
	/// <summary>
	/// Lives. Start sets 1 and a life pickup adds 1. An enemy that lands on the player takes one
	/// life away, or ends the game when only one is left.
	/// </summary>
	public static int life;
	/// <summary>
	/// Remaining charges for the teleport and bomb buttons. Start sets them to 1 and 2, and pickups
	/// add to them.
	/// </summary>
	private int teleport;
	private int bomb;
	

	/// <summary>
	/// Target cell (row, column) taken from the last tapped tile. The player moves only one cell
	/// toward it per tap.
	/// </summary>
	private float New_X= 1;
	private float New_Y=1;
	/// <summary>
	/// The player's current cell as row (Old_X) and column (Old_Y). It starts at 10,10, the middle
	/// of the 1–19 range that ChangePosition uses. Enemies, bombs and collisions read only these
	/// values, never the transform.
	/// </summary>
	private float Old_X=10;
	private float Old_Y=10;

	/// <summary>
	/// Each enemy pairs a GameObject with its grid row (_X) and column (_Y). MoveEnemy guards only
	/// the transform calls, so the grid values go on chasing the player after the object is
	/// destroyed.
	/// </summary>
	public GameObject E1;
	private float E1_X;
	private float E1_Y;
	public GameObject E2;
	private float E2_X;
	private float E2_Y;
	public GameObject E3;
	private float E3_X;
	private float E3_Y;
	public GameObject E4;
	private float E4_X;
	private float E4_Y;
	public GameObject E5;
	private float E5_X;
	private float E5_Y;
	public GameObject E6;
	private float E6_X;
	private float E6_Y;
	public GameObject E7;
	private float E7_X;
	private float E7_Y;
	public GameObject E8;
	private float E8_X;
	private float E8_Y;
	public GameObject E9;
	private float E9_X;
	private float E9_Y;
	public GameObject E10;
	private float E10_X;
	private float E10_Y;
	public GameObject E11;
	private float E11_X;
	private float E11_Y;
	public GameObject E12;
	private float E12_X;
	private float E12_Y;
	public GameObject E13;
	private float E13_X;
	private float E13_Y;
	/// <summary>
	/// Prefab left on the cell of each enemy a bomb removes. Walking into one reaches the
	/// StaticEnemy branch of OnTriggerEnter.
	/// </summary>
	public GameObject StaticEnemy;
	/// <summary>
	/// Screen size cached in Start. The HUD rectangles are fractions of these values.
	/// </summary>
	private float sw,sh;
	/// <summary>
	/// Static game-over flag. Once set, it blocks taps, enemy turns and the buttons, and switches
	/// OnGUI to the game-over screen.
	/// </summary>
	public static bool isgameOver=false;
	private GUIStyle largeFont;

	/// <summary>
	/// Object destroyed when the last life is lost.
	/// </summary>
	public GameObject player_Object;
	/// <summary>
	/// Two visuals of the player. Update shows exactly one of them, chosen by isSuperMan.
	/// </summary>
	public GameObject Superman;
	public GameObject MainPlayerChild;
	public static int SuperMan;

	/// <summary>
	/// Textures drawn by OnGUI under invisible buttons of the same area.
	/// </summary>
	public Texture2D PauseBtn;
	public Texture2D Bomb;
	public Texture2D Teleport;
	public Texture2D resume;
	public Texture2D Quit;
	public Texture2D HomeButton;
	public Texture2D RetryButton;
	public GameObject gameOver;
	/// <summary>
	/// PlayerMoveAudio plays on each accepted tap. PowerUp plays on each pickup in OnTriggerEnter.
	/// </summary>
	public AudioClip PlayerMoveAudio;
	public AudioClip PowerUp;
	/// <summary>
	/// Power-up state. While it is set, an enemy on the player's cell is destroyed for a point
	/// instead of costing a life, and the flag clears after the pass that makes the kill.
	/// </summary>
	public bool isSuperMan;

	/// <summary>
	/// Start forces this style to size 28 before the first OnGUI.
	/// </summary>
	public GUIStyle SmallFont;

	/// <summary>
	/// Vector3 is a struct, so the position is copied, changed and written back. C# does not allow
	/// assigning transform.position.x directly.
	/// </summary>
	private static void SetX(Transform target, float x)
	{
		Vector3 position = target.position;
		position.x = x;
		target.position = position;
	}

	/// <summary>
	/// Same copy, change and write-back as SetX, for the y axis.
	/// </summary>
	private static void SetY(Transform target, float y)
	{
		Vector3 position = target.position;
		position.y = y;
		target.position = position;
	}

	/// <summary>
	/// Resets the state for this level and places the thirteen enemies at random cells. The enemy
	/// grid fields are set only here, so this must run before the first tap or enemy turn.
	/// </summary>
	public void Start ()
	{
		// Clears the shared timer flag. OnGUI sets it to true on game over, and while it is true,
		// taps and buttons are ignored.
		Timer.isTimesUp=false;
		// Records the level number 7 under two PlayerPrefs keys.
		PlayerPrefs.SetInt("Level",7);
		PlayerPrefs.SetInt("Level7",7);
		SmallFont.fontSize=28;
		isgameOver=false;
		largeFont=new GUIStyle();
		largeFont.fontSize=28;
		// These counts are reset on every scene load. That includes the reload in OnTriggerEnter
		// when life is above 1, so after that reload life is 1 again.
		life=1;
		teleport=1;
		bomb=2;
		SuperMan=0;
		
	    // Carries the score over from the "ScoreLevel6" key. PlayerPrefs.GetInt returns 0 when the
	    // key is missing.
	    Score=PlayerPrefs.GetInt("ScoreLevel6");
		
		// Cached once, so the HUD layout does not follow a later change of resolution.
		sw=Screen.width;
		sh=Screen.height;
		isPause=false;
		// Static fields keep their values across scene loads, so these resets make sure the level
		// starts unlocked and unpaused.
		EnableTap=true;


		// Random.Range with int arguments excludes the upper bound, so E1 starts in row 1 or 2 and
		// column 1–8. For example, row 2 and column 5 give x = -25 + 4*1.5 = -19 and y = 15 -
		// 1*1.5 = 13.5.
		E1_X = UnityEngine.Random.Range(1,3);
		E1_Y =UnityEngine.Random.Range(1,9);
		SetX(E1.transform, -25+((E1_Y-1)*1.5f));
		SetY(E1.transform, 15-((E1_X-1)*1.5f));
		// E2 starts in row 4 or 5, still in columns 1–8. Its rows are kept apart from E1's, so the
		// two never start on the same cell.
		E2_X = UnityEngine.Random.Range(4,6);
		E2_Y =UnityEngine.Random.Range(1,9);
		SetX(E2.transform, -25+((E2_Y-1)*1.5f));
		SetY(E2.transform, 15-((E2_X-1)*1.5f));
		// E3 starts in rows 7–8, columns 1–8. A larger row number gives a lower y: row 8 gives y =
		// 15 - 7*1.5 = 4.5.
		E3_X = UnityEngine.Random.Range(7,9);
		E3_Y =UnityEngine.Random.Range(1,9);
		SetX(E3.transform, -25+((E3_Y-1)*1.5f));
		SetY(E3.transform, 15-((E3_X-1)*1.5f));
		// E4 starts in rows 10–11, the player's starting row band, but in columns 1–8, at least
		// two columns from the player at column 10.
		E4_X = UnityEngine.Random.Range(10,12);
		E4_Y =UnityEngine.Random.Range(1,9);
		SetX(E4.transform, -25+((E4_Y-1)*1.5f));
		SetY(E4.transform, 15-((E4_X-1)*1.5f));
		// E5 starts in rows 13–14, columns 1–8.
		E5_X = UnityEngine.Random.Range(13,15);
		E5_Y =UnityEngine.Random.Range(1,9);
		SetX(E5.transform, -25+((E5_Y-1)*1.5f));
		SetY(E5.transform, 15-((E5_X-1)*1.5f));
		// E6 starts in rows 16–17, columns 1–8.
		E6_X = UnityEngine.Random.Range(16,18);
		E6_Y =UnityEngine.Random.Range(1,9);
		SetX(E6.transform, -25+((E6_Y-1)*1.5f));
		SetY(E6.transform, 15-((E6_X-1)*1.5f));
		// Random.Range(19,20) can only return 19, so E7 always starts in the bottom row, at y = 15
		// - 18*1.5 = -12.
		E7_X = UnityEngine.Random.Range(19,20);
		E7_Y =UnityEngine.Random.Range(1,9);
		SetX(E7.transform, -25+((E7_Y-1)*1.5f));
		SetY(E7.transform, 15-((E7_X-1)*1.5f));
		// E8 to E13 use columns 11–19, the other side of the board. Columns 9 and 10 are never
		// used for a start, and the player starts in column 10.
		E8_X =UnityEngine.Random.Range(1,3);
		E8_Y =UnityEngine.Random.Range(11,20);
		SetX(E8.transform, -25+((E8_Y-1)*1.5f));
		SetY(E8.transform, 15-((E8_X-1)*1.5f));
		E9_X = UnityEngine.Random.Range(4,6);
		E9_Y =UnityEngine.Random.Range(11,20);
		SetX(E9.transform, -25+((E9_Y-1)*1.5f));
		SetY(E9.transform, 15-((E9_X-1)*1.5f));
		E10_X = UnityEngine.Random.Range(7,9);
		E10_Y =UnityEngine.Random.Range(11,20);
		SetX(E10.transform, -25+((E10_Y-1)*1.5f));
		SetY(E10.transform, 15-((E10_X-1)*1.5f));
		// E11 starts in rows 10–11, columns 11–19. It can therefore start right next to the player
		// at 10,11 or 11,11, within reach of the first bomb.
		E11_X =UnityEngine.Random.Range(10,12);
		E11_Y =UnityEngine.Random.Range(11,20);
		SetX(E11.transform, -25+((E11_Y-1)*1.5f));
		SetY(E11.transform, 15-((E11_X-1)*1.5f));
		E12_X = UnityEngine.Random.Range(13,15);
		E12_Y =UnityEngine.Random.Range(11,20);
		SetX(E12.transform, -25+((E12_Y-1)*1.5f));
		SetY(E12.transform, 15-((E12_X-1)*1.5f));
		// E13 uses a wider row band, 16–19, so it can start in the same row as E7.
		E13_X =UnityEngine.Random.Range(16,20);
		E13_Y =UnityEngine.Random.Range(11,20);
		SetX(E13.transform, -25+((E13_Y-1)*1.5f));
		SetY(E13.transform, 15-((E13_X-1)*1.5f));
	}
	/// <summary>
	/// Each frame this swaps the player visual, accepts at most one tap while taps are unlocked,
	/// and applies a single one-cell step once a tap is accepted.
	/// </summary>
	public void Update()
	{
		// Mathf.Lerp clamps t to 0..1, and 4000 × smoothDeltaTime is far above 1 at normal frame
		// rates (about 66.7 at 60 fps). So each step lands the full 1.5 units in one frame.
		var movingspeed = 4000; //for update

		// Runs every frame, so picking up or losing the power-up changes the visible model on the
		// next frame.
		if(isSuperMan==true){
			if(Superman)
				Superman.renderer.enabled=true;
			if(MainPlayerChild)
				MainPlayerChild.renderer.enabled=false;
		}
		if(isSuperMan==false){
			if(MainPlayerChild)
				MainPlayerChild.renderer.enabled=true;
			if(Superman)
				Superman.renderer.enabled=false;
		}
		// Uses the left mouse button. No tap is read once the game is over, whatever EnableTap
		// holds.
		if(Input.GetMouseButtonDown(0) && !isgameOver)
		{
			RaycastHit touchObject;
			touchObject = new RaycastHit();
			// Casts from the main camera through the pointer, up to 1000 units, and takes the
			// first collider hit.
			Ray rayHit =Camera.main.ScreenPointToRay(Input.mousePosition);
				// The pattern needs any two characters, two digits, any character and two digits.
				// It is anchored only at the start, so longer names also pass, as long as that
				// prefix matches. The tap is also refused while locked, paused, after time runs
				// out, or once NumberOfEnemies7.PlayerHasWon is set.
				if(Physics.Raycast(rayHit,out touchObject,1000f) && System.Text.RegularExpressions.Regex.IsMatch(touchObject.collider.name, "^..[0-9]{2}.[0-9]{2}") && EnableTap==true && isPause==false && Timer.isTimesUp==false && NumberOfEnemies7.PlayerHasWon==false)
				{
					audio.PlayOneShot(PlayerMoveAudio);
					// Locks input here. Only MoveEnemy unlocks it, after the enemy turn.
					EnableTap=false;
					HitTile=touchObject.collider.name;
					
					// The tapped collider's name holds the target row as digits at indices 2 and
					// 3. Subtracting 48, the code of '0', turns each char into its digit, so
					// '0','7' becomes row 7. Other colliders (not tiles) were dropped above.
					char[] X=HitTile.ToCharArray();
					XTenth =X[2];
					XOnce=X[3];
					XTenth-=48;
					XOnce-=48;
					New_X =(XTenth*10)+(XOnce*1);
					
					// The column digits sit at indices 5 and 6 and go through the same 48 offset,
					// so '1','2' gives column 12.
					char[] Y=HitTile.ToCharArray();
					YTenth=Y[5];
					YOnce=Y[6];
					YTenth-=48;
					YOnce-=48;
					New_Y =(YTenth*10)+(YOnce*1);
					EnableMove=true;
					Debug.Log(EnableMove);
				}
				
				
		}
		if(EnableMove){    			////PLAYER SMOOTH MOVE ////
				// Clearing the flag first makes this block run once per accepted tap. The player
				// moves one cell, not all the way to New_X/New_Y.
				EnableMove=false;    
			// A column change moves along world x, and a row change along world y, with larger
			// rows lower on screen. For example, from 10,10 toward 10,4, Old_Y-New_Y = 6 > 0, so x
			// drops 1.5 and Old_Y becomes 9.
			if(Old_X-New_X==0 && Old_Y-New_Y>0)
			{
					SetX(transform, Mathf.Lerp(transform.position.x, transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					Old_Y-=1;
			}  
			else if(Old_X-New_X==0 && Old_Y-New_Y<0)
			{
					SetX(transform, Mathf.Lerp(transform.position.x, transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					Old_Y+=1;
			}  
			else if(Old_X-New_X>0 && Old_Y-New_Y==0)
			{
					// Target in a smaller row, higher on screen: y rises 1.5 and Old_X drops by 1.
					SetY(transform, Mathf.Lerp(transform.position.y, transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
					Old_X-=1;
			}  
			else if(Old_X-New_X<0 && Old_Y-New_Y==0)
			{
					// Target in a larger row: y falls 1.5 and Old_X grows by 1.
					SetY(transform, Mathf.Lerp(transform.position.y, transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
					Old_X+=1;
			}  
			else if(Old_X-New_X<0 && Old_Y-New_Y<0)
			{
					// Diagonal cases move both axes in the same frame. From 10,10 toward 15,14,
					// both differences are negative, so x rises 1.5, y falls 1.5 and the cell
					// becomes 11,11.
					SetX(transform, Mathf.Lerp(transform.position.x, transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(transform, Mathf.Lerp(transform.position.y, transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
					Old_X+=1;
					Old_Y+=1;
			} 
			else if(Old_X-New_X<0 && Old_Y-New_Y>0)
			{
					// Target below and to the left: x falls and y falls, and the cell moves to row
					// +1, column -1.
					SetX(transform, Mathf.Lerp(transform.position.x, transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(transform, Mathf.Lerp(transform.position.y, transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
					Old_X+=1;
					Old_Y-=1;
			} 
			else if(Old_X-New_X>0 && Old_Y-New_Y<0)
			{
					// Target above and to the right: x rises and y rises, and the cell moves to
					// row -1, column +1.
					SetX(transform, Mathf.Lerp(transform.position.x, transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(transform, Mathf.Lerp(transform.position.y, transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
					Old_X-=1;
					Old_Y+=1;
			} 
			else if(Old_X-New_X>0 && Old_Y-New_Y>0)
			{
					// Target above and to the left: x falls and y rises, and both row and column
					// drop by 1.
					SetX(transform, Mathf.Lerp(transform.position.x, transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(transform, Mathf.Lerp(transform.position.y, transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
					Old_X-=1;
					Old_Y-=1;
			} 
			
		// Started for every accepted tap, even when the tapped tile is the player's own cell and
		// no branch above moved. The enemies still take their turn then, and taps stay locked
		// until it ends.
		StartCoroutine(WaitForEnemyTurn());
		}
	} // end of Update
	
/// <summary>
/// Enemy turn. Each enemy steps one cell toward the player's cell, diagonally when both row and
/// column differ, in order from E1 to E13. Enemies are not checked against each other, so two can
/// end on one cell. An enemy already on the player's cell matches no branch and stays.
/// </summary>
public void MoveEnemy(){
			// Same clamped Lerp as in Update, so each enemy step also lands the full 1.5 units.
			var movingspeed = 4000;
			// Player to the right in the same row: column +1 and x +1.5. For example, E1 at 2,5
			// with the player at 2,9 makes E1_Y 6.
			if(Old_X-E1_X==0 && Old_Y-E1_Y>0)
			{
				if(E1){
					SetX(E1.transform, Mathf.Lerp(E1.transform.position.x, E1.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E1_Y+=1;
			}  
			else if(Old_X-E1_X==0 && Old_Y-E1_Y<0)
			{
				if(E1){
					SetX(E1.transform, Mathf.Lerp(E1.transform.position.x, E1.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E1_Y-=1;
			}  
			else if(Old_X-E1_X>0 && Old_Y-E1_Y==0)
			{
				// Player in a larger row: row +1 and y -1.5, since y falls as the row number
				// rises.
				if(E1){
					SetY(E1.transform, Mathf.Lerp(E1.transform.position.y, E1.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E1_X+=1;
			}  
			else if(Old_X-E1_X<0 && Old_Y-E1_Y==0)
			{
				if(E1){
					SetY(E1.transform, Mathf.Lerp(E1.transform.position.y, E1.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E1_X-=1;
			}  
			else if(Old_X-E1_X<0 && Old_Y-E1_Y<0)
			{
				// Player up and to the left: E1 at 2,5 with the player at 1,3 gives two negative
				// differences, so E1 moves to 1,4, with x -1.5 and y +1.5.
				if(E1){
					SetX(E1.transform, Mathf.Lerp(E1.transform.position.x, E1.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E1.transform, Mathf.Lerp(E1.transform.position.y, E1.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E1_X-=1;
				E1_Y-=1;
			} 
			else if(Old_X-E1_X<0 && Old_Y-E1_Y>0)
			{
				if(E1){
					SetX(E1.transform, Mathf.Lerp(E1.transform.position.x, E1.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E1.transform, Mathf.Lerp(E1.transform.position.y, E1.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E1_X-=1;
				E1_Y+=1;
			} 
			else if(Old_X-E1_X>0 && Old_Y-E1_Y<0)
			{
				if(E1){
					SetX(E1.transform, Mathf.Lerp(E1.transform.position.x, E1.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E1.transform, Mathf.Lerp(E1.transform.position.y, E1.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E1_X+=1;
				E1_Y-=1;
			} 
			else if(Old_X-E1_X>0 && Old_Y-E1_Y>0)
			{
				if(E1){
					SetX(E1.transform, Mathf.Lerp(E1.transform.position.x, E1.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E1.transform, Mathf.Lerp(E1.transform.position.y, E1.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E1_X+=1;
				E1_Y+=1;
			} 
			
			// Same eight-way step for E2. For example, E2 at 4,3 with the player at 10,10 has both
			// differences positive, so it takes the last branch to 5,4, with x +1.5 and y -1.5.
			if(Old_X-E2_X==0 && Old_Y-E2_Y>0)
			{
				if(E2){
					SetX(E2.transform, Mathf.Lerp(E2.transform.position.x, E2.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E2_Y+=1;
			}  
			else if(Old_X-E2_X==0 && Old_Y-E2_Y<0)
			{
				if(E2){
					SetX(E2.transform, Mathf.Lerp(E2.transform.position.x, E2.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E2_Y-=1;
			}  
			else if(Old_X-E2_X>0 && Old_Y-E2_Y==0)
			{
				if(E2){
					SetY(E2.transform, Mathf.Lerp(E2.transform.position.y, E2.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E2_X+=1;
			}  
			else if(Old_X-E2_X<0 && Old_Y-E2_Y==0)
			{
				if(E2){
					SetY(E2.transform, Mathf.Lerp(E2.transform.position.y, E2.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E2_X-=1;
			}  
			else if(Old_X-E2_X<0 && Old_Y-E2_Y<0)
			{
				if(E2){
					SetX(E2.transform, Mathf.Lerp(E2.transform.position.x, E2.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E2.transform, Mathf.Lerp(E2.transform.position.y, E2.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E2_X-=1;
				E2_Y-=1;
			} 
			else if(Old_X-E2_X<0 && Old_Y-E2_Y>0)
			{
				if(E2){
					SetX(E2.transform, Mathf.Lerp(E2.transform.position.x, E2.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E2.transform, Mathf.Lerp(E2.transform.position.y, E2.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E2_X-=1;
				E2_Y+=1;
			} 
			else if(Old_X-E2_X>0 && Old_Y-E2_Y<0)
			{
				if(E2){
					SetX(E2.transform, Mathf.Lerp(E2.transform.position.x, E2.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E2.transform, Mathf.Lerp(E2.transform.position.y, E2.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E2_X+=1;
				E2_Y-=1;
			} 
			else if(Old_X-E2_X>0 && Old_Y-E2_Y>0)
			{
				if(E2){
					SetX(E2.transform, Mathf.Lerp(E2.transform.position.x, E2.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E2.transform, Mathf.Lerp(E2.transform.position.y, E2.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E2_X+=1;
				E2_Y+=1;
			} 
			
			// Same step for E3. For example, E3 at 8,6 with the player at 8,10 shares the row, so
			// only the column moves, to 7.
			if(Old_X-E3_X==0 && Old_Y-E3_Y>0)
			{
				if(E3){
					SetX(E3.transform, Mathf.Lerp(E3.transform.position.x, E3.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E3_Y+=1;
			}  
			else if(Old_X-E3_X==0 && Old_Y-E3_Y<0)
			{
				if(E3){
					SetX(E3.transform, Mathf.Lerp(E3.transform.position.x, E3.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E3_Y-=1;
			}  
			else if(Old_X-E3_X>0 && Old_Y-E3_Y==0)
			{
				if(E3){
					SetY(E3.transform, Mathf.Lerp(E3.transform.position.y, E3.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E3_X+=1;
			}  
			else if(Old_X-E3_X<0 && Old_Y-E3_Y==0)
			{
				if(E3){
					SetY(E3.transform, Mathf.Lerp(E3.transform.position.y, E3.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E3_X-=1;
			}  
			else if(Old_X-E3_X<0 && Old_Y-E3_Y<0)
			{
				if(E3){
					SetX(E3.transform, Mathf.Lerp(E3.transform.position.x, E3.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E3.transform, Mathf.Lerp(E3.transform.position.y, E3.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E3_X-=1;
				E3_Y-=1;
			} 
			else if(Old_X-E3_X<0 && Old_Y-E3_Y>0)
			{
				if(E3){
					SetX(E3.transform, Mathf.Lerp(E3.transform.position.x, E3.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E3.transform, Mathf.Lerp(E3.transform.position.y, E3.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E3_X-=1;
				E3_Y+=1;
			} 
			else if(Old_X-E3_X>0 && Old_Y-E3_Y<0)
			{
				if(E3){
					SetX(E3.transform, Mathf.Lerp(E3.transform.position.x, E3.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E3.transform, Mathf.Lerp(E3.transform.position.y, E3.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E3_X+=1;
				E3_Y-=1;
			} 
			else if(Old_X-E3_X>0 && Old_Y-E3_Y>0)
			{
				if(E3){
					SetX(E3.transform, Mathf.Lerp(E3.transform.position.x, E3.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E3.transform, Mathf.Lerp(E3.transform.position.y, E3.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E3_X+=1;
				E3_Y+=1;
			} 
			
			// Same step for E4. For example, E4 at 10,2 with the player still at 10,10 closes one
			// column per turn, reaching 10,9 after seven turns if the player stays put.
			if(Old_X-E4_X==0 && Old_Y-E4_Y>0)
			{
				if(E4){
					SetX(E4.transform, Mathf.Lerp(E4.transform.position.x, E4.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E4_Y+=1;
			}  
			else if(Old_X-E4_X==0 && Old_Y-E4_Y<0)
			{
				if(E4){
					SetX(E4.transform, Mathf.Lerp(E4.transform.position.x, E4.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E4_Y-=1;
			}  
			else if(Old_X-E4_X>0 && Old_Y-E4_Y==0)
			{
				if(E4){
					SetY(E4.transform, Mathf.Lerp(E4.transform.position.y, E4.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E4_X+=1;
			}  
			else if(Old_X-E4_X<0 && Old_Y-E4_Y==0)
			{
				if(E4){
					SetY(E4.transform, Mathf.Lerp(E4.transform.position.y, E4.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E4_X-=1;
			}  
			else if(Old_X-E4_X<0 && Old_Y-E4_Y<0)
			{
				if(E4){
					SetX(E4.transform, Mathf.Lerp(E4.transform.position.x, E4.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E4.transform, Mathf.Lerp(E4.transform.position.y, E4.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E4_X-=1;
				E4_Y-=1;
			} 
			else if(Old_X-E4_X<0 && Old_Y-E4_Y>0)
			{
				if(E4){
					SetX(E4.transform, Mathf.Lerp(E4.transform.position.x, E4.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E4.transform, Mathf.Lerp(E4.transform.position.y, E4.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E4_X-=1;
				E4_Y+=1;
			} 
			else if(Old_X-E4_X>0 && Old_Y-E4_Y<0)
			{
				if(E4){
					SetX(E4.transform, Mathf.Lerp(E4.transform.position.x, E4.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E4.transform, Mathf.Lerp(E4.transform.position.y, E4.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E4_X+=1;
				E4_Y-=1;
			} 
			else if(Old_X-E4_X>0 && Old_Y-E4_Y>0)
			{
				if(E4){
					SetX(E4.transform, Mathf.Lerp(E4.transform.position.x, E4.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E4.transform, Mathf.Lerp(E4.transform.position.y, E4.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E4_X+=1;
				E4_Y+=1;
			} 
			
			// Same step for E5. For example, E5 at 13,5 with the player at 10,10 gives Old_X-E5_X
			// = -3 and Old_Y-E5_Y = 5, which selects the row -1, column +1 branch to 12,6.
			if(Old_X-E5_X==0 && Old_Y-E5_Y>0)
			{
				if(E5){
					SetX(E5.transform, Mathf.Lerp(E5.transform.position.x, E5.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E5_Y+=1;
			}  
			else if(Old_X-E5_X==0 && Old_Y-E5_Y<0)
			{
				if(E5){
					SetX(E5.transform, Mathf.Lerp(E5.transform.position.x, E5.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E5_Y-=1;
			}  
			else if(Old_X-E5_X>0 && Old_Y-E5_Y==0)
			{
				if(E5){
					SetY(E5.transform, Mathf.Lerp(E5.transform.position.y, E5.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E5_X+=1;
			}  
			else if(Old_X-E5_X<0 && Old_Y-E5_Y==0)
			{
				if(E5){
					SetY(E5.transform, Mathf.Lerp(E5.transform.position.y, E5.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E5_X-=1;
			}  
			else if(Old_X-E5_X<0 && Old_Y-E5_Y<0)
			{
				if(E5){
					SetX(E5.transform, Mathf.Lerp(E5.transform.position.x, E5.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E5.transform, Mathf.Lerp(E5.transform.position.y, E5.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E5_X-=1;
				E5_Y-=1;
			} 
			else if(Old_X-E5_X<0 && Old_Y-E5_Y>0)
			{
				if(E5){
					SetX(E5.transform, Mathf.Lerp(E5.transform.position.x, E5.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E5.transform, Mathf.Lerp(E5.transform.position.y, E5.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E5_X-=1;
				E5_Y+=1;
			} 
			else if(Old_X-E5_X>0 && Old_Y-E5_Y<0)
			{
				if(E5){
					SetX(E5.transform, Mathf.Lerp(E5.transform.position.x, E5.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E5.transform, Mathf.Lerp(E5.transform.position.y, E5.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E5_X+=1;
				E5_Y-=1;
			} 
			else if(Old_X-E5_X>0 && Old_Y-E5_Y>0)
			{
				if(E5){
					SetX(E5.transform, Mathf.Lerp(E5.transform.position.x, E5.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E5.transform, Mathf.Lerp(E5.transform.position.y, E5.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E5_X+=1;
				E5_Y+=1;
			} 
			
			// Same step for E6. For example, E6 at 16,8 with the player at 10,10 moves to 15,9.
			if(Old_X-E6_X==0 && Old_Y-E6_Y>0)
			{
				if(E6){
					SetX(E6.transform, Mathf.Lerp(E6.transform.position.x, E6.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E6_Y+=1;
			}  
			else if(Old_X-E6_X==0 && Old_Y-E6_Y<0)
			{
				if(E6){
					SetX(E6.transform, Mathf.Lerp(E6.transform.position.x, E6.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E6_Y-=1;
			}  
			else if(Old_X-E6_X>0 && Old_Y-E6_Y==0)
			{
				if(E6){
					SetY(E6.transform, Mathf.Lerp(E6.transform.position.y, E6.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E6_X+=1;
			}  
			else if(Old_X-E6_X<0 && Old_Y-E6_Y==0)
			{
				if(E6){
					SetY(E6.transform, Mathf.Lerp(E6.transform.position.y, E6.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E6_X-=1;
			}  
			else if(Old_X-E6_X<0 && Old_Y-E6_Y<0)
			{
				if(E6){
					SetX(E6.transform, Mathf.Lerp(E6.transform.position.x, E6.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E6.transform, Mathf.Lerp(E6.transform.position.y, E6.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E6_X-=1;
				E6_Y-=1;
			} 
			else if(Old_X-E6_X<0 && Old_Y-E6_Y>0)
			{
				if(E6){
					SetX(E6.transform, Mathf.Lerp(E6.transform.position.x, E6.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E6.transform, Mathf.Lerp(E6.transform.position.y, E6.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E6_X-=1;
				E6_Y+=1;
			} 
			else if(Old_X-E6_X>0 && Old_Y-E6_Y<0)
			{
				if(E6){
					SetX(E6.transform, Mathf.Lerp(E6.transform.position.x, E6.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E6.transform, Mathf.Lerp(E6.transform.position.y, E6.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E6_X+=1;
				E6_Y-=1;
			} 
			else if(Old_X-E6_X>0 && Old_Y-E6_Y>0)
			{
				if(E6){
					SetX(E6.transform, Mathf.Lerp(E6.transform.position.x, E6.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E6.transform, Mathf.Lerp(E6.transform.position.y, E6.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E6_X+=1;
				E6_Y+=1;
			} 
			
			// Same step for E7, which always starts in row 19. With the player in row 10, every
			// turn lowers its row by 1 and raises its y by 1.5.
			if(Old_X-E7_X==0 && Old_Y-E7_Y>0)
			{
				if(E7){
					SetX(E7.transform, Mathf.Lerp(E7.transform.position.x, E7.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E7_Y+=1;
			}  
			else if(Old_X-E7_X==0 && Old_Y-E7_Y<0)
			{
				if(E7){
					SetX(E7.transform, Mathf.Lerp(E7.transform.position.x, E7.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E7_Y-=1;
			}  
			else if(Old_X-E7_X>0 && Old_Y-E7_Y==0)
			{
				if(E7){
					SetY(E7.transform, Mathf.Lerp(E7.transform.position.y, E7.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E7_X+=1;
			}  
			else if(Old_X-E7_X<0 && Old_Y-E7_Y==0)
			{
				if(E7){
					SetY(E7.transform, Mathf.Lerp(E7.transform.position.y, E7.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E7_X-=1;
			}  
			else if(Old_X-E7_X<0 && Old_Y-E7_Y<0)
			{
				if(E7){
					SetX(E7.transform, Mathf.Lerp(E7.transform.position.x, E7.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E7.transform, Mathf.Lerp(E7.transform.position.y, E7.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E7_X-=1;
				E7_Y-=1;
			} 
			else if(Old_X-E7_X<0 && Old_Y-E7_Y>0)
			{
				if(E7){
					SetX(E7.transform, Mathf.Lerp(E7.transform.position.x, E7.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E7.transform, Mathf.Lerp(E7.transform.position.y, E7.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E7_X-=1;
				E7_Y+=1;
			} 
			else if(Old_X-E7_X>0 && Old_Y-E7_Y<0)
			{
				if(E7){
					SetX(E7.transform, Mathf.Lerp(E7.transform.position.x, E7.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E7.transform, Mathf.Lerp(E7.transform.position.y, E7.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E7_X+=1;
				E7_Y-=1;
			} 
			else if(Old_X-E7_X>0 && Old_Y-E7_Y>0)
			{
				if(E7){
					SetX(E7.transform, Mathf.Lerp(E7.transform.position.x, E7.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E7.transform, Mathf.Lerp(E7.transform.position.y, E7.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E7_X+=1;
				E7_Y+=1;
			} 
			
			// Same step for E8. For example, E8 at 2,15 with the player at 10,10 gives a positive
			// row difference and a negative column difference, so it moves to 3,14, with x -1.5
			// and y -1.5.
			if(Old_X-E8_X==0 && Old_Y-E8_Y>0)
			{
				if(E8){
					SetX(E8.transform, Mathf.Lerp(E8.transform.position.x, E8.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E8_Y+=1;
			}  
			else if(Old_X-E8_X==0 && Old_Y-E8_Y<0)
			{
				if(E8){
					SetX(E8.transform, Mathf.Lerp(E8.transform.position.x, E8.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E8_Y-=1;
			}  
			else if(Old_X-E8_X>0 && Old_Y-E8_Y==0)
			{
				if(E8){
					SetY(E8.transform, Mathf.Lerp(E8.transform.position.y, E8.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E8_X+=1;
			}  
			else if(Old_X-E8_X<0 && Old_Y-E8_Y==0)
			{
				if(E8){
					SetY(E8.transform, Mathf.Lerp(E8.transform.position.y, E8.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E8_X-=1;
			}  
			else if(Old_X-E8_X<0 && Old_Y-E8_Y<0)
			{
				if(E8){
					SetX(E8.transform, Mathf.Lerp(E8.transform.position.x, E8.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E8.transform, Mathf.Lerp(E8.transform.position.y, E8.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E8_X-=1;
				E8_Y-=1;
			} 
			else if(Old_X-E8_X<0 && Old_Y-E8_Y>0)
			{
				if(E8){
					SetX(E8.transform, Mathf.Lerp(E8.transform.position.x, E8.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E8.transform, Mathf.Lerp(E8.transform.position.y, E8.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E8_X-=1;
				E8_Y+=1;
			} 
			else if(Old_X-E8_X>0 && Old_Y-E8_Y<0)
			{
				if(E8){
					SetX(E8.transform, Mathf.Lerp(E8.transform.position.x, E8.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E8.transform, Mathf.Lerp(E8.transform.position.y, E8.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E8_X+=1;
				E8_Y-=1;
			} 
			else if(Old_X-E8_X>0 && Old_Y-E8_Y>0)
			{
				if(E8){
					SetX(E8.transform, Mathf.Lerp(E8.transform.position.x, E8.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E8.transform, Mathf.Lerp(E8.transform.position.y, E8.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E8_X+=1;
				E8_Y+=1;
			} 
			
			// Same step for E9. For example, E9 at 5,10 shares the player's column 10, so it only
			// moves down a row, to 6,10.
			if(Old_X-E9_X==0 && Old_Y-E9_Y>0)
			{
				if(E9){
					SetX(E9.transform, Mathf.Lerp(E9.transform.position.x, E9.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E9_Y+=1;
			}  
			else if(Old_X-E9_X==0 && Old_Y-E9_Y<0)
			{
				if(E9){
					SetX(E9.transform, Mathf.Lerp(E9.transform.position.x, E9.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E9_Y-=1;
			}  
			else if(Old_X-E9_X>0 && Old_Y-E9_Y==0)
			{
				if(E9){
					SetY(E9.transform, Mathf.Lerp(E9.transform.position.y, E9.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E9_X+=1;
			}  
			else if(Old_X-E9_X<0 && Old_Y-E9_Y==0)
			{
				if(E9){
					SetY(E9.transform, Mathf.Lerp(E9.transform.position.y, E9.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E9_X-=1;
			}  
			else if(Old_X-E9_X<0 && Old_Y-E9_Y<0)
			{
				if(E9){
					SetX(E9.transform, Mathf.Lerp(E9.transform.position.x, E9.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E9.transform, Mathf.Lerp(E9.transform.position.y, E9.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E9_X-=1;
				E9_Y-=1;
			} 
			else if(Old_X-E9_X<0 && Old_Y-E9_Y>0)
			{
				if(E9){
					SetX(E9.transform, Mathf.Lerp(E9.transform.position.x, E9.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E9.transform, Mathf.Lerp(E9.transform.position.y, E9.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E9_X-=1;
				E9_Y+=1;
			} 
			else if(Old_X-E9_X>0 && Old_Y-E9_Y<0)
			{
				if(E9){
					SetX(E9.transform, Mathf.Lerp(E9.transform.position.x, E9.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E9.transform, Mathf.Lerp(E9.transform.position.y, E9.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E9_X+=1;
				E9_Y-=1;
			} 
			else if(Old_X-E9_X>0 && Old_Y-E9_Y>0)
			{
				if(E9){
					SetX(E9.transform, Mathf.Lerp(E9.transform.position.x, E9.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E9.transform, Mathf.Lerp(E9.transform.position.y, E9.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E9_X+=1;
				E9_Y+=1;
			} 
			
			// Same step for E10. For example, E10 at 8,12 with the player at 10,10 moves to 9,11.
			if(Old_X-E10_X==0 && Old_Y-E10_Y>0)
			{
				if(E10){
					SetX(E10.transform, Mathf.Lerp(E10.transform.position.x, E10.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E10_Y+=1;
			}  
			else if(Old_X-E10_X==0 && Old_Y-E10_Y<0)
			{
				if(E10){
					SetX(E10.transform, Mathf.Lerp(E10.transform.position.x, E10.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E10_Y-=1;
			}  
			else if(Old_X-E10_X>0 && Old_Y-E10_Y==0)
			{
				if(E10){
					SetY(E10.transform, Mathf.Lerp(E10.transform.position.y, E10.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E10_X+=1;
			}  
			else if(Old_X-E10_X<0 && Old_Y-E10_Y==0)
			{
				if(E10){
					SetY(E10.transform, Mathf.Lerp(E10.transform.position.y, E10.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E10_X-=1;
			}  
			else if(Old_X-E10_X<0 && Old_Y-E10_Y<0)
			{
				if(E10){
					SetX(E10.transform, Mathf.Lerp(E10.transform.position.x, E10.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E10.transform, Mathf.Lerp(E10.transform.position.y, E10.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E10_X-=1;
				E10_Y-=1;
			} 
			else if(Old_X-E10_X<0 && Old_Y-E10_Y>0)
			{
				if(E10){
					SetX(E10.transform, Mathf.Lerp(E10.transform.position.x, E10.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E10.transform, Mathf.Lerp(E10.transform.position.y, E10.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E10_X-=1;
				E10_Y+=1;
			} 
			else if(Old_X-E10_X>0 && Old_Y-E10_Y<0)
			{
				if(E10){
					SetX(E10.transform, Mathf.Lerp(E10.transform.position.x, E10.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E10.transform, Mathf.Lerp(E10.transform.position.y, E10.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E10_X+=1;
				E10_Y-=1;
			} 
			else if(Old_X-E10_X>0 && Old_Y-E10_Y>0)
			{
				if(E10){
					SetX(E10.transform, Mathf.Lerp(E10.transform.position.x, E10.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E10.transform, Mathf.Lerp(E10.transform.position.y, E10.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E10_X+=1;
				E10_Y+=1;
			} 
			
			// Same step for E11. For example, E11 at 10,11 with the player at 10,10 moves to
			// column 10, onto the player's cell, and CheckForCollisions then handles it.
			if(Old_X-E11_X==0 && Old_Y-E11_Y>0)
			{
				if(E11){
					SetX(E11.transform, Mathf.Lerp(E11.transform.position.x, E11.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E11_Y+=1;
			}  
			else if(Old_X-E11_X==0 && Old_Y-E11_Y<0)
			{
				if(E11){
					SetX(E11.transform, Mathf.Lerp(E11.transform.position.x, E11.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E11_Y-=1;
			}  
			else if(Old_X-E11_X>0 && Old_Y-E11_Y==0)
			{
				if(E11){
					SetY(E11.transform, Mathf.Lerp(E11.transform.position.y, E11.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E11_X+=1;
			}  
			else if(Old_X-E11_X<0 && Old_Y-E11_Y==0)
			{
				if(E11){
					SetY(E11.transform, Mathf.Lerp(E11.transform.position.y, E11.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E11_X-=1;
			}  
			else if(Old_X-E11_X<0 && Old_Y-E11_Y<0)
			{
				if(E11){
					SetX(E11.transform, Mathf.Lerp(E11.transform.position.x, E11.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E11.transform, Mathf.Lerp(E11.transform.position.y, E11.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E11_X-=1;
				E11_Y-=1;
			} 
			else if(Old_X-E11_X<0 && Old_Y-E11_Y>0)
			{
				if(E11){
					SetX(E11.transform, Mathf.Lerp(E11.transform.position.x, E11.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E11.transform, Mathf.Lerp(E11.transform.position.y, E11.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E11_X-=1;
				E11_Y+=1;
			} 
			else if(Old_X-E11_X>0 && Old_Y-E11_Y<0)
			{
				if(E11){
					SetX(E11.transform, Mathf.Lerp(E11.transform.position.x, E11.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E11.transform, Mathf.Lerp(E11.transform.position.y, E11.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E11_X+=1;
				E11_Y-=1;
			} 
			else if(Old_X-E11_X>0 && Old_Y-E11_Y>0)
			{
				if(E11){
					SetX(E11.transform, Mathf.Lerp(E11.transform.position.x, E11.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E11.transform, Mathf.Lerp(E11.transform.position.y, E11.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E11_X+=1;
				E11_Y+=1;
			} 
			
			// Same step for E12. For example, E12 at 14,10 with the player above it moves to
			// 13,10, with y +1.5.
			if(Old_X-E12_X==0 && Old_Y-E12_Y>0)
			{
				if(E12){
					SetX(E12.transform, Mathf.Lerp(E12.transform.position.x, E12.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E12_Y+=1;
			}  
			else if(Old_X-E12_X==0 && Old_Y-E12_Y<0)
			{
				if(E12){
					SetX(E12.transform, Mathf.Lerp(E12.transform.position.x, E12.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E12_Y-=1;
			}  
			else if(Old_X-E12_X>0 && Old_Y-E12_Y==0)
			{
				if(E12){
					SetY(E12.transform, Mathf.Lerp(E12.transform.position.y, E12.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E12_X+=1;
			}  
			else if(Old_X-E12_X<0 && Old_Y-E12_Y==0)
			{
				if(E12){
					SetY(E12.transform, Mathf.Lerp(E12.transform.position.y, E12.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E12_X-=1;
			}  
			else if(Old_X-E12_X<0 && Old_Y-E12_Y<0)
			{
				if(E12){
					SetX(E12.transform, Mathf.Lerp(E12.transform.position.x, E12.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E12.transform, Mathf.Lerp(E12.transform.position.y, E12.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E12_X-=1;
				E12_Y-=1;
			} 
			else if(Old_X-E12_X<0 && Old_Y-E12_Y>0)
			{
				if(E12){
					SetX(E12.transform, Mathf.Lerp(E12.transform.position.x, E12.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E12.transform, Mathf.Lerp(E12.transform.position.y, E12.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E12_X-=1;
				E12_Y+=1;
			} 
			else if(Old_X-E12_X>0 && Old_Y-E12_Y<0)
			{
				if(E12){
					SetX(E12.transform, Mathf.Lerp(E12.transform.position.x, E12.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E12.transform, Mathf.Lerp(E12.transform.position.y, E12.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E12_X+=1;
				E12_Y-=1;
			} 
			else if(Old_X-E12_X>0 && Old_Y-E12_Y>0)
			{
				if(E12){
					SetX(E12.transform, Mathf.Lerp(E12.transform.position.x, E12.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E12.transform, Mathf.Lerp(E12.transform.position.y, E12.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E12_X+=1;
				E12_Y+=1;
			} 
			
			// Same step for E13, the last mover. For example, E13 at 19,19 with the player at
			// 10,10 moves to 18,18.
			if(Old_X-E13_X==0 && Old_Y-E13_Y>0)
			{
				if(E13){
					SetX(E13.transform, Mathf.Lerp(E13.transform.position.x, E13.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E13_Y+=1;
			}  
			else if(Old_X-E13_X==0 && Old_Y-E13_Y<0)
			{
				if(E13){
					SetX(E13.transform, Mathf.Lerp(E13.transform.position.x, E13.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E13_Y-=1;
			}  
			else if(Old_X-E13_X>0 && Old_Y-E13_Y==0)
			{
				if(E13){
					SetY(E13.transform, Mathf.Lerp(E13.transform.position.y, E13.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E13_X+=1;
			}  
			else if(Old_X-E13_X<0 && Old_Y-E13_Y==0)
			{
				if(E13){
					SetY(E13.transform, Mathf.Lerp(E13.transform.position.y, E13.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E13_X-=1;
			}  
			else if(Old_X-E13_X<0 && Old_Y-E13_Y<0)
			{
				if(E13){
					SetX(E13.transform, Mathf.Lerp(E13.transform.position.x, E13.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E13.transform, Mathf.Lerp(E13.transform.position.y, E13.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E13_X-=1;
				E13_Y-=1;
			} 
			else if(Old_X-E13_X<0 && Old_Y-E13_Y>0)
			{
				if(E13){
					SetX(E13.transform, Mathf.Lerp(E13.transform.position.x, E13.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E13.transform, Mathf.Lerp(E13.transform.position.y, E13.transform.position.y+1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E13_X-=1;
				E13_Y+=1;
			} 
			else if(Old_X-E13_X>0 && Old_Y-E13_Y<0)
			{
				if(E13){
					SetX(E13.transform, Mathf.Lerp(E13.transform.position.x, E13.transform.position.x-1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E13.transform, Mathf.Lerp(E13.transform.position.y, E13.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E13_X+=1;
				E13_Y-=1;
			} 
			else if(Old_X-E13_X>0 && Old_Y-E13_Y>0)
			{
				if(E13){
					SetX(E13.transform, Mathf.Lerp(E13.transform.position.x, E13.transform.position.x+1.5f,movingspeed*Time.smoothDeltaTime));
					SetY(E13.transform, Mathf.Lerp(E13.transform.position.y, E13.transform.position.y-1.5f,movingspeed*Time.smoothDeltaTime));
				}
				E13_X+=1;
				E13_Y+=1;
			} 
			
			// Taps are unlocked before the collision check, so a game over there still leaves
			// EnableTap true. The isgameOver test in Update is what blocks input then.
			EnableTap=true;
			// Collisions are checked only after the enemies move. A player who stepped onto an
			// enemy's cell is still caught here, because that enemy matches no branch above and
			// stays put.
			CheckForCollisions ();
}
	/// <summary>
	/// Immediate-mode GUI that Unity can call more than once per frame, for layout and repaint.
	/// Each control is an invisible GUIStyle.none button laid over its texture, and button clicks
	/// act during the event that reports them.
	/// </summary>
	public void OnGUI ()
	{
		// HUD labels placed as fractions of the cached screen size. With sw = 1920, the enemy
		// count starts at x = 128.
		GUI.Label(new Rect(sw/15,sh/5,sw/9,sh/11),"Enemies: " + NumberOfEnemies7.ChildCount,SmallFont);
		GUI.Label(new Rect(sw/11,sh/3.5f,sw/5,sh/5),"Life: " +life,SmallFont);
		GUI.Label(new Rect(sw/18,sh/1.85f,sw/5,sh/5),"Teleport: " +teleport,SmallFont);	
		GUI.Label(new Rect(sw/13,sh/1.15f,sw/5,sh/5),"Bomb: " +bomb,SmallFont);	

		// The pause button appears only during live play, not after a win, a timeout or a game
		// over.
		if(isgameOver==false && isPause==false && NumberOfEnemies7.PlayerHasWon==false && Timer.isTimesUp==false)
		{
		GUI.DrawTexture(new Rect(sw/1.12f,sh/30,sw/10,sh/6),PauseBtn);		
		if(GUI.Button (new Rect (sw/1.12f,sh/25,sw/10,sh/7),"", GUIStyle.none))
		{
		isPause=true;
		// With timeScale at 0, the scaled-time WaitForSeconds in WaitForEnemyTurn does not finish,
		// so a pending enemy turn waits until resume.
		Time.timeScale=0;
		}
		}
		if(isPause==true  && isgameOver==false)
		{
		GUI.DrawTexture(new Rect (sw/2.47f,sh/3.5f,sw/3,sh/4),resume);	
		if(GUI.Button(new Rect(sw/2.1f,sh/3.1f,sw/5,sh/7), "",  GUIStyle.none))
		{
			
			isPause=false;
			Time.timeScale=1;
		}
		GUI.DrawTexture(new Rect (sw/2.47f,sh/2,sw/3,sh/4),Quit);
			if(GUI.Button(new Rect(sw/2.1f,sh/1.86f,sw/5,sh/7),"",GUIStyle.none))
			{
				// timeScale is global and survives the scene change, so it is restored to 1 for
				// the menu.
				Application.LoadLevel ("MainMenu");
				Time.timeScale=1;
			}
		}
		if(isgameOver==true)
		{
			// Marks time as up so the tap handler and the pause, bomb and teleport buttons stay
			// off for the rest of the scene.
			Timer.isTimesUp=true;
			// Uses rich-text tags for the color and size instead of largeFont.
			GUI.Label(new Rect(Screen.width/3.15f,Screen.height/2.8f,Screen.width,Screen.height),"<color=red><size=100>GAME OVER</size></color>");
			GUI.DrawTexture(new Rect(Screen.width/2.3f,Screen.height/1.283f,Screen.width/12,Screen.height/6.85f),HomeButton);
			if(GUI.Button(new Rect(Screen.width/2.3f,Screen.height/1.3f,Screen.width/12,Screen.height/7),"",GUIStyle.none))
				Application.LoadLevel("MainMenu");
			GUI.DrawTexture(new Rect(Screen.width/1.65f,Screen.height/1.28f,Screen.width/12.3f,Screen.height/7),RetryButton);
			if(GUI.Button(new Rect(Screen.width/1.65f,Screen.height/1.3f,Screen.width/12,Screen.height/7),"",GUIStyle.none))
				Application.LoadLevel(Application.loadedLevel);					
		}
		// The bomb texture is always drawn; only its button is limited to live play.
		GUI.DrawTexture(new Rect(sw/12,sh/1.47f,sw/11,sh/5),Bomb);
		if(isPause==false && isgameOver==false && NumberOfEnemies7.PlayerHasWon==false  && Timer.isTimesUp==false)
		{
		// GUI.Button is tested first, so a click with no bombs left is used up and does nothing.
		if(GUI.Button(new Rect(sw/12,sh/1.47f,sw/11,sh/6),"",GUIStyle.none) && bomb>=1)
		{
		bomb-=1;
		
			// Eight-neighbour test: the enemy is one row and/or one column away, but not on the
			// player's own cell. For example, the player at 10,10 and E1 at 9,11 match the
			// (Old_X-1, Old_Y+1) term. One bomb clears every enemy around the player.
			if((E1_X==(Old_X+1) && (E1_Y)==Old_Y) || (E1_X==(Old_X-1) && (E1_Y)==Old_Y ) || (E1_X==(Old_X-1) && (E1_Y)==(Old_Y-1) ) || (E1_X==(Old_X+1) && (E1_Y)==(Old_Y+1)) || ((E1_X)==(Old_X-1) && (E1_Y)==(Old_Y+1)) || ((E1_X)==(Old_X+1) && (E1_Y)==(Old_Y-1)) || ((E1_X)==(Old_X) && (E1_Y)==(Old_Y+1)) || ((E1_X)==(Old_X) && (E1_Y)==(Old_Y-1)))
		{
			// The existence checks stop a destroyed enemy, whose grid fields may still match, from
			// scoring or spawning a second obstacle.
			if(E1) Score+=1;
			Vector3 E1_Location=new Vector3();
			E1_Location.x=-25+((E1_Y-1)*1.5f);
			E1_Location.y=15-((E1_X-1)*1.5f);
			E1_Location.z=-6;
			if(E1){
				// The enemy is replaced by a StaticEnemy obstacle at the same cell's world
				// position. It no longer moves, and touching it later goes through OnTriggerEnter.
				Instantiate(StaticEnemy,E1_Location,Quaternion.identity);
			}
			Destroy(E1);
		}
		// Same neighbour test for E2. For example, E2 at 9,9 next to the player at 10,10 matches
		// the (Old_X-1, Old_Y-1) term.
		if((E2_X==(Old_X+1) && (E2_Y)==Old_Y) || (E2_X==(Old_X-1) && (E2_Y)==Old_Y ) || (E2_X==(Old_X-1) && (E2_Y)==(Old_Y-1) ) || (E2_X==(Old_X+1) && (E2_Y)==(Old_Y+1)) || ((E2_X)==(Old_X-1) && (E2_Y)==(Old_Y+1)) || ((E2_X)==(Old_X+1) && (E2_Y)==(Old_Y-1)) || ((E2_X)==(Old_X) && (E2_Y)==(Old_Y+1)) || ((E2_X)==(Old_X) && (E2_Y)==(Old_Y-1)))
		{
			if(E2) Score+=1;
			Vector3 E2_Location=new Vector3();
			E2_Location.x=-25+((E2_Y-1)*1.5f);
			E2_Location.y=15-((E2_X-1)*1.5f);
			E2_Location.z=-6;
			if(E2){
				Instantiate(StaticEnemy,E2_Location,Quaternion.identity);
			}
			Destroy(E2);
		}
		// Same for E3. E3 at 11,10 matches the (Old_X+1, Old_Y) term, directly below the player.
		if((E3_X==(Old_X+1) && (E3_Y)==Old_Y) || (E3_X==(Old_X-1) && (E3_Y)==Old_Y ) || (E3_X==(Old_X-1) && (E3_Y)==(Old_Y-1) ) || (E3_X==(Old_X+1) && (E3_Y)==(Old_Y+1)) || ((E3_X)==(Old_X-1) && (E3_Y)==(Old_Y+1)) || ((E3_X)==(Old_X+1) && (E3_Y)==(Old_Y-1)) || ((E3_X)==(Old_X) && (E3_Y)==(Old_Y+1)) || ((E3_X)==(Old_X) && (E3_Y)==(Old_Y-1)))
		{
			if(E3) Score+=1;
			Vector3 E3_Location=new Vector3();
			E3_Location.x=-25+((E3_Y-1)*1.5f);
			E3_Location.y=15-((E3_X-1)*1.5f);
			E3_Location.z=-6;
			if(E3){
				Instantiate(StaticEnemy,E3_Location,Quaternion.identity);
			}
			Destroy(E3);
		}
		// Same for E4. E4 at 10,9 matches the (Old_X, Old_Y-1) term, directly to the left.
		if((E4_X==(Old_X+1) && (E4_Y)==Old_Y) || (E4_X==(Old_X-1) && (E4_Y)==Old_Y ) || (E4_X==(Old_X-1) && (E4_Y)==(Old_Y-1) ) || (E4_X==(Old_X+1) && (E4_Y)==(Old_Y+1)) || ((E4_X)==(Old_X-1) && (E4_Y)==(Old_Y+1)) || ((E4_X)==(Old_X+1) && (E4_Y)==(Old_Y-1)) || ((E4_X)==(Old_X) && (E4_Y)==(Old_Y+1)) || ((E4_X)==(Old_X) && (E4_Y)==(Old_Y-1)))
		{
			if(E4) Score+=1;
			Vector3 E4_Location=new Vector3();
			E4_Location.x=-25+((E4_Y-1)*1.5f);
			E4_Location.y=15-((E4_X-1)*1.5f);
			E4_Location.z=-6;
			if(E4){
				Instantiate(StaticEnemy,E4_Location,Quaternion.identity);
			}
			Destroy(E4);
		}
		// Same for E5. E5 at 11,9 matches the (Old_X+1, Old_Y-1) term, below and to the left.
		if((E5_X==(Old_X+1) && (E5_Y)==Old_Y) || (E5_X==(Old_X-1) && (E5_Y)==Old_Y ) || (E5_X==(Old_X-1) && (E5_Y)==(Old_Y-1) ) || (E5_X==(Old_X+1) && (E5_Y)==(Old_Y+1)) || ((E5_X)==(Old_X-1) && (E5_Y)==(Old_Y+1)) || ((E5_X)==(Old_X+1) && (E5_Y)==(Old_Y-1)) || ((E5_X)==(Old_X) && (E5_Y)==(Old_Y+1)) || ((E5_X)==(Old_X) && (E5_Y)==(Old_Y-1)))
		{
			if(E5) Score+=1;
			Vector3 E5_Location=new Vector3();
			E5_Location.x=-25+((E5_Y-1)*1.5f);
			E5_Location.y=15-((E5_X-1)*1.5f);
			E5_Location.z=-6;
			if(E5){
				Instantiate(StaticEnemy,E5_Location,Quaternion.identity);
			}
			Destroy(E5);
		}
		// Same for E6. An enemy two cells away, such as 12,10, matches no term and survives the
		// bomb.
		if((E6_X==(Old_X+1) && (E6_Y)==Old_Y) || (E6_X==(Old_X-1) && (E6_Y)==Old_Y ) || (E6_X==(Old_X-1) && (E6_Y)==(Old_Y-1) ) || (E6_X==(Old_X+1) && (E6_Y)==(Old_Y+1)) || ((E6_X)==(Old_X-1) && (E6_Y)==(Old_Y+1)) || ((E6_X)==(Old_X+1) && (E6_Y)==(Old_Y-1)) || ((E6_X)==(Old_X) && (E6_Y)==(Old_Y+1)) || ((E6_X)==(Old_X) && (E6_Y)==(Old_Y-1)))
		{
			if(E6) Score+=1;
			Vector3 E6_Location=new Vector3();
			E6_Location.x=-25+((E6_Y-1)*1.5f);
			E6_Location.y=15-((E6_X-1)*1.5f);
			E6_Location.z=-6;
			if(E6){
				Instantiate(StaticEnemy,E6_Location,Quaternion.identity);
			}
			Destroy(E6);
		}
		// Same for E7, scored and replaced like the others when it is adjacent.
		if((E7_X==(Old_X+1) && (E7_Y)==Old_Y) || (E7_X==(Old_X-1) && (E7_Y)==Old_Y ) || (E7_X==(Old_X-1) && (E7_Y)==(Old_Y-1) ) || (E7_X==(Old_X+1) && (E7_Y)==(Old_Y+1)) || ((E7_X)==(Old_X-1) && (E7_Y)==(Old_Y+1)) || ((E7_X)==(Old_X+1) && (E7_Y)==(Old_Y-1)) || ((E7_X)==(Old_X) && (E7_Y)==(Old_Y+1)) || ((E7_X)==(Old_X) && (E7_Y)==(Old_Y-1)))
		{
			if(E7) Score+=1;
			Vector3 E7_Location=new Vector3();
			E7_Location.x=-25+((E7_Y-1)*1.5f);
			E7_Location.y=15-((E7_X-1)*1.5f);
			E7_Location.z=-6;
			if(E7){
				Instantiate(StaticEnemy,E7_Location,Quaternion.identity);
			}
			Destroy(E7);
		}
		// Same for E8. E8 at 9,10 matches the (Old_X-1, Old_Y) term, directly above.
		if((E8_X==(Old_X+1) && (E8_Y)==Old_Y) || (E8_X==(Old_X-1) && (E8_Y)==Old_Y ) || (E8_X==(Old_X-1) && (E8_Y)==(Old_Y-1) ) || (E8_X==(Old_X+1) && (E8_Y)==(Old_Y+1)) || ((E8_X)==(Old_X-1) && (E8_Y)==(Old_Y+1)) || ((E8_X)==(Old_X+1) && (E8_Y)==(Old_Y-1)) || ((E8_X)==(Old_X) && (E8_Y)==(Old_Y+1)) || ((E8_X)==(Old_X) && (E8_Y)==(Old_Y-1)))
		{
			if(E8) Score+=1;
			Vector3 E8_Location=new Vector3();
			E8_Location.x=-25+((E8_Y-1)*1.5f);
			E8_Location.y=15-((E8_X-1)*1.5f);
			E8_Location.z=-6;
			if(E8){
				Instantiate(StaticEnemy,E8_Location,Quaternion.identity);
			}
			Destroy(E8);
		}
		// Same for E9. E9 at 11,11 matches the (Old_X+1, Old_Y+1) term.
		if((E9_X==(Old_X+1) && (E9_Y)==Old_Y) || (E9_X==(Old_X-1) && (E9_Y)==Old_Y ) || (E9_X==(Old_X-1) && (E9_Y)==(Old_Y-1) ) || (E9_X==(Old_X+1) && (E9_Y)==(Old_Y+1)) || ((E9_X)==(Old_X-1) && (E9_Y)==(Old_Y+1)) || ((E9_X)==(Old_X+1) && (E9_Y)==(Old_Y-1)) || ((E9_X)==(Old_X) && (E9_Y)==(Old_Y+1)) || ((E9_X)==(Old_X) && (E9_Y)==(Old_Y-1)))
		{
			if(E9) Score+=1;
			Vector3 E9_Location=new Vector3();
			E9_Location.x=-25+((E9_Y-1)*1.5f);
			E9_Location.y=15-((E9_X-1)*1.5f);
			E9_Location.z=-6;
			if(E9){
				Instantiate(StaticEnemy,E9_Location,Quaternion.identity);
			}
			Destroy(E9);
		}
		// Same for E10. E10 at 10,11 matches the (Old_X, Old_Y+1) term, directly to the right.
		if((E10_X==(Old_X+1) && (E10_Y)==Old_Y) || (E10_X==(Old_X-1) && (E10_Y)==Old_Y ) || (E10_X==(Old_X-1) && (E10_Y)==(Old_Y-1) ) || (E10_X==(Old_X+1) && (E10_Y)==(Old_Y+1)) || ((E10_X)==(Old_X-1) && (E10_Y)==(Old_Y+1)) || ((E10_X)==(Old_X+1) && (E10_Y)==(Old_Y-1)) || ((E10_X)==(Old_X) && (E10_Y)==(Old_Y+1)) || ((E10_X)==(Old_X) && (E10_Y)==(Old_Y-1)))
		{
			if(E10) Score+=1;
			Vector3 E10_Location=new Vector3();
			E10_Location.x=-25+((E10_Y-1)*1.5f);
			E10_Location.y=15-((E10_X-1)*1.5f);
			E10_Location.z=-6;
			if(E10){
				Instantiate(StaticEnemy,E10_Location,Quaternion.identity);
			}
			Destroy(E10);
		}
		// Same for E11, which may start beside the player and so is a common target for the first
		// bomb.
		if((E11_X==(Old_X+1) && (E11_Y)==Old_Y) || (E11_X==(Old_X-1) && (E11_Y)==Old_Y ) || (E11_X==(Old_X-1) && (E11_Y)==(Old_Y-1) ) || (E11_X==(Old_X+1) && (E11_Y)==(Old_Y+1)) || ((E11_X)==(Old_X-1) && (E11_Y)==(Old_Y+1)) || ((E11_X)==(Old_X+1) && (E11_Y)==(Old_Y-1)) || ((E11_X)==(Old_X) && (E11_Y)==(Old_Y+1)) || ((E11_X)==(Old_X) && (E11_Y)==(Old_Y-1)))
		{
			if(E11) Score+=1;
			Vector3 E11_Location=new Vector3();
			E11_Location.x=-25+((E11_Y-1)*1.5f);
			E11_Location.y=15-((E11_X-1)*1.5f);
			E11_Location.z=-6;
			if(E11){
				Instantiate(StaticEnemy,E11_Location,Quaternion.identity);
			}
			Destroy(E11);
		}
		// Same for E12, scored and replaced when it is adjacent.
		if((E12_X==(Old_X+1) && (E12_Y)==Old_Y) || (E12_X==(Old_X-1) && (E12_Y)==Old_Y ) || (E12_X==(Old_X-1) && (E12_Y)==(Old_Y-1) ) || (E12_X==(Old_X+1) && (E12_Y)==(Old_Y+1)) || ((E12_X)==(Old_X-1) && (E12_Y)==(Old_Y+1)) || ((E12_X)==(Old_X+1) && (E12_Y)==(Old_Y-1)) || ((E12_X)==(Old_X) && (E12_Y)==(Old_Y+1)) || ((E12_X)==(Old_X) && (E12_Y)==(Old_Y-1)))
		{
			if(E12) Score+=1;
			Vector3 E12_Location=new Vector3();
			E12_Location.x=-25+((E12_Y-1)*1.5f);
			E12_Location.y=15-((E12_X-1)*1.5f);
			E12_Location.z=-6;
			if(E12){
				Instantiate(StaticEnemy,E12_Location,Quaternion.identity);
			}
			Destroy(E12);
		}
		// Same for E13, the last enemy checked by the bomb.
		if((E13_X==(Old_X+1) && (E13_Y)==Old_Y) || (E13_X==(Old_X-1) && (E13_Y)==Old_Y ) || (E13_X==(Old_X-1) && (E13_Y)==(Old_Y-1) ) || (E13_X==(Old_X+1) && (E13_Y)==(Old_Y+1)) || ((E13_X)==(Old_X-1) && (E13_Y)==(Old_Y+1)) || ((E13_X)==(Old_X+1) && (E13_Y)==(Old_Y-1)) || ((E13_X)==(Old_X) && (E13_Y)==(Old_Y+1)) || ((E13_X)==(Old_X) && (E13_Y)==(Old_Y-1)))
		{
			if(E13) Score+=1;
			Vector3 E13_Location=new Vector3();
			E13_Location.x=-25+((E13_Y-1)*1.5f);
			E13_Location.y=15-((E13_X-1)*1.5f);
			E13_Location.z=-6;
			if(E13){
				Instantiate(StaticEnemy,E13_Location,Quaternion.identity);
			}
			Destroy(E13);
		}
		}
		}
		// The teleport texture is always drawn; its button works only during live play.
		GUI.DrawTexture(new Rect(sw/18,sh/2.6f,sw/7,sh/7),Teleport);
		if(isPause==false && isgameOver==false && NumberOfEnemies7.PlayerHasWon==false   && Timer.isTimesUp==false)
		{
		if(GUI.Button(new Rect(sw/15,sh/2.6f,sw/10,sh/7),"",GUIStyle.none) && teleport>=1)
		{
		// Spends a charge and moves the player to a random cell. It does not start an enemy turn
		// or run CheckForCollisions.
		teleport-=1;
		ChangePosition();
		// Compares the drawn cell with all thirteen tracked enemy cells, including those of
		// destroyed enemies. If it matches one, a new cell is drawn once, and that second draw is
		// used as it is.
		if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
		ChangePosition();
		// Places the transform from the new cell. For example, cell 4,17 gives x = -25 + 16*1.5 =
		// -1 and y = 15 - 3*1.5 = 10.5.
		SetX(transform, -25+((Old_Y-1)*1.5f));
		SetY(transform, 15-((Old_X-1)*1.5f));
		}
		}
	}


	/// <summary>
	/// Physics callback for triggers the player touches. Pickups are matched by tag and destroyed
	/// on contact, so each one counts once.
	/// </summary>
	public void OnTriggerEnter (Collider colli)
	{
		if(colli.gameObject.tag=="Superman"){
			audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			// Turns on the power-up. Update swaps the visual on the next frame, and
			// CheckForCollisions turns it back off after the pass that makes a kill.
			isSuperMan=true;
		}
		if(colli.gameObject.tag=="bomb"){
			audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			bomb+=1;
		}
		if(colli.gameObject.tag=="life"){
			audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			life+=1;
		}
		if(colli.gameObject.tag=="teleport"){
			audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			teleport+=1;
		}
		// Touching an obstacle with more than one life reloads the scene, which resets life to 1
		// through Start. With exactly one life, the player and power-up visuals are destroyed and
		// the game ends. The else binds to the inner if, so with life at 0 nothing happens.
		if(colli.gameObject.tag=="StaticEnemy")
		if(life>1)
			Application.LoadLevel(Application.loadedLevel);
		else
		if(life==1){
			if(player_Object)
				Destroy(player_Object);
			if(Superman)
				Destroy(Superman);
			
			isgameOver=true;
	}  
	}
/// <summary>
/// Runs after each accepted tap. It waits half a second in scaled time, so a pause delays it, and
/// skips the enemy turn if the game ended in the meantime.
/// </summary>
public IEnumerator WaitForEnemyTurn()
{
    yield return new WaitForSeconds(0.5f);
	if(isgameOver==false )
    MoveEnemy();
}
/// <summary>
/// Resolves enemies that share the player's cell after an enemy turn. Without the power-up, each
/// hit costs a life and teleports the player, or ends the game at one life. With it, each enemy on
/// the cell is destroyed for a point and the power-up clears.
/// </summary>
public void CheckForCollisions() 
{
	if(isSuperMan!=true)
	{
		// The existence check skips destroyed enemies whose grid fields still follow the player.
		// The else below belongs to the inner if (life > 1).
		if(E1 && E1_X==Old_X && E1_Y==Old_Y)
			if(life>1){
				// Takes a life and moves to a random cell, drawn again once if it lands on any
				// tracked enemy cell. The transform is then set from the new cell.
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				// Last life: life goes to 0, so both life tests fail for any later match in this
				// pass, and those matches do nothing.
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
		// Checked against the player's cell after any teleport above, so an enemy sitting on the
		// new cell still costs a life.
		if(E2 && E2_X==Old_X && E2_Y==Old_Y)
			if(life>1){
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
		// Same rule for E3. When two enemies share the player's cell, the first costs a life and
		// moves the player, so the second usually no longer matches.
		if(E3 && E3_X==Old_X && E3_Y==Old_Y)
			if(life>1){
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
		// Same rule for E4.
		if(E4 && E4_X==Old_X && E4_Y==Old_Y)
			if(life>1){
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
		// Same rule for E5.
		if(E5 && E5_X==Old_X && E5_Y==Old_Y)
			if(life>1){
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
		// Same rule for E6.
		if(E6 && E6_X==Old_X && E6_Y==Old_Y)
			if(life>1){
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
		// Same rule for E7.
		if(E7 && E7_X==Old_X && E7_Y==Old_Y)
			if(life>1){
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
		// Same rule for E8, checked after E1–E7 may already have moved the player.
		if(E8 && E8_X==Old_X && E8_Y==Old_Y)
			if(life>1){
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
		// Same rule for E9.
		if(E9 && E9_X==Old_X && E9_Y==Old_Y)
			if(life>1){
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
		// Same rule for E10.
		if(E10 && E10_X==Old_X && E10_Y==Old_Y)
			if(life>1){
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
		// Same rule for E11.
		if(E11 && E11_X==Old_X && E11_Y==Old_Y)
			if(life>1){
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
		// Same rule for E12.
		if(E12 && E12_X==Old_X && E12_Y==Old_Y)
			if(life>1){
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
		// Same rule for E13, the last check before the turn ends.
		if(E13 && E13_X==Old_X && E13_Y==Old_Y)
			if(life>1){
				life-=1;
				ChangePosition();
				if((Old_X==E1_X && Old_Y==E1_Y )|| (Old_X==E2_X && Old_Y==E2_Y ) || (Old_X==E3_X && Old_Y==E3_Y) || (Old_X==E4_X && Old_Y==E4_Y ) || (Old_X==E5_X && Old_Y==E5_Y ) || (Old_X==E6_X && Old_Y==E6_Y ) || (Old_X==E7_X && Old_Y==E7_Y ) || (Old_X==E8_X && Old_Y==E8_Y ) || (Old_X==E9_X && Old_Y==E9_Y ) || (Old_X==E10_X && Old_Y==E10_Y ) || (Old_X==E11_X && Old_Y==E11_Y ) || (Old_X==E12_X && Old_Y==E12_Y ) || (Old_X==E13_X && Old_Y==E13_Y ))
				ChangePosition();
				SetX(transform, -25+((Old_Y-1)*1.5f));
				SetY(transform, 15-((Old_X-1)*1.5f));
				
			}
			else
			if(life==1){
				life=0;
				Destroy(player_Object);
				isgameOver=true;
		}
		
	}
	else
	if(isSuperMan==true)
	{
	
		// isSuperMan was tested only once, at the top, so every enemy on the cell is destroyed in
		// this pass, even after the flag clears at the first one. Unlike the bomb, no obstacle is
		// left behind.
		if(E1 && E1_X==Old_X && E1_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E1);
		}
		// Same power-up kill for E2.
		if(E2 && E2_X==Old_X && E2_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E2);
		}
		// Same power-up kill for E3.
		if(E3 && E3_X==Old_X && E3_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E3);
		}
		// Same power-up kill for E4.
		if(E4 && E4_X==Old_X && E4_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E4);
		}
		// Same power-up kill for E5.
		if(E5 && E5_X==Old_X && E5_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E5);
		}
		// Same power-up kill for E6.
		if(E6 && E6_X==Old_X && E6_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E6);
		}
		// Same power-up kill for E7. The E8 check that follows on the same line is still a
		// separate if, not an else.
		if(E7 && E7_X==Old_X && E7_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E7);
		}if(E8 && E8_X==Old_X && E8_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E8);
		}
		// Same power-up kill for E9.
		if(E9 && E9_X==Old_X && E9_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E9);
		}
		// Same power-up kill for E10.
		if(E10 && E10_X==Old_X && E10_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E10);
		}
		// Same power-up kill for E11.
		if(E11 && E11_X==Old_X && E11_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E11);
		}
		// Same power-up kill for E12.
		if(E12 && E12_X==Old_X && E12_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E12);
		}
		// Same power-up kill for E13.
		if(E13 && E13_X==Old_X && E13_Y==Old_Y)
		{
			Score+=1;
			isSuperMan=false;
			Destroy(E13);
		}
	}
}
/// <summary>
/// Draws a random player cell. With int arguments the upper bound is excluded, so row and column
/// each fall in 1..19. Only the grid fields change, and callers must move the transform themselves.
/// </summary>
public void ChangePosition()
{
	Old_X =UnityEngine.Random.Range(1,20);
	Old_Y =UnityEngine.Random.Range(1,20);
}
}
