/*
 * Runs one level of a turn-based grid chase in Unity: a tap picks a tile, the player steps one
 * cell toward it, and after half a second seven enemies each step one cell toward the player
 * before hits are checked. Row and column floats are kept beside each transform, and every step
 * shifts the transform by 1.5 world units, so the two must stay matched. Update parses taps and
 * moves the player, WaitForEnemyTurn delays MoveEnemy, and MoveEnemy ends with CheckForCollisions.
 * OnGUI draws the HUD and menus and carries out bombs and teleports; OnTriggerEnter handles
 * pickups. Several static flags are shared with Timer and NumberOfEnemies3.
 */
using UnityEngine;
using System.Collections;
public class MainPlayerScript3 : MonoBehaviour
{
	/// <summary>
	/// Name of the tile collider hit by the last accepted tap; its characters hold the target row
	/// and column.
	/// </summary>
	string HitTile;
	/// <summary>
	/// Digit values read from the tapped tile's name: tens and units of the row (X pair) and of the
	/// column (Y pair).
	/// </summary>
	int XTenth, XOnce, YTenth, YOnce;
	/// <summary>
	/// Only EnableTap has an initializer here; EnableMove starts false. EnableTap stays false from
	/// an accepted tap until MoveEnemy finishes, which blocks new taps during the enemy turn.
	/// EnableMove asks the movement block in Update to make one step.
	/// </summary>
	public static bool EnableMove, EnableTap = true;
	bool isPause;
	/// <summary>
	/// Static, so it outlives scene loads; Start sets it back to 1 each time the scene starts.
	/// </summary>
	public static int life;
	int teleport, bomb;
	/// <summary>
	/// Target cell of the last tap as row (New_X) and column (New_Y). They are compared with
	/// Old_X/Old_Y only while EnableMove is set, so the starting 1s never cause a move.
	/// </summary>
	float New_X = 1, New_Y = 1;
	/// <summary>
	/// The player's current row (Old_X) and column (Old_Y). Steps shift the transform by 1.5
	/// relative to where it is, so the player object must start at the world spot of row 10, column
	/// 10: x = -25 + 9*1.5 = -11.5, y = 15 - 9*1.5 = 1.5.
	/// </summary>
	float Old_X = 10, Old_Y = 10;
	public GameObject E1;
	/// <summary>
	/// Each E*_X/E*_Y pair is that enemy's row and column; as for the player, X maps to world y and
	/// Y to world x. The pair keeps being updated and compared after the enemy object is destroyed.
	/// </summary>
	float E1_X, E1_Y;
	public GameObject E2;
	float E2_X, E2_Y;
	public GameObject E3;
	float E3_X, E3_Y;
	public GameObject E4;
	float E4_X, E4_Y;
	public GameObject E5;
	float E5_X, E5_Y;
	public GameObject E6;
	float E6_X, E6_Y;
	public GameObject E7;
	float E7_X, E7_Y;
	/// <summary>
	/// Prefab placed on each cell where a bomb removes an enemy; touching one runs the StaticEnemy
	/// branch of OnTriggerEnter.
	/// </summary>
	public GameObject StaticEnemy;
	/// <summary>
	/// Screen size cached once in Start; every HUD rectangle is a fraction of it, so a later
	/// resolution change is not picked up.
	/// </summary>
	float sw, sh;
	/// <summary>
	/// Static, so it outlives a scene reload; Start clears it. Set by the final hit in
	/// CheckForCollisions or OnTriggerEnter, it gates taps, the enemy turn and every menu in OnGUI.
	/// </summary>
	public static bool isgameOver;
	GUIStyle largeFont;
	/// <summary>
	/// Destroyed when the last life is lost. Superman and MainPlayerChild are the two renderers
	/// Update switches between according to isSuperMan.
	/// </summary>
	public GameObject player_Object;
	public GameObject Superman;
	public GameObject MainPlayerChild;
	public static int SuperMan;
	public Texture2D PauseBtn, Bomb, Teleport, resume, Quit, HomeButton, RetryButton;
	public GameObject gameOver;
	public AudioClip PlayerMoveAudio, PowerUp;
	/// <summary>
	/// Shield flag set by a Superman pickup; the next enemy that lands on the player is destroyed
	/// instead of costing a life, and the flag clears.
	/// </summary>
	public bool isSuperMan;
	public GUIStyle SmallFont;
 
