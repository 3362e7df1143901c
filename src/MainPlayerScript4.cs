/*
 * Runs level 4 of a grid game in which the player and seven chasing enemies each move one cell per
 * turn on a board of tiles with numbered names. A tap on a tile, read in Update, steps the player
 * one cell toward it. WaitForEnemyTurn then waits half a second and calls MoveEnemy, which steps
 * each enemy one cell toward the player and calls CheckForCollisions to take a life, end the game
 * or let the Superman power destroy an enemy. Cells are stored as a row (the _X fields) and a
 * column (the _Y fields) and placed in the world by x = -25 + (column - 1) * 1.5 and y = 15 - (row
 * - 1) * 1.5. OnGUI draws the counters and the pause, bomb, teleport and game-over controls, and
 * OnTriggerEnter handles pickups and static enemies. EnableTap stays false from a tap until the
 * enemy turn ends, so turns cannot overlap.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MainPlayerScript4 : MonoBehaviour {

/// <summary>
/// Name of the collider last accepted as a tile; its characters at positions 2, 3, 5 and 6 hold the
/// target row and column.
/// </summary>
private string HitTile;
/// <summary>
/// Digit values of the tapped tile's name: XTenth and XOnce build the row, YTenth and YOnce the
/// column. They are ints, so each char is stored as its character code until 48 is subtracted.
/// </summary>
private int XTenth;
private int XOnce;
private int YTenth;
private int YOnce;
[System.NonSerialized]
public static bool EnableTap = true;
[System.NonSerialized]
public static bool EnableMove;

/// <summary>
/// True while the pause menu is open; it blocks taps, bombs and teleports and hides the pause
/// button.
/// </summary>
private bool isPause;
[System.NonSerialized]
public static int life;
/// <summary>
/// Teleports left; each OnGUI teleport press spends one and a "teleport" pickup adds one.
/// </summary>
private int teleport;

/// <summary>
/// Bombs left; each bomb press spends one, even when no enemy is next to the player, and a "bomb"
/// pickup adds one.
/// </summary>
private int bomb;

/// <summary>
/// Target cell parsed from the tapped tile: New_X is the row, New_Y the column.
/// </summary>
private float New_X = 1;
private float New_Y = 1;

/// <summary>
/// Player's current cell, row in Old_X and column in Old_Y. Starting at 10 and 10, the grid
/// formulas put it at world x -11.5 and y 1.5.
/// </summary>
private float Old_X = 10;
private float Old_Y = 10;

/// <summary>
/// Each enemy has a GameObject and its cell in E?_X (row) and E?_Y (column). The cell keeps being
/// updated in MoveEnemy even after the GameObject is destroyed.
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

/// <summary>
/// Prefab spawned on a bombed enemy's cell; touching an object tagged StaticEnemy is handled in
/// OnTriggerEnter.
/// </summary>
public GameObject StaticEnemy;

/// <summary>
/// Screen width and height read once in Start; most GUI rectangles are fractions of them.
/// </summary>
private float sw;
private float sh;
[System.NonSerialized]
public static bool isgameOver;
private GUIStyle largeFont;

/// <summary>
/// Destroyed when the last life is lost.
/// </summary>
public GameObject player_Object;
/// <summary>
/// Superman and MainPlayerChild are shown alternately by Update, depending on isSuperMan.
/// </summary>
public GameObject Superman;
public GameObject MainPlayerChild;
[System.NonSerialized]
public static int SuperMan;
/// <summary>
/// Textures drawn under the invisible GUI buttons in OnGUI.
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
	/// One-shot sounds played through the AudioSource on this object: PlayerMoveAudio on an
	/// accepted tap, PowerUp on a pickup.
	/// </summary>
	public AudioClip PlayerMoveAudio;
	public AudioClip PowerUp;
	
	/// <summary>
	/// Set by a "Superman" pickup and cleared when it destroys an enemy in CheckForCollisions. A
	/// second pickup while it is set adds nothing.
	/// </summary>
	public bool isSuperMan;
	/// <summary>
	/// Style used by the HUD labels; Start sets its font size to 28.
	/// </summary>
	public GUIStyle SmallFont;
	
	/// <summary>
	/// Resets the level and places the enemies at random cells. Random.Range with int arguments
	/// returns an int below its upper bound, so Random.Range(1, 5) yields 1 to 4. The float cell
	/// fields therefore hold whole numbers, which keeps the == comparisons used everywhere else
	/// exact.
	/// </summary>
	public void Start()
	{
		//resets the timer is going to be defined in countdown script
		
		Timer.isTimesUp = false;
		//Set playerPref lastcompleted level to 4 so it can unlock next level
		PlayerPrefs.SetInt("Level",4);
		
		PlayerPrefs.SetInt("Level4",4);
		
		SmallFont.fontSize = 28;
		// Static fields keep their values across scene loads. The retry and life-loss paths reload
		// this scene and rely on Start to set isgameOver, life and EnableTap back.
		isgameOver = false;
		largeFont = new GUIStyle();
		largeFont.fontSize = 28;
		
		// One life, one teleport and one bomb to start; pickups in OnTriggerEnter add to these.
		life = 1;
		teleport = 1;
		bomb = 1;
		SuperMan=0;
		
		// Read once here, so the rectangles built from sw and sh do not follow a later resize; the
		// game-over block reads Screen directly instead.
		sw = Screen.width;
		sh = Screen.height;
		
		//Sets Paused to false
		isPause = false;
			
		//Enables tap
		EnableTap = true;
		
		//Initializes the position of Enemy 1 of Level 4
			
			E1_X = Random.Range(1, 5);
			// Enemy 1 gets a row from 1 to 4 and a column from 1 to 8.
			E1_Y = Random.Range(1, 9);
			var E1Pos = E1.transform.position;
			// The column (E1_Y) sets world x and the row (E1_X) sets world y. Worked: row 4 and
			// column 8 give x = -25 + 7 * 1.5 = -14.5 and y = 15 - 3 * 1.5 = 10.5.
			E1Pos.x = -25 + (E1_Y - 1) * 1.5f;
			E1.transform.position = E1Pos;
			
			// transform.position returns a Vector3 value, so each axis change is made on a copy
			// and written back. The position is read again after the x write so the y write keeps
			// it.
			var E1Pos1 = E1.transform.position;
			E1Pos1.y = 15 - (E1_X - 1) * 1.5f;
			E1.transform.position = E1Pos1;
			
			//changed enemy position update min and max lang ang masyadong magalaw man din pag ganito
			E2_X = Random.Range(6, 10);
			E2_Y = Random.Range(1, 9);
			var E2Pos = E2.transform.position;
			E2Pos.x = -25 + (E2_Y - 1) * 1.5f;
			E2.transform.position = E2Pos;
			
			var E2Pos1 = E2.transform.position;
			E2Pos1.y = 15 - (E2_X - 1) * 1.5f;
			E2.transform.position = E2Pos1;
			
			// Enemies 1 to 4 draw rows in four separate bands (1-4, 6-9, 11-14, 16-19), all in
			// columns 1 to 8, so no two of them can start on the same cell.
			E3_X = Random.Range(11, 15);
			E3_Y = Random.Range(1, 9);
			var E3Pos = E3.transform.position;
			E3Pos.x = -25 + (E3_Y - 1) * 1.5f;
			E3.transform.position = E3Pos;
			
			var E3Pos1 = E3.transform.position;
			E3Pos1.y = 15 - (E3_X - 1) * 1.5f;
			E3.transform.position = E3Pos1;
			
			E4_X = Random.Range(16, 20);
			E4_Y = Random.Range(1, 9);
			var E4Pos = E4.transform.position;
			E4Pos.x = -25 + (E4_Y - 1) * 1.5f;
			E4.transform.position = E4Pos;
			
			var E4Pos1 = E4.transform.position;
			E4Pos1.y = 15 - (E4_X - 1) * 1.5f;
			E4.transform.position = E4Pos1;
			
			// Enemies 5 to 7 take rows 1-6, 8-13 and 15-19 in columns 11 to 19. No enemy is ever
			// placed in column 10, the player's starting column.
			E5_X = Random.Range(1, 7);
			E5_Y = Random.Range(11, 20);
			var E5Pos = E5.transform.position;
			E5Pos.x = -25 + (E5_Y - 1) * 1.5f;
			E5.transform.position = E5Pos;
			
			var E5Pos1 = E5.transform.position;
			E5Pos1.y = 15 - (E5_X - 1) * 1.5f;
			E5.transform.position = E5Pos1;
			
			E6_X = Random.Range(8, 14);
			E6_Y = Random.Range(11, 20);
			var E6Pos = E6.transform.position;
			E6Pos.x = -25 + (E6_Y - 1) * 1.5f;
			E6.transform.position = E6Pos;
			
			var E6Pos1 = E6.transform.position;
			E6Pos1.y = 15 - (E6_X - 1) * 1.5f;
			E6.transform.position = E6Pos1;
			
			E7_X = Random.Range(15, 20);
			E7_Y = Random.Range(11, 20);
			var E7Pos = E7.transform.position;
			E7Pos.x = -25 + (E7_Y - 1) * 1.5f;
			E7.transform.position = E7Pos;
			
			var E7Pos1 = E7.transform.position;
			E7Pos1.y = 15 - (E7_X - 1) * 1.5f;
			E7.transform.position = E7Pos1;
			

	}
	
	/// <summary>
	/// Each frame this syncs the Superman visuals and turns an accepted tap into a target cell. In
	/// that same frame it takes one player step toward the cell and hands the turn to the enemies.
	/// </summary>
	public void Update()
	{
		
		//Superman and mainplayerchild animations
		if (isSuperMan == true)
		{
			// A Unity object tests false once destroyed or unassigned, so these guards keep the
			// toggles from touching a Superman removed by the game-over path.
			if (Superman)
			{
				Superman.renderer.enabled = true;
			}
			if (MainPlayerChild)
			{
				MainPlayerChild.renderer.enabled = false;
			}
		}
		if (isSuperMan == false)
		{
			if (MainPlayerChild)
			{
				MainPlayerChild.renderer.enabled = true;
			}
			
			if (Superman)
			{
				Superman.renderer.enabled = false;
			}
		}
		
		
		// Clicks are ignored once the game is over; the other gates (turn lock, pause, timer, win)
		// are checked after the raycast.
		if (Input.GetMouseButtonDown(0) && (isgameOver == false))
		{
			
			RaycastHit hit;
			//This checks the touch, and references the touch to the location in which the touch happened
			//What will happen if player will tap the main playerWill add more code below to what will happen to main playerScript
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// The ray reaches 1000 units. A hit only counts as a tile when the collider's name
			// starts with two characters, two digits, one character and two digits. Any other hit
			// is ignored, and that match is what makes the fixed index reads below valid.
			if (Physics.Raycast(ray, out hit, 1000) && System.Text.RegularExpressions.Regex.IsMatch(hit.collider.name, "^..[0-9]{2}.[0-9]{2}"))
			{
				//condition added at the end of the if statement is to disable player from tapping the playerA during its movement
				//necessary to disable multiple tapping on the same cube
				if (EnableTap == true && isPause == false && Timer.isTimesUp == false && NumberOfEnemies4.PlayerHasWon == false)
				{
					
					// The move sound plays as soon as the tap is accepted, before the step is
					// taken.
					audio.PlayOneShot (PlayerMoveAudio);
					
					// Taps made during the player step or the half-second enemy wait are dropped
					// until MoveEnemy sets this true again.
					EnableTap = false;
					HitTile = hit.collider.name;
					
					//Extracts the name of the tile that has been hit
					char[] xy = (HitTile.ToCharArray());
					//This extracts X
					XTenth = xy[2];
					// Subtracting 48, the code of '0', turns each digit character into its value.
					// For example, characters '1' and '2' become 1*10 + 2 = 12. A collider whose name
					// has no digits at positions 2, 3, 5 and 6 is not a tile and was not taken above.
					XOnce = xy[3];
					XTenth -= 48;
					XOnce -= 48;
					New_X = ((XTenth * 10) + (XOnce * 1));
					//This extracts Y
					YTenth = xy[5];
					YOnce = xy[6];
					YTenth -= 48;
					YOnce -= 48;
					New_Y = ((YTenth * 10) + (YOnce * 1));
				
					// Read by the block below in this same Update call, so the step happens in the
					// frame of the tap.
					EnableMove = true;	
					Debug.Log(EnableMove);
					
				
				}
			}
		}	
		
		//Identify the difference between the X and Y coordinates of current square and new square
		//This will let the player follow "L shape" movements		
		if (EnableMove == true)
		{
			// Cleared first so one tap gives one step. The player moves one cell toward New_X,
			// New_Y even when the tapped tile is farther away, and needs another tap for each
			// further step.
			EnableMove = false;	
			//This checks how many squares the player has to go down
			if (Old_X - New_X == 0 && Old_Y - New_Y > 0)
			{
				var pos = transform.position;
				pos.x = Mathf.Lerp(transform.position.x, transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				transform.position = pos;
				
				Old_Y = Old_Y - 1;
			}
			//This checks how many squares the player has to go up
			else if (Old_X - New_X == 0 && Old_Y - New_Y < 0)
			{	
				var pos = transform.position;
				pos.x = Mathf.Lerp(transform.position.x, transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				transform.position = pos;
				
				Old_Y = Old_Y + 1;
			}
			//This checks how many squares the player has to go right
			else if (Old_X - New_X > 0 && Old_Y - New_Y == 0)
			{	
				var pos = transform.position;
				pos.y = Mathf.Lerp(transform.position.y, transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				transform.position = pos;
				
				Old_X = Old_X - 1;
			}
			//This checks how many squares the player has to go left
			else if (Old_X - New_X < 0 && Old_Y - New_Y == 0)
			{	
				var pos = transform.position;
				pos.y = Mathf.Lerp(transform.position.y, transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				transform.position = pos;
				
				Old_X = Old_X + 1;
			}
			
			
			
			else if (Old_X - New_X < 0 && Old_Y - New_Y < 0)
			{	
				var pos = transform.position;
				pos.x = Mathf.Lerp(transform.position.x, transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				transform.position = pos;
				
				var pos1 = transform.position;
				pos1.y = Mathf.Lerp(transform.position.y, transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				transform.position = pos1;
				
				Old_X = Old_X + 1;
				Old_Y = Old_Y + 1;
			}
			
			else if (Old_X - New_X < 0 && Old_Y - New_Y > 0)
			{	
				var pos = transform.position;
				pos.x = Mathf.Lerp(transform.position.x, transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				transform.position = pos;
				
				var pos1 = transform.position;
				pos1.y = Mathf.Lerp(transform.position.y, transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				transform.position = pos1;
				
				Old_X = Old_X + 1;
				Old_Y = Old_Y - 1;
			}
			
			else if (Old_X - New_X > 0 && Old_Y - New_Y < 0)
			{
				var pos = transform.position;
				pos.x = Mathf.Lerp(transform.position.x, transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				transform.position = pos;
				
				var pos1 = transform.position;
				pos1.y = Mathf.Lerp(transform.position.y, transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				transform.position = pos1;
				
				Old_X = Old_X - 1;
				Old_Y = Old_Y + 1;
			}
			
			else if (Old_X - New_X > 0 && Old_Y - New_Y > 0)
			{	
				var pos = transform.position;
				pos.x = Mathf.Lerp(transform.position.x, transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				transform.position = pos;
				
				var pos1 = transform.position;
				pos1.y = Mathf.Lerp(transform.position.y, transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				transform.position = pos1;
				
				Old_X = Old_X - 1;
				Old_Y = Old_Y - 1;
			}
			// Started on every EnableMove frame, including a tap on the player's own cell where no
			// case matches. The enemies therefore get a turn even when the player did not move.
			StartCoroutine(WaitForEnemyTurn());
		}
		
	}
	
	/// <summary>
	/// Steps each enemy one cell toward the player's current cell. It uses the same eight cases as
	/// the player's step, but the world direction is reversed because the test is player minus
	/// enemy. Each enemy has its own if-chain, run in order E1 to E7, and an enemy already on the
	/// player's cell matches no case and stays put. Enemies are not kept apart, so two can end up
	/// on one cell.
	/// </summary>
	public void MoveEnemy()
	{
		
		//Identify the difference between the X and Y coordinates of current square and new square
		//This will let the player follow "L shape" movements
		
			if (Old_X - E1_X == 0 && Old_Y - E1_Y > 0)
			{
				if (E1)
				{
					var E1Pos = E1.transform.position;
					E1Pos.x = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E1.transform.position = E1Pos;
				}
				
				// The cell changes even when E1 is gone. CheckForCollisions tests the E1 object
				// before using these coordinates, while the teleport and relocation checks compare
				// the coordinates alone.
				E1_Y = E1_Y + 1;
			}
			//This checks how many squares the player has to go up
			else if (Old_X - E1_X == 0 && Old_Y - E1_Y < 0)
			{	
				if (E1)
				{
					var E1Pos = E1.transform.position;
					E1Pos.x = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E1.transform.position = E1Pos;
				}
				
				E1_Y = E1_Y - 1;
			}
			//This checks how many squares the player has to go right
			else if (Old_X - E1_X > 0 && Old_Y - E1_Y == 0)
			{	
				if (E1)
				{
					var E1Pos = E1.transform.position;
					E1Pos.y = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E1.transform.position = E1Pos;
				}
				
				E1_X = E1_X + 1;
			}
			//This checks how many squares the player has to go left
			else if (Old_X - E1_X < 0 && Old_Y - E1_Y == 0)
			{	
				if (E1)
				{
					var E1Pos = E1.transform.position;
					E1Pos.y = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E1.transform.position = E1Pos;
				}
				
				E1_X = E1_X - 1;
			}
			
			else if (Old_X - E1_X < 0 && Old_Y - E1_Y < 0)
			{	
				if (E1)
				{
					var E1Pos = E1.transform.position;
					E1Pos.x = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E1.transform.position = E1Pos;
					
					var E1Pos1 = E1.transform.position;
					E1Pos1.y = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E1.transform.position = E1Pos1;
				}
				
				E1_X = E1_X - 1;
				E1_Y = E1_Y - 1;
			}
			
			else if (Old_X - E1_X < 0 && Old_Y - E1_Y > 0)
			{	
				if (E1)
				{
					var E1Pos = E1.transform.position;
					E1Pos.x = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E1.transform.position = E1Pos;
					
					var E1Pos1 = E1.transform.position;
					E1Pos1.y = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E1.transform.position = E1Pos1;
				}
				
				E1_X = E1_X - 1;
				E1_Y = E1_Y + 1;
			}
			
			else if (Old_X - E1_X > 0 && Old_Y - E1_Y < 0)
			{
				if (E1)
				{
					var E1Pos = E1.transform.position;
					E1Pos.x = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E1.transform.position = E1Pos;
					
					var E1Pos1 = E1.transform.position;
					E1Pos1.y = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E1.transform.position = E1Pos1;
				}
				
				E1_X = E1_X + 1;
				E1_Y = E1_Y - 1;
			}
			
			else if (Old_X - E1_X > 0 && Old_Y - E1_Y > 0)
			{	
				if (E1)
				{
					var E1Pos = E1.transform.position;
					E1Pos.x = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E1.transform.position = E1Pos;
					
					var E1Pos1 = E1.transform.position;
					E1Pos1.y = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E1.transform.position = E1Pos1;
				}
				
				E1_X = E1_X + 1;
				E1_Y = E1_Y + 1;
			}
			
			
			// E2 to E7 repeat the E1 chain with their own fields. A change to the stepping rule
			// has to be made in all seven chains and kept in line with the world formulas used in
			// Start.
			if (Old_X - E2_X == 0 && Old_Y - E2_Y > 0)
			{
				if (E2)
				{
					var E2Pos = E2.transform.position;
					E2Pos.x = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E2.transform.position = E2Pos;
				}
				
				E2_Y = E2_Y + 1;
			}
			//This checks how many squares the player has to go up
			else if (Old_X - E2_X == 0 && Old_Y - E2_Y < 0)
			{	
				if (E2)
				{
					var E2Pos = E2.transform.position;
					E2Pos.x = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E2.transform.position = E2Pos;
				}
				
				E2_Y = E2_Y - 1;
			}
			//This checks how many squares the player has to go right
			else if (Old_X - E2_X > 0 && Old_Y - E2_Y == 0)
			{	
				if (E2)
				{
					var E2Pos = E2.transform.position;
					E2Pos.y = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E2.transform.position = E2Pos;
				}
				
				E2_X = E2_X + 1;
			}
			//This checks how many squares the player has to go left
			else if (Old_X - E2_X < 0 && Old_Y - E2_Y == 0)
			{	
				if (E2)
				{
					var E2Pos = E2.transform.position;
					E2Pos.y = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E2.transform.position = E2Pos;
				}
				
				E2_X = E2_X - 1;
			}
			
			else if (Old_X - E2_X < 0 && Old_Y - E2_Y < 0)
			{	
				if (E2)
				{
					var E2Pos = E2.transform.position;
					E2Pos.x = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E2.transform.position = E2Pos;
					
					var E2Pos1 = E2.transform.position;
					E2Pos1.y = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E2.transform.position = E2Pos1;
				}
				
				E2_X = E2_X - 1;
				E2_Y = E2_Y - 1;
			}
			
			else if (Old_X - E2_X < 0 && Old_Y - E2_Y > 0)
			{	
				if (E2)
				{
					var E2Pos = E2.transform.position;
					E2Pos.x = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E2.transform.position = E2Pos;
					
					var E2Pos1 = E2.transform.position;
					E2Pos1.y = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E2.transform.position = E2Pos1;
				}
				
				E2_X = E2_X - 1;
				E2_Y = E2_Y + 1;
			}
			
			else if (Old_X - E2_X > 0 && Old_Y - E2_Y < 0)
			{
				if (E2)
				{
					var E2Pos = E2.transform.position;
					E2Pos.x = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E2.transform.position = E2Pos;
					
					var E2Pos1 = E2.transform.position;
					E2Pos1.y = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E2.transform.position = E2Pos1;
				}
				
				E2_X = E2_X + 1;
				E2_Y = E2_Y - 1;
			}
			
			else if (Old_X - E2_X > 0 && Old_Y - E2_Y > 0)
			{
				if (E2)
				{
					var E2Pos = E2.transform.position;
					E2Pos.x = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E2.transform.position = E2Pos;
				
					var E2Pos1 = E2.transform.position;
					E2Pos1.y = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E2.transform.position = E2Pos1;
				}
				
				E2_X = E2_X + 1;
				E2_Y = E2_Y + 1;
			}
			
			// E3 follows the same rule; its cell is updated whether or not the E3 object still
			// exists.
			if (Old_X - E3_X == 0 && Old_Y - E3_Y > 0)
			{
				if (E3)
				{
					var E3Pos = E3.transform.position;
					E3Pos.x = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E3.transform.position = E3Pos;
				}
				
				E3_Y = E3_Y + 1;
			}
			//This checks how many squares the player has to go up
			else if (Old_X - E3_X == 0 && Old_Y - E3_Y < 0)
			{	
				if (E3)
				{
					var E3Pos = E3.transform.position;
					E3Pos.x = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E3.transform.position = E3Pos;
				}
				
				E3_Y = E3_Y - 1;
			}
			//This checks how many squares the player has to go right
			else if (Old_X - E3_X > 0 && Old_Y - E3_Y == 0)
			{	
				if (E3)
				{
					var E3Pos = E3.transform.position;
					E3Pos.y = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E3.transform.position = E3Pos;
				}
				
				E3_X = E3_X + 1;
			}
			//This checks how many squares the player has to go left
			else if (Old_X - E3_X < 0 && Old_Y - E3_Y == 0)
			{	
				if (E3)
				{
					var E3Pos = E3.transform.position;
					E3Pos.y = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E3.transform.position = E3Pos;
				}
				
				E3_X = E3_X - 1;
			}
			
			else if (Old_X - E3_X < 0 && Old_Y - E3_Y < 0)
			{	
				if (E3)
				{
					var E3Pos = E3.transform.position;
					E3Pos.x = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E3.transform.position = E3Pos;
					
					var E3Pos1 = E3.transform.position;
					E3Pos1.y = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E3.transform.position = E3Pos1;
				}
				
				E3_X = E3_X - 1;
				E3_Y = E3_Y - 1;
			}
			
			else if (Old_X - E3_X < 0 && Old_Y - E3_Y > 0)
			{	
				if (E3)
				{
					var E3Pos = E3.transform.position;
					E3Pos.x = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E3.transform.position = E3Pos;
					
					var E3Pos1 = E3.transform.position;
					E3Pos1.y = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E3.transform.position = E3Pos1;
				}
				
				E3_X = E3_X - 1;
				E3_Y = E3_Y + 1;
			}
			
			else if (Old_X - E3_X > 0 && Old_Y - E3_Y < 0)
			{
				if (E3)
				{
					var E3Pos = E3.transform.position;
					E3Pos.x = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E3.transform.position = E3Pos;
					
					var E3Pos1 = E3.transform.position;
					E3Pos1.y = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E3.transform.position = E3Pos1;
				}
				
				E3_X = E3_X + 1;
				E3_Y = E3_Y - 1;
			}
			
			else if (Old_X - E3_X > 0 && Old_Y - E3_Y > 0)
			{	
				if (E3)
				{
					var E3Pos = E3.transform.position;
					E3Pos.x = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E3.transform.position = E3Pos;
					
					var E3Pos1 = E3.transform.position;
					E3Pos1.y = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E3.transform.position = E3Pos1;
				}
				
				E3_X = E3_X + 1;
				E3_Y = E3_Y + 1;
			}
			
			// E4 follows the same rule; after this step an enemy may share the player's cell,
			// which CheckForCollisions resolves.
			if (Old_X - E4_X == 0 && Old_Y - E4_Y > 0)
			{
				if (E4)
				{
					var E4Pos = E4.transform.position;
					E4Pos.x = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E4.transform.position = E4Pos;
				}
				
				E4_Y = E4_Y + 1;
			}
			//This checks how many squares the player has to go up
			else if (Old_X - E4_X == 0 && Old_Y - E4_Y < 0)
			{	
				if (E4)
				{
					var E4Pos = E4.transform.position;
					E4Pos.x = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E4.transform.position = E4Pos;
				}
				
				E4_Y = E4_Y - 1;
			}
			//This checks how many squares the player has to go right
			else if (Old_X - E4_X > 0 && Old_Y - E4_Y == 0)
			{	
				if (E4)
				{
					var E4Pos = E4.transform.position;
					E4Pos.y = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E4.transform.position = E4Pos;
				}
				
				E4_X = E4_X + 1;
			}
			//This checks how many squares the player has to go left
			else if (Old_X - E4_X < 0 && Old_Y - E4_Y == 0)
			{	
				if (E4)
				{
					var E4Pos = E4.transform.position;
					E4Pos.y = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E4.transform.position = E4Pos;
				}
				
				E4_X = E4_X - 1;
			}
			
			else if (Old_X - E4_X < 0 && Old_Y - E4_Y < 0)
			{	
				if (E4)
				{
					var E4Pos = E4.transform.position;
					E4Pos.x = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E4.transform.position = E4Pos;
					
					var E4Pos1 = E4.transform.position;
					E4Pos1.y = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E4.transform.position = E4Pos1;
				}
				
				E4_X = E4_X - 1;
				E4_Y = E4_Y - 1;
			}
			
			else if (Old_X - E4_X < 0 && Old_Y - E4_Y > 0)
			{	
				if (E4)
				{
					var E4Pos = E4.transform.position;
					E4Pos.x = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E4.transform.position = E4Pos;
					
					var E4Pos1 = E4.transform.position;
					E4Pos1.y = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E4.transform.position = E4Pos1;
				}
				
				E4_X = E4_X - 1;
				E4_Y = E4_Y + 1;
			}
			
			else if (Old_X - E4_X > 0 && Old_Y - E4_Y < 0)
			{
				if (E4)
				{
					var E4Pos = E4.transform.position;
					E4Pos.x = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E4.transform.position = E4Pos;
					
					var E4Pos1 = E4.transform.position;
					E4Pos1.y = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E4.transform.position = E4Pos1;
				}
				
				E4_X = E4_X + 1;
				E4_Y = E4_Y - 1;
			}
			
			else if (Old_X - E4_X > 0 && Old_Y - E4_Y > 0)
			{	
				if (E4)
				{
					var E4Pos = E4.transform.position;
					E4Pos.x = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E4.transform.position = E4Pos;
					
					var E4Pos1 = E4.transform.position;
					E4Pos1.y = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E4.transform.position = E4Pos1;
				}
				
				E4_X = E4_X + 1;
				E4_Y = E4_Y + 1;
			}
			
			// E5 follows the same rule. It starts in columns 11 to 19, so at first it can only
			// close in on the player's column 10 by moving its column down.
			if (Old_X - E5_X == 0 && Old_Y - E5_Y > 0)
			{
				if (E5)
				{
					var E5Pos = E5.transform.position;
					E5Pos.x = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E5.transform.position = E5Pos;
				}
				
				E5_Y = E5_Y + 1;
			}
			//This checks how many squares the player has to go up
			else if (Old_X - E5_X == 0 && Old_Y - E5_Y < 0)
			{	
				if (E5)
				{
					var E5Pos = E5.transform.position;
					E5Pos.x = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E5.transform.position = E5Pos;
				}
				
				E5_Y = E5_Y - 1;
			}
			//This checks how many squares the player has to go right
			else if (Old_X - E5_X > 0 && Old_Y - E5_Y == 0)
			{	
				if (E5)
				{
					var E5Pos = E5.transform.position;
					E5Pos.y = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E5.transform.position = E5Pos;
				}
				
				E5_X = E5_X + 1;
			}
			//This checks how many squares the player has to go left
			else if (Old_X - E5_X < 0 && Old_Y - E5_Y == 0)
			{	
				if (E5)
				{
					var E5Pos = E5.transform.position;
					E5Pos.y = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E5.transform.position = E5Pos;
				}
				
				E5_X = E5_X - 1;
			}
			
			else if (Old_X - E5_X < 0 && Old_Y - E5_Y < 0)
			{	
				if (E5)
				{
					var E5Pos = E5.transform.position;
					E5Pos.x = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E5.transform.position = E5Pos;
					
					var E5Pos1 = E5.transform.position;
					E5Pos1.y = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E5.transform.position = E5Pos1;
				}
				
				E5_X = E5_X - 1;
				E5_Y = E5_Y - 1;
			}
			
			else if (Old_X - E5_X < 0 && Old_Y - E5_Y > 0)
			{	
				if (E5)
				{
					var E5Pos = E5.transform.position;
					E5Pos.x = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E5.transform.position = E5Pos;
					
					var E5Pos1 = E5.transform.position;
					E5Pos1.y = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E5.transform.position = E5Pos1;
				}
				
				E5_X = E5_X - 1;
				E5_Y = E5_Y + 1;
			}
			
			else if (Old_X - E5_X > 0 && Old_Y - E5_Y < 0)
			{
				if (E5)
				{
					var E5Pos = E5.transform.position;
					E5Pos.x = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E5.transform.position = E5Pos;
					
					var E5Pos1 = E5.transform.position;
					E5Pos1.y = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E5.transform.position = E5Pos1;
				}
				
				E5_X = E5_X + 1;
				E5_Y = E5_Y - 1;
			}
			
			else if (Old_X - E5_X > 0 && Old_Y - E5_Y > 0)
			{	
				if (E5)
				{
					var E5Pos = E5.transform.position;
					E5Pos.x = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E5.transform.position = E5Pos;
					
					var E5Pos1 = E5.transform.position;
					E5Pos1.y = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E5.transform.position = E5Pos1;
				}
				E5_X = E5_X + 1;
				E5_Y = E5_Y + 1;
			}
			
			// E6 follows the same rule with its own fields.
			if (Old_X - E6_X == 0 && Old_Y - E6_Y > 0)
			{
				if (E6)
				{
					var E6Pos = E6.transform.position;
					E6Pos.x = Mathf.Lerp(E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E6.transform.position = E6Pos;
				}
				
				E6_Y = E6_Y + 1;
			}
			//This checks how many squares the player has to go up
			else if (Old_X - E6_X == 0 && Old_Y - E6_Y < 0)
			{	
				if (E6)
				{
					var E6Pos = E6.transform.position;
					E6Pos.x = Mathf.Lerp(E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E6.transform.position = E6Pos;
				}
				
				E6_Y = E6_Y - 1;
			}
			//This checks how many squares the player has to go right
			else if (Old_X - E6_X > 0 && Old_Y - E6_Y == 0)
			{	
				if (E6)
				{
					var E6Pos = E6.transform.position;
					E6Pos.y = Mathf.Lerp(E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E6.transform.position = E6Pos;
				}
				
				E6_X = E6_X + 1;
			}
			//This checks how many squares the player has to go left
			else if (Old_X - E6_X < 0 && Old_Y - E6_Y == 0)
			{	
				if (E6)
				{
					var E6Pos = E6.transform.position;
					E6Pos.y = Mathf.Lerp(E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E6.transform.position = E6Pos;
				}
				
				E6_X = E6_X - 1;
			}
			
			else if (Old_X - E6_X < 0 && Old_Y - E6_Y < 0)
			{	
				if (E6)
				{
					var E6Pos = E6.transform.position;
					E6Pos.x = Mathf.Lerp(E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E6.transform.position = E6Pos;
					
					var E6Pos1 = E6.transform.position;
					E6Pos1.y = Mathf.Lerp(E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E6.transform.position = E6Pos1;
				}
				
				E6_X = E6_X - 1;
				E6_Y = E6_Y - 1;
			}
			
			else if (Old_X - E6_X < 0 && Old_Y - E6_Y > 0)
			{	
				if (E6)
				{
					var E6Pos = E6.transform.position;
					E6Pos.x = Mathf.Lerp(E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E6.transform.position = E6Pos;
					
					var E6Pos1 = E6.transform.position;
					E6Pos1.y = Mathf.Lerp(E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E6.transform.position = E6Pos1;
				}
				
				E6_X = E6_X - 1;
				E6_Y = E6_Y + 1;
			}
			
			else if (Old_X - E6_X > 0 && Old_Y - E6_Y < 0)
			{
				if (E6)
				{
					var E6Pos = E6.transform.position;
					E6Pos.x = Mathf.Lerp(E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E6.transform.position = E6Pos;
					
					var E6Pos1 = E6.transform.position;
					E6Pos1.y = Mathf.Lerp(E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E6.transform.position = E6Pos1;
				}
				
				E6_X = E6_X + 1;
				E6_Y = E6_Y - 1;
			}
			
			else if (Old_X - E6_X > 0 && Old_Y - E6_Y > 0)
			{	
				if (E6)
				{
					var E6Pos = E6.transform.position;
					E6Pos.x = Mathf.Lerp(E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E6.transform.position = E6Pos;
					
					var E6Pos1 = E6.transform.position;
					E6Pos1.y = Mathf.Lerp(E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E6.transform.position = E6Pos1;
				}
				
				E6_X = E6_X + 1;
				E6_Y = E6_Y + 1;
			}
			
			// E7 is the last enemy stepped before the turn lock is released.
			if (Old_X - E7_X == 0 && Old_Y - E7_Y > 0)
			{
				if (E7)
				{
					var E7Pos = E7.transform.position;
					E7Pos.x = Mathf.Lerp(E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E7.transform.position = E7Pos;
				}
				
				E7_Y = E7_Y + 1;
			}
			//This checks how many squares the player has to go up
			else if (Old_X - E7_X == 0 && Old_Y - E7_Y < 0)
			{	
				if (E7)
				{
					var E7Pos = E7.transform.position;
					E7Pos.x = Mathf.Lerp(E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E7.transform.position = E7Pos;
				}
				
				E7_Y = E7_Y - 1;
			}
			//This checks how many squares the player has to go right
			else if (Old_X - E7_X > 0 && Old_Y - E7_Y == 0)
			{	
				if (E7)
				{
					var E7Pos = E7.transform.position;
					E7Pos.y = Mathf.Lerp(E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E7.transform.position = E7Pos;
				}
				
				E7_X = E7_X + 1;
			}
			//This checks how many squares the player has to go left
			else if (Old_X - E7_X < 0 && Old_Y - E7_Y == 0)
			{	
				if (E7)
				{
					var E7Pos = E7.transform.position;
					E7Pos.y = Mathf.Lerp(E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E7.transform.position = E7Pos;
				}
				
				E7_X = E7_X - 1;
			}
			
			else if (Old_X - E7_X < 0 && Old_Y - E7_Y < 0)
			{	
				if (E7)
				{
					var E7Pos = E7.transform.position;
					E7Pos.x = Mathf.Lerp(E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E7.transform.position = E7Pos;
					
					var E7Pos1 = E7.transform.position;
					E7Pos1.y = Mathf.Lerp(E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E7.transform.position = E7Pos1;
				}
				
				E7_X = E7_X - 1;
				E7_Y = E7_Y - 1;
			}
			
			else if (Old_X - E7_X < 0 && Old_Y - E7_Y > 0)
			{	
				if (E7)
				{
					var E7Pos = E7.transform.position;
					E7Pos.x = Mathf.Lerp(E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E7.transform.position = E7Pos;
					
					var E7Pos1 = E7.transform.position;
					E7Pos1.y = Mathf.Lerp(E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					E7.transform.position = E7Pos1;
				}
				
				E7_X = E7_X - 1;
				E7_Y = E7_Y + 1;
			}
			
			else if (Old_X - E7_X > 0 && Old_Y - E7_Y < 0)
			{
				if (E7)
				{
					var E7Pos = E7.transform.position;
					E7Pos.x = Mathf.Lerp(E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					E7.transform.position = E7Pos;
					
					var E7Pos1 = E7.transform.position;
					E7Pos1.y = Mathf.Lerp(E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E7.transform.position = E7Pos1;
				}
				
				E7_X = E7_X + 1;
				E7_Y = E7_Y - 1;
			}
			
			else if (Old_X - E7_X > 0 && Old_Y - E7_Y > 0)
			{
				if (E7)
				{
					var E7Pos = E7.transform.position;
					E7Pos.x = Mathf.Lerp(E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					E7.transform.position = E7Pos;
					
					var E7Pos1 = E7.transform.position;
					E7Pos1.y = Mathf.Lerp(E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					E7.transform.position = E7Pos1;
				}
				
				E7_X = E7_X + 1;
				E7_Y = E7_Y + 1;
			}
		// Re-opened only here, after every enemy has stepped, so the next tap cannot begin during
		// the enemy turn.
		EnableTap = true;
		
		//Checks collisions
		CheckForCollisions();
	}
	
	/// <summary>
	/// Unity's immediate-mode GUI calls this several times per frame; each call draws the counters
	/// and controls and handles their clicks. Every button is an invisible GUIStyle.none rectangle
	/// laid over a drawn texture, so a button and its texture must be moved together.
	/// </summary>
	public void OnGUI()
	{
		// The enemy count and the win flag elsewhere come from NumberOfEnemies4.
		GUI.Label(new Rect(sw/15, sh /5, sw / 9, sh / 11), "Enemies: " + NumberOfEnemies4.ChildCount, SmallFont);
		GUI.Label(new Rect(sw/11, sh /3.5f, sw / 5, sh / 5), "Life: " + life, SmallFont);
		GUI.Label(new Rect(sw/18, sh / 1.85f, sw / 5, sh / 5), "Teleport: " + teleport, SmallFont);
		GUI.Label(new Rect(sw/13, sh / 1.15f, sw / 5, sh / 5), "Bomb: " + bomb, SmallFont);
		
		
		//Pause button functions
		if (isgameOver == false && isPause == false && NumberOfEnemies4.PlayerHasWon == false && Timer.isTimesUp == false)
		{
			// Hidden while paused, over, won or timed out, so pausing cannot be triggered from
			// those states.
			GUI.DrawTexture(new Rect(sw/1.12f, sh/30, sw/10, sh/6), PauseBtn);
			if (GUI.Button(new Rect(sw/1.12f, sh/25, sw/10, sh/7),"", GUIStyle.none))
			{
				isPause = true;
				// With timeScale at 0, scaled time stops. The WaitForSeconds in WaitForEnemyTurn
				// then waits as well, and Update's tap gate checks isPause.
				Time.timeScale = 0.0f;
			}
		}
		
		//Pause functions
		if (isPause == true && isgameOver == false)
		{
			GUI.DrawTexture(new Rect(sw/2.47f, sh/3.5f, sw/3, sh/4), resume);
			// Resume restores timeScale to 1, so a pending enemy turn continues from where its
			// wait stopped.
			if (GUI.Button(new Rect(sw/2.10f, sh/3.10f, sw/5, sh/7), "", GUIStyle.none))
			{
				isPause = false;
				Time.timeScale = 1.0f;
			}
			GUI.DrawTexture(new Rect(sw/2.47f, sh/2, sw/3, sh/4), Quit);
			if (GUI.Button(new Rect(sw/2.10f, sh/1.86f, sw/5, sh/7), "", GUIStyle.none))
			{
				// timeScale belongs to the engine, not to the scene, so it is set back to 1 here;
				// otherwise the menu would load frozen.
				Application.LoadLevel("MainMenu");
				Time.timeScale = 1.0f;
			}
		}
		
		// Drawn on every GUI pass while the game is over. Setting Timer.isTimesUp also closes the
		// tap, pause, bomb and teleport gates, because each of them checks it.
		if (isgameOver == true)
		{
			//resets the timer is going to be defined in countdown script
			Timer.isTimesUp = true;
			
			GUI.Label(new Rect(Screen.width/3.15f, Screen.height/2.80f, Screen.width, Screen.height), "<color=red><size=100>GAME OVER</size></color>");
			
			GUI.DrawTexture(new Rect(Screen.width/2.3f, Screen.height/1.283f, Screen.width/12, Screen.height/(6.85f)), HomeButton);
			
			if (GUI.Button(new Rect(Screen.width/2.3f, Screen.height/1.3f, Screen.width/12, Screen.height/7), "", GUIStyle.none))
			Application.LoadLevel("MainMenu");
			
			GUI.DrawTexture(new Rect(Screen.width/1.65f, Screen.height/1.28f, Screen.width/12.3f, Screen.height/7), RetryButton);
			
			if (GUI.Button(new Rect(Screen.width/1.65f, Screen.height/1.3f, Screen.width/12, Screen.height/7), "", GUIStyle.none))
			Application.LoadLevel(Application.loadedLevel);
		}
		
		// The bomb icon is drawn whether or not its button is active.
		GUI.DrawTexture(new Rect(sw/12, sh/1.47f, sw/11, sh/5), Bomb);
		//Only works when bomb is not null
		if (isPause == false && isgameOver == false && NumberOfEnemies4.PlayerHasWon == false && Timer.isTimesUp == false)
		{
			if (GUI.Button(new Rect(sw/12, sh/1.47f, sw/11, sh/6),"", GUIStyle.none))
			{
				// A press with no bombs left does nothing. A press with bombs spends one even when
				// no enemy is next to the player.
				if (bomb >= 1)
				{
				bomb -= 1;
				
				// Matches an enemy on any of the eight cells around the player, but not on the
				// player's own cell. Worked: with the player at (10,10) and E1 at (11,9), the test
				// E1_X == Old_X + 1 && E1_Y == Old_Y - 1 holds.
				if ((E1_X == Old_X + 1 && E1_Y == Old_Y) ||
					 (E1_X == Old_X - 1 && E1_Y == Old_Y) ||
					 (E1_X == Old_X - 1 && E1_Y == Old_Y - 1) ||
					 (E1_X == Old_X + 1 && E1_Y == Old_Y + 1) ||
					 (E1_X == Old_X - 1 && E1_Y == Old_Y + 1) ||
					 (E1_X == Old_X + 1 && E1_Y == Old_Y - 1) ||
					 (E1_X == Old_X && E1_Y == Old_Y + 1) ||
					 (E1_X == Old_X && E1_Y == Old_Y - 1) ||
				     (E1_X == Old_X && E1_Y == Old_Y - 1)
					)
				{	
					Vector3 pos = new Vector3(); 
					pos.x = -25 + (E1_Y - 1) * 1.5f;
					pos.y = 15 - (E1_X - 1) * 1.5f;
					// z is fixed at -6 rather than taken from the enemy. The static enemy is
					// placed on the bombed cell, and touching it later is handled by
					// OnTriggerEnter.
					pos.z = -6;
					// A destroyed enemy's coordinates keep following the player, so this guard
					// stops one press from spawning a static enemy for an enemy that is already
					// gone.
					if (E1)
					{
						Instantiate(StaticEnemy, pos, Quaternion.identity);
					}
					Destroy(E1);
				}
				
				// E2 to E7 are tested on the same press with the same eight-neighbour rule.
				if ((E2_X == Old_X + 1 && E2_Y == Old_Y) ||
					 (E2_X == Old_X - 1 && E2_Y == Old_Y) ||
					 (E2_X == Old_X - 1 && E2_Y == Old_Y - 1) ||
					 (E2_X == Old_X + 1 && E2_Y == Old_Y + 1) ||
					 (E2_X == Old_X - 1 && E2_Y == Old_Y + 1) ||
					 (E2_X == Old_X + 1 && E2_Y == Old_Y - 1) ||
					 (E2_X == Old_X && E2_Y == Old_Y + 1) ||
					 (E2_X == Old_X && E2_Y == Old_Y - 1) ||
				     (E2_X == Old_X && E2_Y == Old_Y - 1)
					)
				{
					Vector3 pos = new Vector3(); 
					pos.x = -25 + (E2_Y - 1) * 1.5f;
					pos.y = 15 - (E2_X - 1) * 1.5f;
					pos.z = -6;
					if (E2)
					{
						Instantiate(StaticEnemy, pos, Quaternion.identity);
					}
					Destroy(E2);
				}
				
				if ((E3_X == Old_X + 1 && E3_Y == Old_Y) ||
					(E3_X == Old_X - 1 && E3_Y == Old_Y) ||
					(E3_X == Old_X - 1 && E3_Y == Old_Y - 1) ||
					(E3_X == Old_X + 1 && E3_Y == Old_Y + 1) ||
					(E3_X == Old_X - 1 && E3_Y == Old_Y + 1) ||
					(E3_X == Old_X + 1 && E3_Y == Old_Y - 1) ||
					(E3_X == Old_X && E3_Y == Old_Y + 1) ||
					(E3_X == Old_X && E3_Y == Old_Y - 1) ||
				    (E3_X == Old_X && E3_Y == Old_Y - 1)
				   )
				{
					Vector3 pos = new Vector3(); 
					pos.x = -25 + (E3_Y - 1) * 1.5f;
					pos.y = 15 - (E3_X - 1) * 1.5f;
					pos.z = -6;
					if (E3)
					{
						Instantiate(StaticEnemy, pos, Quaternion.identity);
					}
					Destroy(E3);
				}
					
					if ((E4_X == Old_X + 1 && E4_Y == Old_Y) ||
						 (E4_X == Old_X - 1 && E4_Y == Old_Y) ||
						 (E4_X == Old_X - 1 && E4_Y == Old_Y - 1) ||
						 (E4_X == Old_X + 1 && E4_Y == Old_Y + 1) ||
						 (E4_X == Old_X - 1 && E4_Y == Old_Y + 1) ||
						 (E4_X == Old_X + 1 && E4_Y == Old_Y - 1) ||
						 (E4_X == Old_X && E4_Y == Old_Y + 1) ||
						 (E4_X == Old_X && E4_Y == Old_Y - 1) ||
				         (E4_X == Old_X && E4_Y == Old_Y - 1)
						)
					{
						Vector3 pos = new Vector3(); 
						pos.x = -25 + (E4_Y - 1) * 1.5f;
						pos.y = 15 - (E4_X - 1) * 1.5f;
						pos.z = -6;
						if (E4)
						{
							Instantiate(StaticEnemy, pos, Quaternion.identity);
						}
						Destroy(E4);
					}
					
					if ((E5_X == Old_X + 1 && E5_Y == Old_Y) ||
					 (E5_X == Old_X - 1 && E5_Y == Old_Y) ||
					 (E5_X == Old_X - 1 && E5_Y == Old_Y - 1) ||
					 (E5_X == Old_X + 1 && E5_Y == Old_Y + 1) ||
					 (E5_X == Old_X - 1 && E5_Y == Old_Y + 1) ||
					 (E5_X == Old_X + 1 && E5_Y == Old_Y - 1) ||
					 (E5_X == Old_X && E5_Y == Old_Y + 1) ||
					 (E5_X == Old_X && E5_Y == Old_Y - 1) ||
				     (E5_X == Old_X && E5_Y == Old_Y - 1)
					)
					{
						Vector3 pos = new Vector3(); 
						pos.x = -25 + (E5_Y - 1) * 1.5f;
						pos.y = 15 - (E5_X - 1) * 1.5f;
						pos.z = -6;
						if (E5)
						{
							Instantiate(StaticEnemy, pos, Quaternion.identity);
						}
						Destroy(E5);
					}
					
					if ((E6_X == Old_X + 1 && E6_Y == Old_Y) ||
						 (E6_X == Old_X - 1 && E6_Y == Old_Y) ||
						 (E6_X == Old_X - 1 && E6_Y == Old_Y - 1) ||
						 (E6_X == Old_X + 1 && E6_Y == Old_Y + 1) ||
						 (E6_X == Old_X - 1 && E6_Y == Old_Y + 1) ||
						 (E6_X == Old_X + 1 && E6_Y == Old_Y - 1) ||
						 (E6_X == Old_X && E6_Y == Old_Y + 1) ||
						 (E6_X == Old_X && E6_Y == Old_Y - 1) ||
				         (E6_X == Old_X && E6_Y == Old_Y - 1)
						)
					{
						Vector3 pos = new Vector3(); 
						pos.x = -25 + (E6_Y - 1) * 1.5f;
						pos.y = 15 - (E6_X - 1) * 1.5f;
						pos.z = -6;
						if (E6)
						{
							Instantiate(StaticEnemy, pos, Quaternion.identity);
						}
						Destroy(E6);
					}
					
					// All seven neighbour checks run on one press, so one bomb can remove several
					// enemies at once.
					if ((E7_X == Old_X + 1 && E7_Y == Old_Y) ||
						 (E7_X == Old_X - 1 && E7_Y == Old_Y) ||
						 (E7_X == Old_X - 1 && E7_Y == Old_Y - 1) ||
						 (E7_X == Old_X + 1 && E7_Y == Old_Y + 1) ||
						 (E7_X == Old_X - 1 && E7_Y == Old_Y + 1) ||
						 (E7_X == Old_X + 1 && E7_Y == Old_Y - 1) ||
						 (E7_X == Old_X && E7_Y == Old_Y + 1) ||
						 (E7_X == Old_X && E7_Y == Old_Y - 1) ||
				         (E7_X == Old_X && E7_Y == Old_Y - 1)
						)
					{
						Vector3 pos = new Vector3(); 
						pos.x = -25 + (E7_Y - 1) * 1.5f;
						pos.y = 15 - (E7_X - 1) * 1.5f;
						pos.z = -6;
						if (E7)
						{
							Instantiate(StaticEnemy, pos, Quaternion.identity);
						}
						Destroy(E7);
					}
					
				}
			}
		}
		
		// The teleport icon is drawn whether or not its button is active.
		GUI.DrawTexture(new Rect(sw/18, sh/2.6f, sw/7, sh/7), Teleport);
		if (isPause == false && isgameOver == false && NumberOfEnemies4.PlayerHasWon == false && Timer.isTimesUp == false)
		{
			if (GUI.Button(new Rect(sw/15, sh/2.6f, sw/10, sh/7),"", GUIStyle.none))
			{
				if (teleport >= 1)
				{
					// ChangePosition draws a row and column from 1 to 19. If that cell matches any
					// enemy's coordinates, including a destroyed enemy's, one more draw is made,
					// and the second draw is not checked.
					teleport -= 1;
					ChangePosition();
					if ((Old_X == E1_X && Old_Y == E1_Y) ||
					(Old_X == E2_X && Old_Y == E2_Y) ||
					(Old_X == E3_X && Old_Y == E3_Y) ||
					(Old_X == E4_X && Old_Y == E4_Y) ||
					(Old_X == E5_X && Old_Y == E5_Y) ||
					(Old_X == E6_X && Old_Y == E6_Y) ||
					(Old_X == E7_X && Old_Y == E7_Y)
					)
					ChangePosition();
					// Only the transform moves here, and the enemies do not get a turn after a
					// teleport. Worked: row 3 and column 19 give x = -25 + 18 * 1.5 = 2 and y = 15
					// - 2 * 1.5 = 12.
					var pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					transform.position = pos;
					
					var pos1 = transform.position;
					pos1.y = 15 - (Old_X - 1) * 1.5f;
					transform.position = pos1;
				}
			}
		}
	}
	
	/// <summary>
	/// Handles what the player's trigger touches, by tag. Four pickup tags destroy the pickup and
	/// either raise a counter or grant Superman. The StaticEnemy tag costs the player a life.
	/// </summary>
	public void OnTriggerEnter(Collider colli)
	{
		if (colli.gameObject.tag == "Superman")
		{
			audio.PlayOneShot (PowerUp);
			// The pickup is destroyed right after its sound starts, so the same pickup cannot be
			// collected twice.
			Destroy(colli.gameObject);
			isSuperMan = true;
		}
		
		if (colli.gameObject.tag == "bomb")
		{
			audio.PlayOneShot (PowerUp);
			Destroy(colli.gameObject);
			bomb += 1;
		}
		
		if (colli.gameObject.tag == "life")
		{
			audio.PlayOneShot (PowerUp);
			Destroy(colli.gameObject);
			life += 1;
		}
		
		if (colli.gameObject.tag == "teleport")
		{
			audio.PlayOneShot (PowerUp);
			Destroy(colli.gameObject);
			teleport += 1;
		}
		
		if (colli.gameObject.tag == "StaticEnemy")
		{
			// With more than one life the scene is reloaded, and Start then sets life back to 1
			// and re-rolls every enemy. With exactly one life, the player and Superman are
			// destroyed and the game ends. At life 0 neither branch runs.
			if (life > 1)
			{
				Application.LoadLevel(Application.loadedLevel);
			}
			else if (life == 1)
			{
				if (player_Object) Destroy(player_Object);
				if (Superman) Destroy(Superman);
				isgameOver = true;
			}
		}
	}
	
	/// <summary>
	/// Puts half a second between the player's step and the enemies' step. WaitForSeconds counts
	/// scaled time, so a pause stretches the wait. If the game has ended by then, MoveEnemy is
	/// skipped and EnableTap stays false.
	/// </summary>
	public IEnumerator WaitForEnemyTurn() {
		
       yield return new WaitForSeconds(.5f);
		if (isgameOver == false)
			MoveEnemy();
		
    }
	
	/// <summary>
	/// Compares each live enemy's cell with the player's. Without Superman, a hit costs a life and
	/// moves the player to a random cell, or ends the game on the last life. With Superman, each
	/// live enemy on the player's cell is destroyed and Superman is cleared. The branch is chosen
	/// once on entry, so clearing isSuperMan inside it does not switch E2 to E7 to the damage
	/// branch in the same call.
	/// </summary>
	public void CheckForCollisions()
	{
		if (isSuperMan != true)
		{
			// Testing E1 itself first means a destroyed E1, whose coordinates still follow the
			// player, cannot cost a life.
			if (E1 && E1_X == Old_X && E1_Y == Old_Y)
			{
				if (life > 1)
				{
					life -= 1;
					// Relocation uses the teleport rule: a random cell, drawn again once if it
					// matches any enemy's coordinates. Old_X and Old_Y change here, so the checks
					// for later enemies in this call compare against the new cell.
					ChangePosition();
					if ((Old_X == E1_X && Old_Y == E1_Y) ||
					(Old_X == E2_X && Old_Y == E2_Y) ||
					(Old_X == E3_X && Old_Y == E3_Y) ||
					(Old_X == E4_X && Old_Y == E4_Y) ||
					(Old_X == E5_X && Old_Y == E5_Y) ||
					(Old_X == E6_X && Old_Y == E6_Y) ||
					(Old_X == E7_X && Old_Y == E7_Y)
					)
					ChangePosition();
					var pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					transform.position = pos;
					
					var pos1 = transform.position;
					pos1.y = 15 - (Old_X - 1) * 1.5f;
					transform.position = pos1;
				}
				else if (life == 1)
				{
					// The last life ends the game: the player object is destroyed, and isgameOver
					// makes OnGUI show the game-over screen and stops the next enemy turn.
					life = 0;
					Destroy(player_Object);
					isgameOver = true;
				}
				
			}
			
			// A second enemy on the player's old cell no longer matches once the player has been
			// moved. After the last life, life is 0, so neither branch runs for the remaining
			// enemies.
			if (E2 && E2_X == Old_X && E2_Y == Old_Y)
			{
				
				if (life > 1)
				{
					life -= 1;
					ChangePosition();
					if ((Old_X == E1_X && Old_Y == E1_Y) ||
					(Old_X == E2_X && Old_Y == E2_Y) ||
					(Old_X == E3_X && Old_Y == E3_Y) ||
					(Old_X == E4_X && Old_Y == E4_Y) ||
					(Old_X == E5_X && Old_Y == E5_Y) ||
					(Old_X == E6_X && Old_Y == E6_Y) ||
					(Old_X == E7_X && Old_Y == E7_Y)
					)
					ChangePosition();
					var pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					transform.position = pos;
					
					var pos1 = transform.position;
					pos1.y = 15 - (Old_X - 1) * 1.5f;
					transform.position = pos1;
				}
				else if (life == 1)
				{
					life = 0;
					Destroy(player_Object);
					isgameOver = true;
				}
				
			}
			
			if (E3 && E3_X == Old_X && E3_Y == Old_Y)
			{
				if (life > 1)
				{
					life -= 1;
					ChangePosition();
					if ((Old_X == E1_X && Old_Y == E1_Y) ||
					(Old_X == E2_X && Old_Y == E2_Y) ||
					(Old_X == E3_X && Old_Y == E3_Y) ||
					(Old_X == E4_X && Old_Y == E4_Y) ||
					(Old_X == E5_X && Old_Y == E5_Y) ||
					(Old_X == E6_X && Old_Y == E6_Y) ||
					(Old_X == E7_X && Old_Y == E7_Y)
					)
					ChangePosition();
					var pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					transform.position = pos;
					
					var pos1 = transform.position;
					pos1.y = 15 - (Old_X - 1) * 1.5f;
					transform.position = pos1;
				}
				else if (life == 1)
				{
					life = 0;
					Destroy(player_Object);
					isgameOver = true;
				}
				
			}
			// E4 applies the same rule against whatever cell the player holds after any earlier
			// relocation in this call.
			if (E4 && E4_X == Old_X && E4_Y == Old_Y)
			{
				if (life > 1)
				{
					life -= 1;
					ChangePosition();
					if ((Old_X == E1_X && Old_Y == E1_Y) ||
					(Old_X == E2_X && Old_Y == E2_Y) ||
					(Old_X == E3_X && Old_Y == E3_Y) ||
					(Old_X == E4_X && Old_Y == E4_Y) ||
					(Old_X == E5_X && Old_Y == E5_Y) ||
					(Old_X == E6_X && Old_Y == E6_Y) ||
					(Old_X == E7_X && Old_Y == E7_Y)
					)
					ChangePosition();
					var pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					transform.position = pos;
					
					var pos1 = transform.position;
					pos1.y = 15 - (Old_X - 1) * 1.5f;
					transform.position = pos1;
				}
				else if (life == 1)
				{
					life = 0;
					Destroy(player_Object);
					isgameOver = true;
				}
				
			}
			
			if (E5 && E5_X == Old_X && E5_Y == Old_Y)
			{
				if (life > 1)
				{
					life -= 1;
					ChangePosition();
					if ((Old_X == E1_X && Old_Y == E1_Y) ||
					(Old_X == E2_X && Old_Y == E2_Y) ||
					(Old_X == E3_X && Old_Y == E3_Y) ||
					(Old_X == E4_X && Old_Y == E4_Y) ||
					(Old_X == E5_X && Old_Y == E5_Y) ||
					(Old_X == E6_X && Old_Y == E6_Y) ||
					(Old_X == E7_X && Old_Y == E7_Y)
					)
					ChangePosition();
					var pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					transform.position = pos;
					
					var pos1 = transform.position;
					pos1.y = 15 - (Old_X - 1) * 1.5f;
					transform.position = pos1;
				}
				else if (life == 1)
				{
					life = 0;
					Destroy(player_Object);
					isgameOver = true;
				}
				
			}
			
			if (E6 && E6_X == Old_X && E6_Y == Old_Y)
			{
				if (life > 1)
				{
					life -= 1;
					ChangePosition();
					if ((Old_X == E1_X && Old_Y == E1_Y) ||
					(Old_X == E2_X && Old_Y == E2_Y) ||
					(Old_X == E3_X && Old_Y == E3_Y) ||
					(Old_X == E4_X && Old_Y == E4_Y) ||
					(Old_X == E5_X && Old_Y == E5_Y) ||
					(Old_X == E6_X && Old_Y == E6_Y) ||
					(Old_X == E7_X && Old_Y == E7_Y)
					)
					ChangePosition();
					var pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					transform.position = pos;
					
					var pos1 = transform.position;
					pos1.y = 15 - (Old_X - 1) * 1.5f;
					transform.position = pos1;
				}
				else if (life == 1)
				{
					life = 0;
					Destroy(player_Object);
					isgameOver = true;
				}
				
			}
			
			// E7 is checked last, so an earlier hit in this call can already have moved the player
			// away from E7.
			if (E7 && E7_X == Old_X && E7_Y == Old_Y)
			{
				if (life > 1)
				{
					life -= 1;
					ChangePosition();
					if ((Old_X == E1_X && Old_Y == E1_Y) ||
					(Old_X == E2_X && Old_Y == E2_Y) ||
					(Old_X == E3_X && Old_Y == E3_Y) ||
					(Old_X == E4_X && Old_Y == E4_Y) ||
					(Old_X == E5_X && Old_Y == E5_Y) ||
					(Old_X == E6_X && Old_Y == E6_Y) ||
					(Old_X == E7_X && Old_Y == E7_Y)
					)
					ChangePosition();
					var pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					transform.position = pos;
					
					var pos1 = transform.position;
					pos1.y = 15 - (Old_X - 1) * 1.5f;
					transform.position = pos1;
				}
				else if (life == 1)
				{
					life = 0;
					Destroy(player_Object);
					isgameOver = true;
				}
				
			}
		}
		//If player has superman
		else if (isSuperMan == true)
		{
			
			//Enemy 1n will be removed from the scene
			if (E1 && E1_X == Old_X && E1_Y == Old_Y)
			{
				// Superman takes the hit: the enemy is destroyed and the power is used up. E2 to
				// E7 are still checked in this branch, so any of them on the same cell is
				// destroyed too.
				isSuperMan = false;
				Destroy(E1);
			}
			
			if (E2 && E2_X == Old_X && E2_Y == Old_Y)
			{
				isSuperMan = false;
				Destroy(E2);
			}
			
			if (E3 && E3_X == Old_X && E3_Y == Old_Y)
			{
				isSuperMan = false;
				Destroy(E3);
			}
			
			if (E4 && E4_X == Old_X && E4_Y == Old_Y)
			{
				isSuperMan = false;
				Destroy(E4);
			}
			
			if (E5 && E5_X == Old_X && E5_Y == Old_Y)
			{
				isSuperMan = false;
				Destroy(E5);
			}
			
			if (E6 && E6_X == Old_X && E6_Y == Old_Y)
			{
				isSuperMan = false;
				Destroy(E6);
			}
			
			if (E7 && E7_X == Old_X && E7_Y == Old_Y)
			{
				isSuperMan = false;
				Destroy(E7);
			}
			
		}
	}
	
	/// <summary>
	/// Sets only the grid cell, with row and column each from 1 to 19 (the int upper bound is left
	/// out). Callers move the transform afterwards with the same world formulas.
	/// </summary>
	public void ChangePosition()
	{
		Old_X = Random.Range(1, 20);
		Old_Y = Random.Range(1, 20);
	}

	public void Main () {}
}