	public virtual void Start()
	{
		// Timer.isTimesUp, isgameOver, life and EnableTap are static and keep their values across
		// scene loads, so each is reset here; a reload from OnTriggerEnter or the Retry button
		// would otherwise start with the old game-over or locked-tap state.
		Timer.isTimesUp = false;
		// Writes 3 under the keys Level and Level3; nothing in this script reads them back.
		PlayerPrefs.SetInt ("Level", 3);
		PlayerPrefs.SetInt ("Level3", 3);
		// Font size for the four HUD labels that OnGUI draws with SmallFont.
		SmallFont.fontSize = 28;
		isgameOver = false;
		largeFont = new GUIStyle ();
		largeFont.fontSize = 28;
		// Each load of the scene starts with one life, one teleport and one bomb, including
		// reloads caused by touching a StaticEnemy with a spare life.
		life = 1;
		teleport = 1;
		bomb = 1;
		SuperMan = 0;
		sw = Screen.width;
		sh = Screen.height;
		isPause = false;
		EnableTap = true;
		
		// Random.Range with int arguments excludes the maximum, so E1 gets a row in 1..4 and a
		// column in 1..8. The cell then becomes world coordinates: for row 4, column 8, x = -25 +
		// 7*1.5 = -14.5 and y = 15 - 3*1.5 = 10.5.
		E1_X = Random.Range(1, 5);
		E1_Y = Random.Range(1, 9);
		float e1WorldX  = -25 + (E1_Y - 1) * 1.5f;
		// Transform.position returns a Vector3 struct, so each axis is changed on a local copy and
		// written back.
		Vector3 position = E1.transform.position;
		position.x = e1WorldX;
		E1.transform.position = position;
		float e1WorldY  = 15 - (E1_X - 1) * 1.5f;
		Vector3 position1 = E1.transform.position;
		position1.y = e1WorldY;
		E1.transform.position = position1;
		
		// E2: rows 6..9, columns 1..8, below E1's band with row 5 left empty.
		E2_X = Random.Range(6, 10);
		E2_Y = Random.Range(1, 9);
		float e2WorldX  = -25 + (E2_Y - 1) * 1.5f;
		Vector3 position2 = E2.transform.position;
		position2.x = e2WorldX;
		E2.transform.position = position2;
		
		float e2WorldY  = 15 - (E2_X - 1) * 1.5f;
		Vector3 position3 = E2.transform.position;
		position3.y = e2WorldY;
		E2.transform.position = position3;
		
		// E3: rows 11..14, columns 1..8.
		E3_X = Random.Range(11, 15);
		E3_Y = Random.Range(1, 9);
		float e3WorldX  = -25 + (E3_Y - 1) * 1.5f;
		Vector3 position4 = E3.transform.position;
		position4.x = e3WorldX;
		E3.transform.position = position4;
		float e3WorldY  = 15 - (E3_X - 1) * 1.5f;
		Vector3 position5 = E3.transform.position;
		position5.y = e3WorldY;
		E3.transform.position = position5;
		
		// E4: rows 16..19, columns 1..8, the bottom of the 1..19 range that ChangePosition also
		// draws from.
		E4_X = Random.Range(16, 20);
		E4_Y = Random.Range(1, 9);
		float e4WorldX  = -25 + (E4_Y - 1) * 1.5f;
		Vector3 position6 = E4.transform.position;
		position6.x = e4WorldX;
		E4.transform.position = position6;
		float e4WorldY  = 15 - (E4_X - 1) * 1.5f;
		Vector3 position7 = E4.transform.position;
		position7.y = e4WorldY;
		E4.transform.position = position7;
		
		// E5 to E7 use columns 11..19 while E1 to E4 use 1..8, so no enemy starts in column 9 or
		// 10 and none can start on the player's cell at row 10, column 10. E5 takes rows 1..6.
		E5_X = Random.Range(1, 7);
		E5_Y = Random.Range(11, 20);
		float e5WorldX  = -25 + (E5_Y - 1) * 1.5f;
		Vector3 position8 = E5.transform.position;
		position8.x = e5WorldX;
		E5.transform.position = position8;
		
		float e5WorldY  = 15 - (E5_X - 1) * 1.5f;
		Vector3 position9 = E5.transform.position;
		position9.y = e5WorldY;
		E5.transform.position = position9;
		
		
		// E6: rows 8..13. Within each column group the row bands do not overlap, so no two enemies
		// start on the same cell.
		E6_X = Random.Range(8, 14);
		E6_Y = Random.Range(11, 20);
		float e6WorldX  = -25 + (E6_Y - 1) * 1.5f;
		Vector3 position10 = E6.transform.position;
		position10.x = e6WorldX;
		E6.transform.position = position10;
		float e6WorldY  = 15 - (E6_X - 1) * 1.5f;
		Vector3 position11 = E6.transform.position;
		position11.y = e6WorldY;
		E6.transform.position = position11;
		
		// E7 spawns in rows 15..19 and columns 11..19.
		E7_X = Random.Range(15, 20);
		E7_Y = Random.Range(11, 20);
		float e7WorldX  = -25 + (E7_Y - 1) * 1.5f;
		Vector3 position12 = E7.transform.position;
		position12.x = e7WorldX;
		E7.transform.position = position12;
		float e7WorldY  = 15 - (E7_X - 1) * 1.5f;
		Vector3 position13 = E7.transform.position;
		position13.y = e7WorldY;
		E7.transform.position = position13;
	}
	
	
	/// <summary>
	/// Runs each frame: keeps the shield look in sync, turns a valid tap into a target cell and,
	/// when EnableMove is set, makes the single player step and schedules the enemy turn. A whole
	/// turn is one tap, one step, a 0.5 s wait, then MoveEnemy.
	/// </summary>
	public virtual void Update()
	{
		// Re-applied every frame, so the pickup in OnTriggerEnter and the shield loss in
		// CheckForCollisions need only flip isSuperMan; each renderer is skipped once its object
		// is gone.
		if(isSuperMan)
		{
			if (Superman) Superman.renderer.enabled = true;
			if (MainPlayerChild) MainPlayerChild.renderer.enabled = false;
		}
		if(!isSuperMan)
		{
			if (MainPlayerChild) MainPlayerChild.renderer.enabled = true;
			if (Superman) Superman.renderer.enabled = false;
		}
		// A tap is ignored unless the ray hits a tile's collider and no turn is in progress. It is
		// also ignored while paused, after time is up, after a win, or on game over.
		if (Input.GetMouseButtonDown(0) && !isgameOver)
		{
			var hit = new RaycastHit();
			// The ray runs from the main camera through the pointer and is tested up to 1000 units
			// away.
			var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// The pattern is anchored only at the start, so longer names also match; it does
			// guarantee digits at indexes 2, 3, 5 and 6, which the parsing below relies on. The
			// raycast is the first operand, so it runs on every click even while paused.
			if (Physics.Raycast(ray, out hit, 1000) && System.Text.RegularExpressions.Regex.IsMatch(hit.collider.name, "^..[0-9]{2}.[0-9]{2}") &&
			EnableTap == true && !isPause
			&& !Timer.isTimesUp && !NumberOfEnemies3.PlayerHasWon
			) {
				audio.PlayOneShot(PlayerMoveAudio);
				// Locks out further taps until MoveEnemy sets this back to true at the end of the
				// enemy turn.
				EnableTap = false;
				HitTile = hit.collider.name;
				
				// Indexes 2-3 of the tile name are the two-digit row and indexes 5-6 are the
				// two-digit column. For example, digits '0','7' at 2-3 and '1','2' at 5-6 give row
				// 7, column 12.
				char[] numbers = HitTile.ToCharArray();
				XTenth = numbers[2];
				XOnce = numbers[3];
				// Subtracting 48, the character code of '0', turns each digit character into its
				// value: '7' (55) becomes 7.
				XTenth -= 48;
   				XOnce -= 48;
				// Row = tens*10 + units, for example 0*10 + 7 = 7; the column below is built the
				// same way.
				New_X = XTenth *10 + XOnce*1;
				YTenth = numbers[5];
				YOnce = numbers[6];
				YTenth -= 48;
   				YOnce -= 48;
				New_Y = YTenth *10 + YOnce*1;
				// Handed to the movement block below in the same frame, which consumes it.
				EnableMove = true;
				Debug.Log(EnableMove);
			}
		}
		if (EnableMove)
		{
			// Cleared at once so the player takes exactly one step per tap, however far away the
			// tapped tile is.
			EnableMove = false;
			// The eight branches cover the eight neighbouring directions by comparing current and
			// target cell. If the tap was on the player's own cell no branch matches and the
			// player stays, but the enemy turn below still starts. Example: at row 10, column 10
			// with target row 10, column 4, 10 - 4 > 0 picks this branch, moving left by 1.5 and
			// setting the column to 9.
			if (Old_X - New_X == 0 && (Old_Y - New_Y) > 0)
			{
				// Mathf.Lerp clamps its factor to 1, and 4000*smoothDeltaTime reaches 1 for any
				// smoothed frame time of at least 1/4000 s (about 67 at 60 fps), so the result is
				// the full 1.5 offset and the step happens within this frame.
				float newPos = Mathf.Lerp (transform.position.x, transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				Vector3 position = this.transform.position;
				position.x = newPos;
				this.transform.position = position;	
				Old_Y -= 1;
			}
			else if (Old_X - New_X == 0 && (Old_Y - New_Y) < 0)
			{
				float newPos = Mathf.Lerp (transform.position.x, transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
				 
				Vector3 position = this.transform.position;
				position.x = newPos;
				this.transform.position = position;
				
				Old_Y += 1;
			}
			else if (Old_X - New_X > 0 && Old_Y - New_Y == 0)
			{
				// A smaller row is higher on screen: the row drops by one while world y grows by
				// 1.5.
				float y = Mathf.Lerp (transform.position.y, transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
				 
				Vector3 position = this.transform.position;
				position.y = y;
				this.transform.position = position;
				
				Old_X -= 1;
			}
			else if (Old_X - New_X < 0 && Old_Y - New_Y == 0)
			{
				float y = Mathf.Lerp (transform.position.y, transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
				 
				Vector3 position = this.transform.position;
				position.y = y;
				this.transform.position = position;
				
				Old_X += 1;
			}
			else if (Old_X - New_X < 0 && Old_Y - New_Y < 0)
			{
				// Down-right: row and column both grow, so world x grows and world y shrinks by
				// 1.5.
				float newPos = Mathf.Lerp (transform.position.x, transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
				 
				Vector3 position = this.transform.position;
				position.x = newPos;
				this.transform.position = position;
				
				float y = Mathf.Lerp (transform.position.y, transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
				 
				Vector3 position1 = this.transform.position;
				position1.y = y;
				this.transform.position = position1;
				Old_X += 1;
				Old_Y += 1;
			}
			else if (Old_X - New_X < 0 && Old_Y - New_Y > 0)
			{
				// Down-left: the row grows by one, the column drops by one.
				float newPos = Mathf.Lerp (transform.position.x, transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				 
				Vector3 position = this.transform.position;
				position.x = newPos;
				this.transform.position = position;
				
				float y = Mathf.Lerp (transform.position.y, transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
				 
				Vector3 position1 = this.transform.position;
				position1.y = y;
				this.transform.position = position1;
				Old_X += 1;
				Old_Y -= 1;
			}
			else if (Old_X - New_X > 0 && Old_Y - New_Y < 0)
			{
				// Up-right: the row drops, the column grows.
				float newPos = Mathf.Lerp (transform.position.x, transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
				 
				Vector3 position = this.transform.position;
				position.x = newPos;
				this.transform.position = position;
				
				float y = Mathf.Lerp (transform.position.y, transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
				 
				Vector3 position1 = this.transform.position;
				position1.y = y;
				this.transform.position = position1;
				Old_X -= 1;
				Old_Y += 1;
			}
			else if (Old_X - New_X > 0 && Old_Y - New_Y > 0)
			{
				// Up-left: row and column both drop.
				float newPos = Mathf.Lerp (transform.position.x, transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				 
				Vector3 position = this.transform.position;
				position.x = newPos;
				this.transform.position = position;
				
				float y = Mathf.Lerp (transform.position.y, transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
				 
				Vector3 position1 = this.transform.position;
				position1.y = y;
				this.transform.position = position1;
				Old_X -= 1;
				Old_Y -= 1;
			}
			// Started for every tap that passed the checks, whether or not the player moved.
			StartCoroutine(WaitForEnemyTurn());	
		}
	}
	
	/// <summary>
	/// Waits 0.5 s before the enemies move. WaitForSeconds runs on scaled time, so while the pause
	/// menu holds Time.timeScale at 0 the enemy turn waits too.
	/// </summary>
	public virtual IEnumerator WaitForEnemyTurn()
	{
		yield return new WaitForSeconds(0.5f);
		// If the game ended during the wait the enemies stay put, and EnableTap stays false; taps
		// are already refused by the isgameOver test.
		if (!isgameOver)
		MoveEnemy();
	}
	/// <summary>
	/// Moves each of the seven enemies one cell toward the player's current cell with the same
	/// eight-way rule the player uses, then reopens taps and checks for hits. Each enemy block is
	/// independent, so several enemies may end on the same cell.
	/// </summary>
	public virtual void MoveEnemy()
	{
		// Same row, player further right: the enemy moves right by 1.5 and its column grows.
		// Example: enemy at row 3, column 5 with the player at row 3, column 9 takes this branch
		// and goes to column 6. An enemy already on the player's cell matches no branch and stays.
		if (Old_X - E1_X == 0 && (Old_Y - E1_Y) > 0)
		{
			if (E1)
			{
				// As in Update, the clamped Lerp factor makes this a full 1.5 step in one frame.
				float newPos = Mathf.Lerp (E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E1.transform.position;
					position.x = newPos;
					E1.transform.position = position;
			}	
			// Updated outside the null check, so a destroyed enemy's cell still follows the
			// player; CheckForCollisions skips it by testing E1 itself, but the overlap rerolls
			// after a respawn or teleport compare only the cells.
			E1_Y += 1;
		}
		else if (Old_X - E1_X == 0 && (Old_Y - E1_Y) < 0)
		{
			if(E1)
			{
				float newPos = Mathf.Lerp (E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position = E1.transform.position;
					position.x = newPos;
					E1.transform.position = position;	
			}
			E1_Y -= 1;
		}
		else if (Old_X - E1_X > 0 && (Old_Y - E1_Y) == 0)
		{
			// Player on a larger row number, so lower on screen: the enemy moves down, world y
			// shrinks and its row grows.
			if (E1)
			{
				float newPos = Mathf.Lerp (E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position = E1.transform.position;
					position.y = newPos;
					E1.transform.position = position;
			}
			E1_X += 1;
		}
		else if (Old_X - E1_X < 0 && (Old_Y - E1_Y) == 0)
		{
			if (E1)
			{
				float newPos = Mathf.Lerp (E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position = E1.transform.position;
					position.y = newPos;
					E1.transform.position = position;
			}
			E1_X -= 1;
		}
		else if (Old_X - E1_X < 0 && Old_Y - E1_Y < 0)
		{
			// Player above and to the left: the enemy moves up-left, row and column both drop by
			// one.
			if(E1)
			{
				float newPos1 = Mathf.Lerp (E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E1.transform.position;
					position1.x = newPos1;
					E1.transform.position = position1;
				float newPos = Mathf.Lerp (E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E1.transform.position;
					position.y = newPos;
					E1.transform.position = position;
			}
			E1_X -= 1;
			E1_Y -= 1;
		}
		else if (Old_X - E1_X < 0 && Old_Y - E1_Y > 0)
		{
			// Player above and to the right: the row drops, the column grows.
			if(E1)
			{
				float newPos1 = Mathf.Lerp (E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E1.transform.position;
					position1.x = newPos1;
					E1.transform.position = position1;
				float newPos = Mathf.Lerp (E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E1.transform.position;
					position.y = newPos;
					E1.transform.position = position;
			}
			E1_X -= 1;
			E1_Y += 1;
		}
		else if (Old_X - E1_X > 0 && Old_Y - E1_Y < 0)
		{
			// Player below and to the left: the row grows, the column drops.
			if(E1)
			{
				float newPos1 = Mathf.Lerp (E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E1.transform.position;
					position1.x = newPos1;
					E1.transform.position = position1;
				float newPos = Mathf.Lerp (E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E1.transform.position;
					position.y = newPos;
					E1.transform.position = position;
			}
			E1_X += 1;
			E1_Y -= 1;
		}
		else if (Old_X - E1_X > 0 && Old_Y - E1_Y > 0)
		{
			// Player below and to the right: row and column both grow.
			if(E1)
			{
				float newPos1 = Mathf.Lerp (E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E1.transform.position;
					position1.x = newPos1;
					E1.transform.position = position1;
				float newPos = Mathf.Lerp (E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E1.transform.position;
					position.y = newPos;
					E1.transform.position = position;
			}
			E1_X += 1;
			E1_Y += 1;
		}
		// E2 to E7 repeat E1's eight cases with their own fields; a change to the chase rule has
		// to be made in all seven blocks.
		if (Old_X - E2_X == 0 && (Old_Y - E2_Y) > 0)
		{
			if (E2)
			{
				float newPos = Mathf.Lerp (E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E2.transform.position;
					position.x = newPos;
					E2.transform.position = position;
			}	
			E2_Y += 1;
		}
		else if (Old_X - E2_X == 0 && (Old_Y - E2_Y) < 0)
		{
			if(E2)
			{
				float newPos = Mathf.Lerp (E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				Vector3 position = E2.transform.position;
					position.x = newPos;
					E2.transform.position = position;	
			}
			E2_Y -= 1;
		}
		else if (Old_X - E2_X > 0 && (Old_Y - E2_Y) == 0)
		{
			if (E2)
			{
				float newPos = Mathf.Lerp (E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E2.transform.position;
					position.y = newPos;
					E2.transform.position = position;
			}
			E2_X += 1;
		}
		else if (Old_X - E2_X < 0 && (Old_Y - E2_Y) == 0)
		{
			if (E2)
			{
				float newPos = Mathf.Lerp (E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E2.transform.position;
					position.y = newPos;
					E2.transform.position = position;
			}
			E2_X -= 1;
		}
		else if (Old_X - E2_X < 0 && Old_Y - E2_Y < 0)
		{
			if(E2)
			{
				float newPos1 = Mathf.Lerp (E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E2.transform.position;
					position1.x = newPos1;
					E2.transform.position = position1;
				float newPos = Mathf.Lerp (E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E2.transform.position;
					position.y = newPos;
					E2.transform.position = position;
			}
			E2_X -= 1;
			E2_Y -= 1;
		}
		else if (Old_X - E2_X < 0 && Old_Y - E2_Y > 0)
		{
			if(E2)
			{
				float newPos1 = Mathf.Lerp (E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E2.transform.position;
					position1.x = newPos1;
					E2.transform.position = position1;
				float newPos = Mathf.Lerp (E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E2.transform.position;
					position.y = newPos;
					E2.transform.position = position;
			}
			E2_X -= 1;
			E2_Y += 1;
		}
		else if (Old_X - E2_X > 0 && Old_Y - E2_Y < 0)
		{
			if(E2)
			{
				float newPos1 = Mathf.Lerp (E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E2.transform.position;
					position1.x = newPos1;
					E2.transform.position = position1;
				float newPos = Mathf.Lerp (E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E2.transform.position;
					position.y = newPos;
					E2.transform.position = position;
			}
			E2_X += 1;
			E2_Y -= 1;
		}
		else if (Old_X - E2_X > 0 && Old_Y - E2_Y > 0)
		{
			if(E2)
			{
				float newPos1 = Mathf.Lerp (E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E2.transform.position;
					position1.x = newPos1;
					E2.transform.position = position1;
				float newPos = Mathf.Lerp (E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E2.transform.position;
					position.y = newPos;
					E2.transform.position = position;
			}
			E2_X += 1;
			E2_Y += 1;
		}
		// E3's block, same eight cases.
		if (Old_X - E3_X == 0 && (Old_Y - E3_Y) > 0)
		{
			if (E3)
			{
				float newPos = Mathf.Lerp (E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E3.transform.position;
					position.x = newPos;
					E3.transform.position = position;
			}	
			E3_Y += 1;
		}
		else if (Old_X - E3_X == 0 && (Old_Y - E3_Y) < 0)
		{
			if(E3)
			{
				float newPos = Mathf.Lerp (E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				Vector3 position = E3.transform.position;
					position.x = newPos;
					E3.transform.position = position;	
			}
			E3_Y -= 1;
		}
		else if (Old_X - E3_X > 0 && (Old_Y - E3_Y) == 0)
		{
			if (E3)
			{
				float newPos = Mathf.Lerp (E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E3.transform.position;
					position.y = newPos;
					E3.transform.position = position;
			}
			E3_X += 1;
		}
		else if (Old_X - E3_X < 0 && (Old_Y - E3_Y) == 0)
		{
			if (E3)
			{
				float newPos = Mathf.Lerp (E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E3.transform.position;
					position.y = newPos;
					E3.transform.position = position;
			}
			E3_X -= 1;
		}
		else if (Old_X - E3_X < 0 && Old_Y - E3_Y < 0)
		{
			if(E3)
			{
				float newPos1 = Mathf.Lerp (E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E3.transform.position;
					position1.x = newPos1;
					E3.transform.position = position1;
				float newPos = Mathf.Lerp (E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E3.transform.position;
					position.y = newPos;
					E3.transform.position = position;
			}
			E3_X -= 1;
			E3_Y -= 1;
		}
		else if (Old_X - E3_X < 0 && Old_Y - E3_Y > 0)
		{
			if(E3)
			{
				float newPos1 = Mathf.Lerp (E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E3.transform.position;
					position1.x = newPos1;
					E3.transform.position = position1;
				float newPos = Mathf.Lerp (E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E3.transform.position;
					position.y = newPos;
					E3.transform.position = position;
			}
			E3_X -= 1;
			E3_Y += 1;
		}
		else if (Old_X - E3_X > 0 && Old_Y - E3_Y < 0)
		{
			if(E3)
			{
				float newPos1 = Mathf.Lerp (E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E3.transform.position;
					position1.x = newPos1;
					E3.transform.position = position1;
				float newPos = Mathf.Lerp (E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E3.transform.position;
					position.y = newPos;
					E3.transform.position = position;
			}
			E3_X += 1;
			E3_Y -= 1;
		}
		else if (Old_X - E3_X > 0 && Old_Y - E3_Y > 0)
		{
			if(E3)
			{
				float newPos1 = Mathf.Lerp (E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E3.transform.position;
					position1.x = newPos1;
					E3.transform.position = position1;
				float newPos = Mathf.Lerp (E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E3.transform.position;
					position.y = newPos;
					E3.transform.position = position;
			}
			E3_X += 1;
			E3_Y += 1;
		}
		// E4's block, same eight cases.
		if (Old_X - E4_X == 0 && (Old_Y - E4_Y) > 0)
		{
			if (E4)
			{
				float newPos = Mathf.Lerp (E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E4.transform.position;
					position.x = newPos;
					E4.transform.position = position;
			}	
			E4_Y += 1;
		}
		else if (Old_X - E4_X == 0 && (Old_Y - E4_Y) < 0)
		{
			if(E4)
			{
				float newPos = Mathf.Lerp (E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				Vector3 position = E4.transform.position;
					position.x = newPos;
					E4.transform.position = position;	
			}
			E4_Y -= 1;
		}
		else if (Old_X - E4_X > 0 && (Old_Y - E4_Y) == 0)
		{
			if (E4)
			{
				float newPos = Mathf.Lerp (E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E4.transform.position;
					position.y = newPos;
					E4.transform.position = position;
			}
			E4_X += 1;
		}
		else if (Old_X - E4_X < 0 && (Old_Y - E4_Y) == 0)
		{
			if (E4)
			{
				float newPos = Mathf.Lerp (E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E4.transform.position;
					position.y = newPos;
					E4.transform.position = position;
			}
			E4_X -= 1;
		}
		else if (Old_X - E4_X < 0 && Old_Y - E4_Y < 0)
		{
			if(E4)
			{
				float newPos1 = Mathf.Lerp (E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E4.transform.position;
					position1.x = newPos1;
					E4.transform.position = position1;
				float newPos = Mathf.Lerp (E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E4.transform.position;
					position.y = newPos;
					E4.transform.position = position;
			}
			E4_X -= 1;
			E4_Y -= 1;
		}
		else if (Old_X - E4_X < 0 && Old_Y - E4_Y > 0)
		{
			if(E4)
			{
				float newPos1 = Mathf.Lerp (E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E4.transform.position;
					position1.x = newPos1;
					E4.transform.position = position1;
				float newPos = Mathf.Lerp (E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E4.transform.position;
					position.y = newPos;
					E4.transform.position = position;
			}
			E4_X -= 1;
			E4_Y += 1;
		}
		else if (Old_X - E4_X > 0 && Old_Y - E4_Y < 0)
		{
			if(E4)
			{
				float newPos1 = Mathf.Lerp (E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E4.transform.position;
					position1.x = newPos1;
					E4.transform.position = position1;
				float newPos = Mathf.Lerp (E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E4.transform.position;
					position.y = newPos;
					E4.transform.position = position;
			}
			E4_X += 1;
			E4_Y -= 1;
		}
		else if (Old_X - E4_X > 0 && Old_Y - E4_Y > 0)
		{
			if(E4)
			{
				float newPos1 = Mathf.Lerp (E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E4.transform.position;
					position1.x = newPos1;
					E4.transform.position = position1;
				float newPos = Mathf.Lerp (E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E4.transform.position;
					position.y = newPos;
					E4.transform.position = position;
			}
			E4_X += 1;
			E4_Y += 1;
		}
		// E5's block, same eight cases.
		if (Old_X - E5_X == 0 && (Old_Y - E5_Y) > 0)
		{
			if (E5)
			{
				float newPos = Mathf.Lerp (E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E5.transform.position;
					position.x = newPos;
					E5.transform.position = position;
			}	
			E5_Y += 1;
		}
		else if (Old_X - E5_X == 0 && (Old_Y - E5_Y) < 0)
		{
			if(E5)
			{
				float newPos = Mathf.Lerp (E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				Vector3 position = E5.transform.position;
					position.x = newPos;
					E5.transform.position = position;	
			}
			E5_Y -= 1;
		}
		else if (Old_X - E5_X > 0 && (Old_Y - E5_Y) == 0)
		{
			if (E5)
			{
				float newPos = Mathf.Lerp (E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E5.transform.position;
					position.y = newPos;
					E5.transform.position = position;
			}
			E5_X += 1;
		}
		else if (Old_X - E5_X < 0 && (Old_Y - E5_Y) == 0)
		{
			if (E5)
			{
				float newPos = Mathf.Lerp (E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E5.transform.position;
					position.y = newPos;
					E5.transform.position = position;
			}
			E5_X -= 1;
		}
		else if (Old_X - E5_X < 0 && Old_Y - E5_Y < 0)
		{
			if(E5)
			{
				float newPos1 = Mathf.Lerp (E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E5.transform.position;
					position1.x = newPos1;
					E5.transform.position = position1;
				float newPos = Mathf.Lerp (E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E5.transform.position;
					position.y = newPos;
					E5.transform.position = position;
			}
			E5_X -= 1;
			E5_Y -= 1;
		}
		else if (Old_X - E5_X < 0 && Old_Y - E5_Y > 0)
		{
			if(E5)
			{
				float newPos1 = Mathf.Lerp (E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E5.transform.position;
					position1.x = newPos1;
					E5.transform.position = position1;
				float newPos = Mathf.Lerp (E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E5.transform.position;
					position.y = newPos;
					E5.transform.position = position;
			}
			E5_X -= 1;
			E5_Y += 1;
		}
		else if (Old_X - E5_X > 0 && Old_Y - E5_Y < 0)
		{
			if(E5)
			{
				float newPos1 = Mathf.Lerp (E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E5.transform.position;
					position1.x = newPos1;
					E5.transform.position = position1;
				float newPos = Mathf.Lerp (E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E5.transform.position;
					position.y = newPos;
					E5.transform.position = position;
			}
			E5_X += 1;
			E5_Y -= 1;
		}
		else if (Old_X - E5_X > 0 && Old_Y - E5_Y > 0)
		{
			if(E5)
			{
				float newPos1 = Mathf.Lerp (E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E5.transform.position;
					position1.x = newPos1;
					E5.transform.position = position1;
				float newPos = Mathf.Lerp (E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E5.transform.position;
					position.y = newPos;
					E5.transform.position = position;
			}
			E5_X += 1;
			E5_Y += 1;
		}
		// E6's block, same eight cases.
		if (Old_X - E6_X == 0 && (Old_Y - E6_Y) > 0)
		{
			if (E6)
			{
				float newPos = Mathf.Lerp (E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E6.transform.position;
					position.x = newPos;
					E6.transform.position = position;
			}	
			E6_Y += 1;
		}
		else if (Old_X - E6_X == 0 && (Old_Y - E6_Y) < 0)
		{
			if(E6)
			{
				float newPos = Mathf.Lerp (E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				Vector3 position = E6.transform.position;
					position.x = newPos;
					E6.transform.position = position;	
			}
			E6_Y -= 1;
		}
		else if (Old_X - E6_X > 0 && (Old_Y - E6_Y) == 0)
		{
			if (E6)
			{
				float newPos = Mathf.Lerp (E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E6.transform.position;
					position.y = newPos;
					E6.transform.position = position;
			}
			E6_X += 1;
		}
		else if (Old_X - E6_X < 0 && (Old_Y - E6_Y) == 0)
		{
			if (E6)
			{
				float newPos = Mathf.Lerp (E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E6.transform.position;
					position.y = newPos;
					E6.transform.position = position;
			}
			E6_X -= 1;
		}
		else if (Old_X - E6_X < 0 && Old_Y - E6_Y < 0)
		{
			if(E6)
			{
				float newPos1 = Mathf.Lerp (E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E6.transform.position;
					position1.x = newPos1;
					E6.transform.position = position1;
				float newPos = Mathf.Lerp (E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E6.transform.position;
					position.y = newPos;
					E6.transform.position = position;
			}
			E6_X -= 1;
			E6_Y -= 1;
		}
		else if (Old_X - E6_X < 0 && Old_Y - E6_Y > 0)
		{
			if(E6)
			{
				float newPos1 = Mathf.Lerp (E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E6.transform.position;
					position1.x = newPos1;
					E6.transform.position = position1;
				float newPos = Mathf.Lerp (E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E6.transform.position;
					position.y = newPos;
					E6.transform.position = position;
			}
			E6_X -= 1;
			E6_Y += 1;
		}
		else if (Old_X - E6_X > 0 && Old_Y - E6_Y < 0)
		{
			if(E6)
			{
				float newPos1 = Mathf.Lerp (E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E6.transform.position;
					position1.x = newPos1;
					E6.transform.position = position1;
				float newPos = Mathf.Lerp (E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E6.transform.position;
					position.y = newPos;
					E6.transform.position = position;
			}
			E6_X += 1;
			E6_Y -= 1;
		}
		else if (Old_X - E6_X > 0 && Old_Y - E6_Y > 0)
		{
			if(E6)
			{
				float newPos1 = Mathf.Lerp (E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E6.transform.position;
					position1.x = newPos1;
					E6.transform.position = position1;
				float newPos = Mathf.Lerp (E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E6.transform.position;
					position.y = newPos;
					E6.transform.position = position;
			}
			E6_X += 1;
			E6_Y += 1;
		}
		// E7's block, same eight cases.
		if (Old_X - E7_X == 0 && (Old_Y - E7_Y) > 0)
		{
			if (E7)
			{
				float newPos = Mathf.Lerp (E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E7.transform.position;
					position.x = newPos;
					E7.transform.position = position;
			}	
			E7_Y += 1;
		}
		else if (Old_X - E7_X == 0 && (Old_Y - E7_Y) < 0)
		{
			if(E7)
			{
				float newPos = Mathf.Lerp (E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				Vector3 position = E7.transform.position;
					position.x = newPos;
					E7.transform.position = position;	
			}
			E7_Y -= 1;
		}
		else if (Old_X - E7_X > 0 && (Old_Y - E7_Y) == 0)
		{
			if (E7)
			{
				float newPos = Mathf.Lerp (E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E7.transform.position;
					position.y = newPos;
					E7.transform.position = position;
			}
			E7_X += 1;
		}
		else if (Old_X - E7_X < 0 && (Old_Y - E7_Y) == 0)
		{
			if (E7)
			{
				float newPos = Mathf.Lerp (E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					Vector3 position = E7.transform.position;
					position.y = newPos;
					E7.transform.position = position;
			}
			E7_X -= 1;
		}
		else if (Old_X - E7_X < 0 && Old_Y - E7_Y < 0)
		{
			if(E7)
			{
				float newPos1 = Mathf.Lerp (E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E7.transform.position;
					position1.x = newPos1;
					E7.transform.position = position1;
				float newPos = Mathf.Lerp (E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E7.transform.position;
					position.y = newPos;
					E7.transform.position = position;
			}
			E7_X -= 1;
			E7_Y -= 1;
		}
		else if (Old_X - E7_X < 0 && Old_Y - E7_Y > 0)
		{
			if(E7)
			{
				float newPos1 = Mathf.Lerp (E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position1 = E7.transform.position;
					position1.x = newPos1;
					E7.transform.position = position1;
				float newPos = Mathf.Lerp (E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E7.transform.position;
					position.y = newPos;
					E7.transform.position = position;
			}
			E7_X -= 1;
			E7_Y += 1;
		}
		else if (Old_X - E7_X > 0 && Old_Y - E7_Y < 0)
		{
			if(E7)
			{
				float newPos1 = Mathf.Lerp (E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E7.transform.position;
					position1.x = newPos1;
					E7.transform.position = position1;
				float newPos = Mathf.Lerp (E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E7.transform.position;
					position.y = newPos;
					E7.transform.position = position;
			}
			E7_X += 1;
			E7_Y -= 1;
		}
		else if (Old_X - E7_X > 0 && Old_Y - E7_Y > 0)
		{
			if(E7)
			{
				float newPos1 = Mathf.Lerp (E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime );
				 
					Vector3 position1 = E7.transform.position;
					position1.x = newPos1;
					E7.transform.position = position1;
				float newPos = Mathf.Lerp (E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime );
					 
					Vector3 position = E7.transform.position;
					position.y = newPos;
					E7.transform.position = position;
			}
			E7_X += 1;
			E7_Y += 1;
		}
		// Taps reopen before the hit check; if that check ends the game, isgameOver still refuses
		// the next tap.
		EnableTap = true;
		// Runs after every enemy has moved, so hits are judged on the final cells of this turn.
		CheckForCollisions();
	}
	
	/// <summary>
	/// Immediate-mode GUI, called one or more times per frame. Each picture is drawn and an
	/// invisible button of about the same size is placed over it, so the picture acts as the
	/// button. Bomb and teleport take effect here rather than in Update, and neither starts an
	/// enemy turn.
	/// </summary>
	public virtual void OnGUI()
	{
		// Reads the enemy count and the win flag from NumberOfEnemies3.
		GUI.Label(new Rect(sw/15,sh/5, sw/9,sh/11), "Enemies: " + NumberOfEnemies3.ChildCount, SmallFont);
		// Rectangles scale with the cached screen size; at 1920x1080 the Life label sits at about
		// x 175, y 309.
		GUI.Label(new Rect(sw/11,sh/ 3.5f, sw/5,sh/5), "Life: " + life, SmallFont);
		GUI.Label(new Rect(sw/18,sh/ 1.85f, sw/5,sh/5), "Teleport: " + teleport, SmallFont);
		GUI.Label(new Rect(sw/13,sh/ 1.15f, sw/5,sh/5), "Bomb: " + bomb, SmallFont);
		
		// The pause button shows only while play is running: not paused, not over, not won and
		// time not up.
		if (!isgameOver && !isPause && !NumberOfEnemies3.PlayerHasWon && !Timer.isTimesUp) 
		{
			GUI.DrawTexture(new Rect(sw/1.12f, sh/30, sw/10,sh/6), PauseBtn);
			// GUIStyle.none gives the button no look of its own; its rectangle differs slightly
			// from the picture's, so the clickable area is not exactly the drawn one.
			if (GUI.Button(new Rect(sw/1.12f, sh/25, sw/10,sh/7), "",GUIStyle.none)) 
			{
				isPause = true;
				// Freezes scaled time, which stalls any pending WaitForEnemyTurn; isPause also
				// refuses taps in Update.
				Time.timeScale = 0;
			}
		}
		
		
		if (isPause && !isgameOver) 
		{
			GUI.DrawTexture(new Rect(sw/2.47f, sh/3.5f, sw/3,sh/4), resume);
            if (GUI.Button(new Rect(sw/2.1f, sh/3.1f, sw/5,sh/7), "", GUIStyle.none)) 
			{
				isPause = false;
				// Restores normal time so a pending enemy turn resumes.
				Time.timeScale = 1;
			}
			GUI.DrawTexture(new Rect(sw/2.47f, sh/2, sw/3,sh/4), Quit);
            if (GUI.Button(new Rect(sw/2.1f, sh/1.86f, sw/5,sh/7), "",GUIStyle.none)) 
			{
				// Time.timeScale persists across scene loads, so it is set back to 1 or the menu
				// scene would start frozen.
				Application.LoadLevel("MainMenu");
				Time.timeScale = 1;
			}
		}
		// The pause menu above is hidden by its own isgameOver test, so only this screen shows
		// once the game is over.
		if (isgameOver)
		{
			// Sets the Timer flag on every game-over frame; in this script that flag also gates
			// taps, the pause button, bomb and teleport.
			Timer.isTimesUp = true;
			// Rich text markup sets the red colour and the size of the label.
			GUI.Label(new Rect(Screen.width/3.15f, Screen.height/2.8f, Screen.width, Screen.height), "<color=red><size=100>GAME OVER</size></color>");
			GUI.DrawTexture(new Rect(Screen.width/2.3f, Screen.height/1.283f, Screen.width/12, Screen.height/6.85f), HomeButton);
            if(GUI.Button(new Rect(Screen.width/2.3f, Screen.height/1.3f, Screen.width/12, Screen.height/7), "", GUIStyle.none))
				Application.LoadLevel("MainMenu");
			GUI.DrawTexture(new Rect(Screen.width/1.65f, Screen.height/1.28f, Screen.width/12.3f, Screen.height/7), RetryButton);
            if(GUI.Button(new Rect(Screen.width/1.65f, Screen.height/1.3f, Screen.width/12, Screen.height/7), "", GUIStyle.none))
				Application.LoadLevel(Application.loadedLevel);
		}
		// The bomb picture is drawn even when it cannot be used.
		GUI.DrawTexture(new Rect(sw/12, sh/1.47f, sw/11,sh/5), Bomb);
		// The && chain short-circuits, so while paused or after the game ends GUI.Button is not
		// called and no button exists. The bomb count is tested after the click, so with zero
		// bombs the button still takes the click but nothing happens.
		if (!isPause && !isgameOver && !NumberOfEnemies3.PlayerHasWon && !Timer.isTimesUp 
		&& GUI.Button(new Rect(sw/12, sh/1.47f, sw/11, sh/6),"", GUIStyle.none) && bomb >= 1) 
		{
			// A bomb is spent whether or not any enemy stands next to the player.
			bomb -= 1;
			
			// Matches the eight cells around the player but not the player's own cell. Example:
			// player at row 10, column 10 and E1 at row 9, column 11 satisfies E1_X == Old_X - 1
			// && E1_Y == Old_Y + 1. Cells are compared even for an enemy already destroyed.
			if (E1_X == Old_X + 1 && E1_Y == Old_Y || E1_X == Old_X - 1 && E1_Y == Old_Y ||
				E1_X == Old_X - 1 && E1_Y == Old_Y - 1 || E1_X == Old_X + 1 && E1_Y == Old_Y + 1 ||
				E1_X == Old_X - 1 && E1_Y == Old_Y + 1 || E1_X == Old_X + 1 && E1_Y == Old_Y - 1 ||
				E1_X == Old_X && E1_Y == Old_Y + 1 || E1_X == Old_X && E1_Y == Old_Y - 1)
			{
				Vector3 pos;
				// Same cell-to-world mapping as Start; for row 9, column 11: x = -25 + 10*1.5 =
				// -10, y = 15 - 8*1.5 = 3.
				pos.x = -25 + (E1_Y - 1) * 1.5f;
				pos.y = 15 - (E1_X - 1) * 1.5f;
				// Fixed depth for the spawned StaticEnemy, independent of the enemy's own z.
				pos.z = -6;
                // A StaticEnemy is left only where a live enemy stood, so a destroyed enemy whose
                // stale cell is adjacent leaves nothing.
                if (E1)
				{
					Instantiate(StaticEnemy, pos, Quaternion.identity);	
				}
				Destroy(E1);
			}
			// E2 to E7 repeat the same neighbour test and replacement.
			if (E2_X == Old_X + 1 && E2_Y == Old_Y || E2_X == Old_X - 1 && E2_Y == Old_Y ||
				E2_X == Old_X - 1 && E2_Y == Old_Y - 1 || E2_X == Old_X + 1 && E2_Y == Old_Y + 1 ||
				E2_X == Old_X - 1 && E2_Y == Old_Y + 1 || E2_X == Old_X + 1 && E2_Y == Old_Y - 1 ||
				E2_X == Old_X && E2_Y == Old_Y + 1 || E2_X == Old_X && E2_Y == Old_Y - 1)
			{
				Vector3 pos;
				pos.x = -25 + (E2_Y - 1) * 1.5f;
				pos.y = 15 - (E2_X - 1) * 1.5f;
				pos.z = -6;
				if (E2)
				{
					Instantiate(StaticEnemy, pos, Quaternion.identity);	
				}
				Destroy(E2);
			}
			if (E3_X == Old_X + 1 && E3_Y == Old_Y || E3_X == Old_X - 1 && E3_Y == Old_Y ||
				E3_X == Old_X - 1 && E3_Y == Old_Y - 1 || E3_X == Old_X + 1 && E3_Y == Old_Y + 1 ||
				E3_X == Old_X - 1 && E3_Y == Old_Y + 1 || E3_X == Old_X + 1 && E3_Y == Old_Y - 1 ||
				E3_X == Old_X && E3_Y == Old_Y + 1 || E3_X == Old_X && E3_Y == Old_Y - 1)
			{
				Vector3 pos;
				pos.x = -25 + (E3_Y - 1) * 1.5f;
				pos.y = 15 - (E3_X - 1) * 1.5f;
				pos.z = -6;
				if (E3)
				{
					Instantiate(StaticEnemy, pos, Quaternion.identity);	
				}
				Destroy(E3);
			}
			if (E4_X == Old_X + 1 && E4_Y == Old_Y || E4_X == Old_X - 1 && E4_Y == Old_Y ||
				E4_X == Old_X - 1 && E4_Y == Old_Y - 1 || E4_X == Old_X + 1 && E4_Y == Old_Y + 1 ||
				E4_X == Old_X - 1 && E4_Y == Old_Y + 1 || E4_X == Old_X + 1 && E4_Y == Old_Y - 1 ||
				E4_X == Old_X && E4_Y == Old_Y + 1 || E4_X == Old_X && E4_Y == Old_Y - 1)
			{
				Vector3 pos;
				pos.x = -25 + (E4_Y - 1) * 1.5f;
				pos.y = 15 - (E4_X - 1) * 1.5f;
				pos.z = -6;
				if (E4)
				{
					Instantiate(StaticEnemy, pos, Quaternion.identity);	
				}
				Destroy(E4);
			}
			if (E5_X == Old_X + 1 && E5_Y == Old_Y || E5_X == Old_X - 1 && E5_Y == Old_Y ||
				E5_X == Old_X - 1 && E5_Y == Old_Y - 1 || E5_X == Old_X + 1 && E5_Y == Old_Y + 1 ||
				E5_X == Old_X - 1 && E5_Y == Old_Y + 1 || E5_X == Old_X + 1 && E5_Y == Old_Y - 1 ||
				E5_X == Old_X && E5_Y == Old_Y + 1 || E5_X == Old_X && E5_Y == Old_Y - 1)
			{
				Vector3 pos;
				pos.x = -25 + (E5_Y - 1) * 1.5f;
				pos.y = 15 - (E5_X - 1) * 1.5f;
				pos.z = -6;
				if (E5)
				{
					Instantiate(StaticEnemy, pos, Quaternion.identity);	
				}
				Destroy(E5);
			}
			if (E6_X == Old_X + 1 && E6_Y == Old_Y || E6_X == Old_X - 1 && E6_Y == Old_Y ||
				E6_X == Old_X - 1 && E6_Y == Old_Y - 1 || E6_X == Old_X + 1 && E6_Y == Old_Y + 1 ||
				E6_X == Old_X - 1 && E6_Y == Old_Y + 1 || E6_X == Old_X + 1 && E6_Y == Old_Y - 1 ||
				E6_X == Old_X && E6_Y == Old_Y + 1 || E6_X == Old_X && E6_Y == Old_Y - 1)
			{
				Vector3 pos;
				pos.x = -25 + (E6_Y - 1) * 1.5f;
				pos.y = 15 - (E6_X - 1) * 1.5f;
				pos.z = -6;
				if (E6)
				{
					Instantiate(StaticEnemy, pos, Quaternion.identity);	
				}
				Destroy(E6);
			}
			if (E7_X == Old_X + 1 && E7_Y == Old_Y || E7_X == Old_X - 1 && E7_Y == Old_Y ||
				E7_X == Old_X - 1 && E7_Y == Old_Y - 1 || E7_X == Old_X + 1 && E7_Y == Old_Y + 1 ||
				E7_X == Old_X - 1 && E7_Y == Old_Y + 1 || E7_X == Old_X + 1 && E7_Y == Old_Y - 1 ||
				E7_X == Old_X && E7_Y == Old_Y + 1 || E7_X == Old_X && E7_Y == Old_Y - 1)
			{
				Vector3 pos;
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
		// Teleport picture; its invisible button below sits at a slightly different rectangle.
		GUI.DrawTexture(new Rect(sw/18, sh/2.60f, sw/7,sh/7), Teleport);
		// Unlike a tap, this does not test EnableTap, so it can be used during the half-second
		// enemy wait; the enemies then step toward the new cell.
		if (!isPause && !isgameOver && !NumberOfEnemies3.PlayerHasWon && !Timer.isTimesUp 
		&& GUI.Button(new Rect(sw/15, sh/2.6f, sw/10, sh/7),"", GUIStyle.none) && teleport >= 1) 
		{
			teleport -= 1;
			// Picks a random cell and, if it matches any enemy's recorded cell, picks once more;
			// the second pick is not tested, so the player can still land on an enemy, which only
			// the next CheckForCollisions notices.
			ChangePosition();
			if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && 
				Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || 
				Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y)
				ChangePosition();
			// Places the transform absolutely at the new cell, which also brings it back in line
			// with Old_X/Old_Y.
			float p  = -25 + (Old_Y - 1) * 1.5f;
			Vector3 position = this.transform.position;
			position.x = p;
			this.transform.position = position;
			float e1WorldY  = 15 - (Old_X - 1) * 1.5f;
			Vector3 position1 = this.transform.position;
			position1.y = e1WorldY;
			this.transform.position = position1;
		}
		
	}
	
	/// <summary>
	/// Handles touches with tagged objects: four pickup tags are consumed and counted, and
	/// StaticEnemy costs the player. A Unity object has a single tag, so each call acts on at most
	/// one branch.
	/// </summary>
	public virtual void OnTriggerEnter(Collider colli)
	{
		if (colli.gameObject.tag == "Superman") 
		{
			audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			// Shield on; Update swaps the renderers next frame and CheckForCollisions spends it on
			// the next enemy that reaches the player's cell.
			isSuperMan = true;
		}
		if (colli.gameObject.tag == "bomb") 
		{
			audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			// bomb, life and teleport are the counts shown by the HUD labels in OnGUI.
			bomb++;
		}
		if (colli.gameObject.tag == "life") 
		{
			audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			life++;
		}
		if (colli.gameObject.tag == "teleport") 
		{
			audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			teleport++;
		}
		// Without braces the else binds to the inner if, so both life branches belong to the
		// StaticEnemy test. The shield is not consulted here, and with life at 0 neither branch
		// runs.
		if (colli.gameObject.tag == "StaticEnemy")
			if (life > 1) 
			{
				// With a spare life the whole scene reloads; Start then sets life back to 1,
				// resets the counts and re-rolls the enemy cells.
				Application.LoadLevel(Application.loadedLevel);				
			}
			else if (life == 1)
			{
				// Last life: both player visuals are removed and isgameOver stops input and shows
				// the game-over screen; life itself is left at 1.
				if (player_Object) Destroy(player_Object);
				if (Superman) Destroy(Superman);
				isgameOver = true;
			}
	}
	
	/// <summary>
	/// Runs once per enemy turn. Without the shield, each live enemy on the player's cell either
	/// costs a life and sends the player to a random cell, or ends the game on the last life; with
	/// the shield, such enemies are destroyed and the shield is lost.
	/// </summary>
	public virtual void CheckForCollisions()
	{
		if (!isSuperMan)
		{
			// The else below binds to the inner if (life > 1), so the life == 1 branch also runs
			// only when E1 is on the player's cell. Example: two enemies on the player's cell with
			// life 3: the first costs a life and moves the player, the second no longer matches
			// the new cell, so one life is lost.
			if (E1 && E1_X == Old_X && E1_Y == Old_Y)
				if (life > 1) 
			{
				life -= 1;
				// Respawns on a random cell and rerolls once if that cell matches any enemy's
				// recorded cell, destroyed ones included.
				ChangePosition();
				if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && 
				Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || 
				Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y)
				ChangePosition();
				// Places the transform absolutely at the new cell, with the same mapping as Start.
				float p  = -25 + (Old_Y - 1) * 1.5f;
				Vector3 position = this.transform.position;
				position.x = p;
				this.transform.position = position;
				float e1WorldY  = 15 - (Old_X - 1) * 1.5f;
				Vector3 position1 = this.transform.position;
				position1.y = e1WorldY;
				this.transform.position = position1;
			}
			else if (life == 1) 
			{
				// Dropping life to 0 makes both branches false for the remaining enemies, so the
				// final hit is handled once.
				life = 0;
				// Unlike OnTriggerEnter, this branch leaves the Superman object in place.
				Destroy(player_Object);
				isgameOver = true;
			}
		
			// E2 to E7 repeat the test; each compares against the player's cell as left by the
			// checks above it.
			if (E2 && E2_X == Old_X && E2_Y == Old_Y)
				if (life > 1) 
			{
				life -= 1;
				ChangePosition();
				if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && 
				Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || 
				Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y)
				ChangePosition();
				float p  = -25 + (Old_Y - 1) * 1.5f;
				Vector3 position = this.transform.position;
				position.x = p;
				this.transform.position = position;
				float e1WorldY  = 15 - (Old_X - 1) * 1.5f;
				Vector3 position1 = this.transform.position;
				position1.y = e1WorldY;
				this.transform.position = position1;
			}
			else if (life == 1) 
				{
					life = 0;
					Destroy(player_Object);
					isgameOver = true;
				}
		
			if (E3 && E3_X == Old_X && E3_Y == Old_Y)
				if (life > 1) 
			{
				life -= 1;ChangePosition();
				if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && 
				Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || 
				Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y)
				ChangePosition();
				float p  = -25 + (Old_Y - 1) * 1.5f;
				Vector3 position = this.transform.position;
				position.x = p;
				this.transform.position = position;
				float e1WorldY  = 15 - (Old_X - 1) * 1.5f;
				Vector3 position1 = this.transform.position;
				position1.y = e1WorldY;
				this.transform.position = position1;
			}
			else if (life == 1) 
				{
					life = 0;
					Destroy(player_Object);
					isgameOver = true;
				}
		
			if (E4 && E4_X == Old_X && E4_Y == Old_Y)
				if (life > 1) 
			{
				life -= 1;
				ChangePosition();
				if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && 
				Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || 
				Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y)
				ChangePosition();
				float p  = -25 + (Old_Y - 1) * 1.5f;
				Vector3 position = this.transform.position;
				position.x = p;
				this.transform.position = position;
				float e1WorldY  = 15 - (Old_X - 1) * 1.5f;
				Vector3 position1 = this.transform.position;
				position1.y = e1WorldY;
				this.transform.position = position1;
			}
			else if (life == 1) 
				{
					life = 0;
					Destroy(player_Object);
					isgameOver = true;
				}
		
			if (E5 && E5_X == Old_X && E5_Y == Old_Y)
				if (life > 1) 
			{
				life -= 1;
				ChangePosition();
				if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && 
				Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || 
				Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y)
				ChangePosition();
				float p  = -25 + (Old_Y - 1) * 1.5f;
				Vector3 position = this.transform.position;
				position.x = p;
				this.transform.position = position;
				float e1WorldY  = 15 - (Old_X - 1) * 1.5f;
				Vector3 position1 = this.transform.position;
				position1.y = e1WorldY;
				this.transform.position = position1;
			}
			else if (life == 1)
					{
						life = 0;
						Destroy(player_Object);
						isgameOver = true;
					}
		
			if (E6 && E6_X == Old_X && E6_Y == Old_Y)
				if (life > 1) 
			{
				life -= 1;ChangePosition();
				if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && 
				Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || 
				Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y)
				ChangePosition();
				float p  = -25 + (Old_Y - 1) * 1.5f;
				Vector3 position = this.transform.position;
				position.x = p;
				this.transform.position = position;
				float e1WorldY  = 15 - (Old_X - 1) * 1.5f;
				Vector3 position1 = this.transform.position;
				position1.y = e1WorldY;
				this.transform.position = position1;
			}
			else if (life == 1) 
					{
						life = 0;
						Destroy(player_Object);
						isgameOver = true;
					}
		
			if (E7 && E7_X == Old_X && E7_Y == Old_Y)
				if (life > 1) 
			{
				life -= 1;ChangePosition();
				if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && 
				Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || 
				Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y)
				ChangePosition();
				float p  = -25 + (Old_Y - 1) * 1.5f;
				Vector3 position = this.transform.position;
				position.x = p;
				this.transform.position = position;
				float e1WorldY  = 15 - (Old_X - 1) * 1.5f;
				Vector3 position1 = this.transform.position;
				position1.y = e1WorldY;
				this.transform.position = position1;
			}
			else if (life == 1)
					{
						life = 0;
						Destroy(player_Object);
						isgameOver = true;
					}
		}
		else if (isSuperMan == true)
		{
			// With the shield up, every enemy on the player's cell this turn is destroyed and the
			// shield drops; the branch was chosen before the checks, so clearing the flag does not
			// close it for a second enemy on the same cell.
			if (E1 && E1_X == Old_X && E1_Y == Old_Y) 
			{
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
	/// Draws a random row and column; int Random.Range excludes its maximum, so both fall in 1..19.
	/// Only the grid fields change: callers move the transform and handle any overlap with an enemy
	/// themselves.
	/// </summary>
	public virtual void ChangePosition()
	{
		Old_X = Random.Range(1,20);
		Old_Y = Random.Range(1,20);
	}
}
