/*
 * Runs one level of a turn-based grid chase. The player taps a tile and steps one cell toward it,
 * then half a second later each of ten enemies steps one cell toward the player. Cells are float
 * row/column pairs: Old_X/Old_Y for the player and Ek_X/Ek_Y for enemy Ek. They map to world space
 * as x = -25 + (column - 1) * 1.5 and y = 15 - (row - 1) * 1.5, so row 1, column 1 sits at (-25,
 * 15). Update parses the tapped tile's name, moves the player and starts WaitForEnemyTurn, which
 * calls MoveEnemy, which re-enables taps and calls CheckForCollisions. OnGUI draws the counters
 * and the pause, game over, bomb and teleport controls, and OnTriggerEnter handles pickups and
 * static hazards.
 */
using UnityEngine;
using System.Collections;


public class MainPlayerScript5 : MonoBehaviour  {

/// <summary>
/// Collider name of the last accepted tile. The characters at positions 2-3 hold the row digits and
/// those at 5-6 the column digits.
/// </summary>
private string HitTile;
/// <summary>
/// Scratch values for parsing the tapped tile: XTenth/XOnce for the row, YTenth/YOnce for the
/// column. They hold character codes until 48 is subtracted.
/// </summary>
private int XTenth = 0;
private int XOnce = 0;
private int YTenth = 0;
private int YOnce = 0; 
	/// <summary>
	/// True while a tap may start a turn. It is cleared when a tap is accepted and set again only
	/// at the end of MoveEnemy, so taps are ignored until the enemies have answered. Being static,
	/// it keeps its value across scene loads, which is why Start resets it.
	/// </summary>
	public static bool EnableTap = true;
	/// <summary>
	/// Set by an accepted tap and consumed later in the same Update call, so each tap produces at
	/// most one player step.
	/// </summary>
	public static bool EnableMove = false;
	 /// <summary>
	 /// Flipped together with Time.timeScale by OnGUI's pause and resume buttons. While true, taps
	 /// and the power-up buttons are refused.
	 /// </summary>
	 bool isPause = false;
	/// <summary>
	/// Lives left. A hit by a moving enemy with more than one life costs one and teleports the
	/// player; at exactly 1 the next hit ends the game. A StaticEnemy hit with more than one life
	/// reloads the level instead, and Start then sets this back to 1.
	/// </summary>
	public  static int life;
	/// <summary>
	/// Charges for the teleport button. Each use costs one and each teleport pickup adds one; Start
	/// sets it to 1.
	/// </summary>
	private int teleport;
	/// <summary>
	/// Charges for the bomb button, counted the same way as teleport.
	/// </summary>
	private int bomb;
	/// <summary>
	/// Row (New_X) and column (New_Y) of the tile last tapped, parsed from its name.
	/// </summary>
	private float New_X = 1;
	private float New_Y= 1;
	/// <summary>
	/// The player's current cell: Old_X is the row, Old_Y the column. Ordinary moves apply relative
	/// offsets to the transform. The world position therefore matches these cells only if the scene
	/// puts the player at cell 10,10, whose point is x = -25 + 9 * 1.5 = -11.5 and y = 15 - 9 * 1.5
	/// = 1.5.
	/// </summary>
	private float Old_X= 10;
	private float Old_Y= 10;
	/// <summary>
	/// Destroyed when the last life is lost, either by a moving enemy or by a StaticEnemy.
	/// </summary>
	public GameObject player_Object;


	/// <summary>
	/// Each enemy object Ek is paired with Ek_X (row) and Ek_Y (column). MoveEnemy advances the
	/// pair even after the object is destroyed. Moving the transform, collision checks and bomb
	/// spawning all test that the object still exists before using it.
	/// </summary>
	public GameObject E1;
	/// <summary>
	/// Cell counters are floats holding whole numbers and change only by 1 or by fresh random
	/// integers, so the equality tests against Old_X and Old_Y are exact.
	/// </summary>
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

	/// <summary>
	/// Prefab placed on an enemy's cell when a bomb removes that enemy. Touching any object tagged
	/// StaticEnemy is handled in OnTriggerEnter.
	/// </summary>
	public GameObject StaticEnemy;
	/// <summary>
	/// Screen size captured once in Start. Most OnGUI rectangles are fractions of these values,
	/// while the game over screen reads Screen.width and Screen.height on each call.
	/// </summary>
	private float sw, sh;
	 /// <summary>
	 /// Set when the last life is lost. It blocks taps and the enemy turn, hides the pause and
	 /// power-up buttons, and shows the game over screen.
	 /// </summary>
	 public static bool isgameOver=false;

	/// <summary>
	/// Alternate sprite shown instead of MainPlayerChild while isSuperMan is true. It is also
	/// destroyed when a StaticEnemy ends the game, which is why Update checks it before use.
	/// </summary>
	public GameObject Superman;
	private GUIStyle largeFont;
	public GameObject gameOver;
	/// <summary>
	/// Normal player sprite, hidden while isSuperMan is true.
	/// </summary>
	public GameObject MainPlayerChild;
	public static int SuperMan;
	/// <summary>
	/// Each OnGUI button is an invisible GUIStyle.none rectangle laid over one of these textures.
	/// The texture and button rectangles are sized separately.
	/// </summary>
	public Texture2D PauseBtn;
	public Texture2D Bomb;
	public Texture2D Teleport;
	public Texture2D resume;
	public Texture2D Quit;
	public Texture2D HomeButton;
	public Texture2D RetryButton;
	/// <summary>
	/// PlayerMoveAudio plays once per accepted tap, and PowerUp once per pickup. Both play through
	/// the AudioSource on this object.
	/// </summary>
	public AudioClip PlayerMoveAudio;
	public AudioClip PowerUp;
	/// <summary>
	/// Set by a Superman pickup. While true, CheckForCollisions destroys an enemy on the player's
	/// cell instead of costing a life, and then clears the flag.
	/// </summary>
	public bool isSuperMan = false;

	/// <summary>
	/// Style for the counter labels; Start forces its font size to 28.
	/// </summary>
	public	GUIStyle SmallFont;
	// Use this for initialization
	void Start () {
	// Static fields survive Application.LoadLevel, which this script uses for retry and for
	// StaticEnemy hits, so every static flag is reset here on each start of the level.
	Timer.isTimesUp = false;
		// PlayerPrefs values persist between sessions; both keys are written with 5 every time
		// this level starts.
		PlayerPrefs.SetInt("Level",5);
		PlayerPrefs.SetInt("Level5",5);
		
		SmallFont.fontSize = 28;

		isgameOver =false;
		largeFont = new GUIStyle();
		largeFont.fontSize = 28;

		 // Every start, including a reload after a StaticEnemy hit, gives exactly one life, one
		 // teleport and one bomb.
		 life = 1;

		 teleport= 1;

		  bomb = 1;
		SuperMan = 0;

		 // Taken once here, so later resolution changes do not move the rectangles built from sw
		 // and sh.
		 sw = Screen.width;
		sh = Screen.height;

		isPause = false;
		EnableTap =true;


		// Random.Range with int arguments excludes the upper bound, so E1 starts in rows 1-3 and
		// columns 1-8. Example: row 2, column 3 gives x = -25 + 2 * 1.5 = -22 and y = 15 - 1 * 1.5
		// = 13.5. Only x and y are replaced; z keeps the scene value.
		E1_X = Random.Range (1,4);
		E1_Y = Random.Range (1,9);
		Vector3 e1Pos = E1.transform.position;
		e1Pos.x = -25+(E1_Y-1)*1.5f;
		e1Pos.y = 15-(E1_X-1)*1.5f;
		E1.transform.position = e1Pos;

		// E2 takes rows 5-7 in the same columns 1-8. The five left-hand enemies use disjoint row
		// bands (1-3, 5-7, 9-11, 13-15, 17-19), so none of them start on the same cell.
		E2_X = Random.Range (5,8);
		E2_Y = Random.Range (1,9);
		Vector3 e2Pos = E2.transform.position;
		e2Pos.x = -25+(E2_Y-1)*1.5f;
		e2Pos.y = 15-(E2_X-1)*1.5f;
		E2.transform.position = e2Pos;

		// Rows 9-11, columns 1-8.
		E3_X = Random.Range (9,12);
		E3_Y = Random.Range (1,9);
		Vector3 e3Pos = E3.transform.position;
		e3Pos.x = -25+(E3_Y-1)*1.5f;
		e3Pos.y = 15-(E3_X-1)*1.5f;
		E3.transform.position = e3Pos;
		
		// Rows 13-15, columns 1-8.
		E4_X = Random.Range (13,16);
		E4_Y = Random.Range (1,9);
		Vector3 e4Pos = E4.transform.position;
		e4Pos.x = -25+(E4_Y-1)*1.5f;
		e4Pos.y = 15-(E4_X-1)*1.5f;
		E4.transform.position = e4Pos;
		
		// Rows 17-19, columns 1-8.
		E5_X = Random.Range (17,20);
		E5_Y = Random.Range (1,9);
		Vector3 e5Pos = E5.transform.position;
		e5Pos.x = -25+(E5_Y-1)*1.5f;
		e5Pos.y = 15-(E5_X-1)*1.5f;
		E5.transform.position = e5Pos;

		// E6 to E10 repeat the five row bands in columns 11-19. Columns 9 and 10 stay empty, so no
		// enemy starts on the player's cell 10,10 or on another enemy.
		E6_X = Random.Range (1,4);
		E6_Y = Random.Range (11,20);
		Vector3 e6Pos = E6.transform.position;
		e6Pos.x = -25+(E6_Y-1)*1.5f;
		e6Pos.y = 15-(E6_X-1)*1.5f;
		E6.transform.position = e6Pos;
		
		E7_X = Random.Range (5,8);
		E7_Y = Random.Range (11,20);
		Vector3 e7Pos = E7.transform.position;
		e7Pos.x = -25+(E7_Y-1)*1.5f;
		e7Pos.y = 15-(E7_X-1)*1.5f;
		E7.transform.position = e7Pos;
		
		E8_X = Random.Range (9,12);
		E8_Y = Random.Range (11,20);
		Vector3 e8Pos = E8.transform.position;
		e8Pos.x = -25+(E8_Y-1)*1.5f;
		e8Pos.y = 15-(E8_X-1)*1.5f;
		E8.transform.position = e8Pos;
		
		E9_X = Random.Range (13,16);
		E9_Y = Random.Range (11,20);
		Vector3 e9Pos = E9.transform.position;
		e9Pos.x = -25+(E9_Y-1)*1.5f;
		e9Pos.y = 15-(E9_X-1)*1.5f;
		E9.transform.position = e9Pos;
		
		E10_X = Random.Range (17,20);
		E10_Y = Random.Range (11,20);
		Vector3 e10Pos = E10.transform.position;
		e10Pos.x = -25+(E10_Y-1)*1.5f;
		e10Pos.y = 15-(E10_X-1)*1.5f;
		E10.transform.position = e10Pos;

	}
	
	// Update is called once per frame
	void Update () {


		// Shows exactly one of the two player sprites according to isSuperMan. Each reference is
		// tested first because either object may already be destroyed.
		if (isSuperMan) {
			if (Superman)
				Superman.renderer.enabled =true;
			if (MainPlayerChild)
				MainPlayerChild.renderer.enabled =false;
		}
		if (!isSuperMan) {
			if (MainPlayerChild)
				MainPlayerChild.renderer.enabled =true;
			if (Superman)
				Superman.renderer.enabled =false;
		
		}

		// Only the frame of the press counts. The name pattern below requires digit pairs at
		// character positions 2-3 and 5-6, which makes the fixed-index parsing further down valid.
		// The pattern is anchored only at the start, so names with extra trailing characters also
		// pass.
		if (Input.GetMouseButtonDown (0) && isgameOver==false) {
			RaycastHit hit = new RaycastHit ();
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			// Taps are accepted only while no turn is in progress, the game is not paused, time
			// has not run out and the level is not won, and only on a tile. The ray reaches up to
			// 1000 units.
			if (Physics.Raycast (ray, out hit, 1000) && System.Text.RegularExpressions.Regex.IsMatch(hit.collider.name, "^..[0-9]{2}.[0-9]{2}") && EnableTap == true && isPause==false && !Timer.isTimesUp &&!NumberOfEnemies5.PlayerHasWon ) {

				// Played once per accepted tap, before the player's step.
				audio.PlayOneShot (PlayerMoveAudio);
				
				// Closed here and reopened only at the end of MoveEnemy, so the player cannot act
				// twice before the enemies move.
				EnableTap = false;
				
				
				// The same collider name that was tested against the pattern.
				HitTile = hit.collider.GetComponent<Collider>().name;
				//获取瓦片坐标
				char[] PosArr = HitTile.ToCharArray ();
				//解析X坐标
				XTenth = PosArr [2]; XOnce = PosArr [3];	
				// 48 is the character code of '0', so for example the digit characters '1' and '2'
				// become 1 and 2, and the row becomes 1 * 10 + 2 = 12. The tile name has digits
				// at these four positions.
				XTenth -= 48;	XOnce -= 48;	
				
				// Row of the tapped tile, a two-digit value from 0 to 99; for example the digits 0
				// and 7 give 7.
				New_X = XTenth * 10 + XOnce * 1;
				//解析Y坐标
				YTenth = PosArr [5]; YOnce = PosArr [6];	
				YTenth -= 48;	YOnce -= 48;		
				// Column of the tapped tile, built the same way from positions 5 and 6.
				New_Y = YTenth * 10 + YOnce * 1;
				
				// Read by the movement block below within this same Update call.
				EnableMove = true;
				
				Debug.Log (EnableMove);

			}
		
		}
			
			
			// One step per tap: compare the player's cell with the tapped cell and move one cell
			// toward it, horizontally, vertically or diagonally. Tapping the player's own cell
			// matches no branch and moves nothing, but the enemy turn still starts.
			if (EnableMove) {
				EnableMove = false;

				// Same row, target to the left. Mathf.Lerp clamps its factor to 0..1, and 4000 *
				// Time.smoothDeltaTime exceeds 1 unless a frame lasts under 0.25 ms (at 60 fps it
				// is about 67). So the step normally lands the full 1.5 units in one call. World x
				// follows the column, so Old_Y changes here.
				if (Old_X - New_X == 0 && Old_Y - New_Y > 0) {
				
					Vector3 pos = transform.position;
					pos.x = Mathf.Lerp (transform.position.x, transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					transform.position = pos;
					
					Old_Y--;
				} else if (Old_X - New_X == 0 && Old_Y - New_Y < 0) {
				
					Vector3 pos = transform.position;
					pos.x = Mathf.Lerp (transform.position.x, transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					transform.position = pos;
					
					Old_Y++;
				}
				
				
				// Same column. A higher row number is lower on screen, so moving to a smaller row
				// adds 1.5 to y. These checks need the row difference nonzero and the column
				// difference zero, so they cannot fire after the same-row case above, which keeps
				// the rows equal.
				if (Old_X - New_X > 0 && Old_Y - New_Y == 0) {
					
					Vector3 pos = transform.position;
					pos.y = Mathf.Lerp (transform.position.y, transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					transform.position = pos;
					
					Old_X--;
				} else if (Old_X - New_X < 0 && Old_Y - New_Y == 0) {
				
					Vector3 pos = transform.position;
					pos.y = Mathf.Lerp (transform.position.y, transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					transform.position = pos;
					
					Old_X++;
				}
				
				
				
				// Diagonal cases need both differences nonzero, so they exclude the straight cases
				// above and only one step is ever taken. Example: from 10,10 toward 12,12 the
				// first branch moves right and down and leaves the player at 11,11.
				if (Old_X - New_X < 0 && Old_Y - New_Y < 0) {
					Vector3 pos = transform.position;
					pos.x = Mathf.Lerp (transform.position.x, transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					transform.position = pos;
					pos = transform.position;
					pos.y = Mathf.Lerp (transform.position.y, transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					transform.position = pos;
					
					Old_X++;
					Old_Y++;
				} else if (Old_X - New_X < 0 && Old_Y - New_Y > 0) {
					Vector3 pos = transform.position;
					pos.x = Mathf.Lerp (transform.position.x, transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					transform.position = pos;
					pos = transform.position;
					pos.y = Mathf.Lerp (transform.position.y, transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
					transform.position = pos;
					
					Old_X++;
					Old_Y--;
				} else if (Old_X - New_X > 0 && Old_Y - New_Y < 0) {
					Vector3 pos = transform.position;
					pos.x = Mathf.Lerp (transform.position.x, transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
					transform.position = pos;
					pos = transform.position;
					pos.y = Mathf.Lerp (transform.position.y, transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					transform.position = pos;
					
					Old_X--;
					Old_Y++;
				} else if (Old_X - New_X > 0 && Old_Y - New_Y > 0) {
					Vector3 pos = transform.position;
					pos.x = Mathf.Lerp (transform.position.x, transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
					transform.position = pos;
					pos = transform.position;
					pos.y = Mathf.Lerp (transform.position.y, transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
					transform.position = pos;
					
					Old_X--;
					Old_Y--;
				}
				// The enemy turn runs after a delay in a coroutine, so Update and OnGUI keep
				// running meanwhile, while EnableTap keeps further taps out.
				StartCoroutine (WaitForEnemyTurn ());
				
			}
		
		
	}
	
	
	
	
	/// <summary>
	/// Moves every enemy one cell toward the player's current cell. It uses the same three stages
	/// as the player's step (same row, same column, diagonal), mirrored so each enemy approaches.
	/// Example: E1 at row 3, column 5 with the player at 10,10 has both differences positive, so
	/// the last branch moves it right and down to 4,6. An enemy already on the player's cell stays
	/// put. After all ten, taps reopen and collisions are resolved.
	/// </summary>
	public  void MoveEnemy(){
		
		// Same row, player to the right: step right. The transform moves only while the object
		// exists, but the counter advances regardless, so a destroyed enemy's cell keeps tracking
		// the player.
		if (Old_X - E1_X == 0 && Old_Y - E1_Y > 0) {
			if (E1) {
				float newX = Mathf.Lerp (E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E1.transform.position;
				pos.x = newX;
				E1.transform.position = pos;
			}
			E1_Y++;
		} else if (Old_X - E1_X == 0 && Old_Y - E1_Y < 0) {
			if (E1) {
				float newX = Mathf.Lerp (E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E1.transform.position;
				pos.x = newX;
				E1.transform.position = pos;
			}
			E1_Y--;
		}
		
		// Same column. Rows grow downward, so following a player in a larger row lowers y by 1.5.
		if (Old_X - E1_X > 0 && Old_Y - E1_Y == 0) {
			if (E1) {
				float newY = Mathf.Lerp (E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E1.transform.position;
				pos.y = newY;
				E1.transform.position = pos;
			}
			E1_X++;
		} else if (Old_X - E1_X < 0 && Old_Y - E1_Y == 0) {
			if (E1) {
				float newY = Mathf.Lerp (E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E1.transform.position;
				pos.y = newY;
				E1.transform.position = pos;
			}
			E1_X--;
		}
		
		// Both differences nonzero means a diagonal step. The straight stages above require one
		// difference to be zero and leave the other axis alone, so at most one of the three stages
		// fires for an enemy per turn.
		if (Old_X - E1_X < 0 && Old_Y - E1_Y < 0) {
			if (E1) {
				float newX = Mathf.Lerp (E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E1.transform.position;
				movedX.x = newX;
				E1.transform.position = movedX;
				float newY = Mathf.Lerp (E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E1.transform.position;
				movedY.y = newY;
				E1.transform.position = movedY;
			}
			E1_X--;
			E1_Y--;
		} else if (Old_X - E1_X < 0 && Old_Y - E1_Y > 0) {
			if (E1) {
				float newX = Mathf.Lerp (E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E1.transform.position;
				movedX.x = newX;
				E1.transform.position = movedX;
				float newY = Mathf.Lerp (E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E1.transform.position;
				movedY.y = newY;
				E1.transform.position = movedY;
			}
			E1_X--;
			E1_Y++;
		} else if (Old_X - E1_X > 0 && Old_Y - E1_Y < 0) {
			if (E1) {
				float newX = Mathf.Lerp (E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E1.transform.position;
				movedX.x = newX;
				E1.transform.position = movedX;
				float newY = Mathf.Lerp (E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E1.transform.position;
				movedY.y = newY;
				E1.transform.position = movedY;
			}
			E1_X++;
			E1_Y--;
		} else if (Old_X - E1_X > 0 && Old_Y - E1_Y > 0) {
			if (E1) {
				float newX = Mathf.Lerp (E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E1.transform.position;
				movedX.x = newX;
				E1.transform.position = movedX;
				float newY = Mathf.Lerp (E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E1.transform.position;
				movedY.y = newY;
				E1.transform.position = movedY;
			}
			E1_X++;
			E1_Y++;
		}
		//*********************************e2****************************************
		
		if (Old_X - E2_X == 0 && Old_Y - E2_Y > 0) {
			// E2 follows E1's three stages with its own counters, starting from rows 5-7, columns
			// 1-8.
			if (E2) {
				float newX = Mathf.Lerp (E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E2.transform.position;
				pos.x = newX;
				E2.transform.position = pos;
			}
			E2_Y++;
		} else if (Old_X - E2_X == 0 && Old_Y - E2_Y < 0) {
			if (E2) {
				float newX = Mathf.Lerp (E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E2.transform.position;
				pos.x = newX;
				E2.transform.position = pos;
			}
			E2_Y--;
		}
		
		if (Old_X - E2_X > 0 && Old_Y - E2_Y == 0) {
			if (E2) {
				float newY = Mathf.Lerp (E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E2.transform.position;
				pos.y = newY;
				E2.transform.position = pos;
			}
			E2_X++;
		} else if (Old_X - E2_X < 0 && Old_Y - E2_Y == 0) {
			if (E2) {
				float newY = Mathf.Lerp (E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E2.transform.position;
				pos.y = newY;
				E2.transform.position = pos;
			}
			E2_X--;
		}
		
		if (Old_X - E2_X < 0 && Old_Y - E2_Y < 0) {
			if (E2) {
				float newX = Mathf.Lerp (E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E2.transform.position;
				movedX.x = newX;
				E2.transform.position = movedX;
				float newY = Mathf.Lerp (E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E2.transform.position;
				movedY.y = newY;
				E2.transform.position = movedY;
			}
			E2_X--;
			E2_Y--;
		} else if (Old_X - E2_X < 0 && Old_Y - E2_Y > 0) {
			if (E2) {
				float newX = Mathf.Lerp (E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E2.transform.position;
				movedX.x = newX;
				E2.transform.position = movedX;
				float newY = Mathf.Lerp (E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E2.transform.position;
				movedY.y = newY;
				E2.transform.position = movedY;
			}
			E2_X--;
			E2_Y++;
		} else if (Old_X - E2_X > 0 && Old_Y - E2_Y < 0) {
			if (E2) {
				float newX = Mathf.Lerp (E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E2.transform.position;
				movedX.x = newX;
				E2.transform.position = movedX;
				float newY = Mathf.Lerp (E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E2.transform.position;
				movedY.y = newY;
				E2.transform.position = movedY;
			}
			E2_X++;
			E2_Y--;
		} else if (Old_X - E2_X > 0 && Old_Y - E2_Y > 0) {
			if (E2) {
				float newX = Mathf.Lerp (E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E2.transform.position;
				movedX.x = newX;
				E2.transform.position = movedX;
				float newY = Mathf.Lerp (E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E2.transform.position;
				movedY.y = newY;
				E2.transform.position = movedY;
			}
			E2_X++;
			E2_Y++;
		}
		//*********************************e3****************************************
		
		if (Old_X - E3_X == 0 && Old_Y - E3_Y > 0) {
			// E3, from rows 9-11, columns 1-8, uses the same stages.
			if (E3) {
				float newX = Mathf.Lerp (E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E3.transform.position;
				pos.x = newX;
				E3.transform.position = pos;
			}
			E3_Y++;
		} else if (Old_X - E3_X == 0 && Old_Y - E3_Y < 0) {
			if (E3) {
				float newX = Mathf.Lerp (E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E3.transform.position;
				pos.x = newX;
				E3.transform.position = pos;
			}
			E3_Y--;
		}
		
		if (Old_X - E3_X > 0 && Old_Y - E3_Y == 0) {
			if (E3) {
				float newY = Mathf.Lerp (E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E3.transform.position;
				pos.y = newY;
				E3.transform.position = pos;
			}
			E3_X++;
		} else if (Old_X - E3_X < 0 && Old_Y - E3_Y == 0) {
			if (E3) {
				float newY = Mathf.Lerp (E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E3.transform.position;
				pos.y = newY;
				E3.transform.position = pos;
			}
			E3_X--;
		}
		
		if (Old_X - E3_X < 0 && Old_Y - E3_Y < 0) {
			if (E3) {
				float newX = Mathf.Lerp (E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E3.transform.position;
				movedX.x = newX;
				E3.transform.position = movedX;
				float newY = Mathf.Lerp (E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E3.transform.position;
				movedY.y = newY;
				E3.transform.position = movedY;
			}
			E3_X--;
			E3_Y--;
		} else if (Old_X - E3_X < 0 && Old_Y - E3_Y > 0) {
			if (E3) {
				float newX = Mathf.Lerp (E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E3.transform.position;
				movedX.x = newX;
				E3.transform.position = movedX;
				float newY = Mathf.Lerp (E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E3.transform.position;
				movedY.y = newY;
				E3.transform.position = movedY;
			}
			E3_X--;
			E3_Y++;
		} else if (Old_X - E3_X > 0 && Old_Y - E3_Y < 0) {
			if (E3) {
				float newX = Mathf.Lerp (E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E3.transform.position;
				movedX.x = newX;
				E3.transform.position = movedX;
				float newY = Mathf.Lerp (E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E3.transform.position;
				movedY.y = newY;
				E3.transform.position = movedY;
			}
			E3_X++;
			E3_Y--;
		} else if (Old_X - E3_X > 0 && Old_Y - E3_Y > 0) {
			if (E3) {
				float newX = Mathf.Lerp (E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E3.transform.position;
				movedX.x = newX;
				E3.transform.position = movedX;
				float newY = Mathf.Lerp (E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E3.transform.position;
				movedY.y = newY;
				E3.transform.position = movedY;
			}
			E3_X++;
			E3_Y++;
		}
		//*********************************e4****************************************
		
		if (Old_X - E4_X == 0 && Old_Y - E4_Y > 0) {
			// E4, from rows 13-15, columns 1-8, uses the same stages.
			if (E4) {
				float newX = Mathf.Lerp (E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E4.transform.position;
				pos.x = newX;
				E4.transform.position = pos;
			}
			E4_Y++;
		} else if (Old_X - E4_X == 0 && Old_Y - E4_Y < 0) {
			if (E4) {
				float newX = Mathf.Lerp (E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E4.transform.position;
				pos.x = newX;
				E4.transform.position = pos;
			}
			E4_Y--;
		}
		
		if (Old_X - E4_X > 0 && Old_Y - E4_Y == 0) {
			if (E4) {
				float newY = Mathf.Lerp (E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E4.transform.position;
				pos.y = newY;
				E4.transform.position = pos;
			}
			E4_X++;
		} else if (Old_X - E4_X < 0 && Old_Y - E4_Y == 0) {
			if (E4) {
				float newY = Mathf.Lerp (E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E4.transform.position;
				pos.y = newY;
				E4.transform.position = pos;
			}
			E4_X--;
		}
		
		if (Old_X - E4_X < 0 && Old_Y - E4_Y < 0) {
			if (E4) {
				float newX = Mathf.Lerp (E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E4.transform.position;
				movedX.x = newX;
				E4.transform.position = movedX;
				float newY = Mathf.Lerp (E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E4.transform.position;
				movedY.y = newY;
				E4.transform.position = movedY;
			}
			E4_X--;
			E4_Y--;
		} else if (Old_X - E4_X < 0 && Old_Y - E4_Y > 0) {
			if (E4) {
				float newX = Mathf.Lerp (E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E4.transform.position;
				movedX.x = newX;
				E4.transform.position = movedX;
				float newY = Mathf.Lerp (E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E4.transform.position;
				movedY.y = newY;
				E4.transform.position = movedY;
			}
			E4_X--;
			E4_Y++;
		} else if (Old_X - E4_X > 0 && Old_Y - E4_Y < 0) {
			if (E4) {
				float newX = Mathf.Lerp (E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E4.transform.position;
				movedX.x = newX;
				E4.transform.position = movedX;
				float newY = Mathf.Lerp (E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E4.transform.position;
				movedY.y = newY;
				E4.transform.position = movedY;
			}
			E4_X++;
			E4_Y--;
		} else if (Old_X - E4_X > 0 && Old_Y - E4_Y > 0) {
			if (E4) {
				float newX = Mathf.Lerp (E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E4.transform.position;
				movedX.x = newX;
				E4.transform.position = movedX;
				float newY = Mathf.Lerp (E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E4.transform.position;
				movedY.y = newY;
				E4.transform.position = movedY;
			}
			E4_X++;
			E4_Y++;
		}
		//*********************************e5****************************************
		
		if (Old_X - E5_X == 0 && Old_Y - E5_Y > 0) {
			// E5, from rows 17-19, columns 1-8, uses the same stages.
			if (E5) {
				float newX = Mathf.Lerp (E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E5.transform.position;
				pos.x = newX;
				E5.transform.position = pos;
			}
			E5_Y++;
		} else if (Old_X - E5_X == 0 && Old_Y - E5_Y < 0) {
			if (E5) {
				float newX = Mathf.Lerp (E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E5.transform.position;
				pos.x = newX;
				E5.transform.position = pos;
			}
			E5_Y--;
		}
		
		if (Old_X - E5_X > 0 && Old_Y - E5_Y == 0) {
			if (E5) {
				float newY = Mathf.Lerp (E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E5.transform.position;
				pos.y = newY;
				E5.transform.position = pos;
			}
			E5_X++;
		} else if (Old_X - E5_X < 0 && Old_Y - E5_Y == 0) {
			if (E5) {
				float newY = Mathf.Lerp (E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E5.transform.position;
				pos.y = newY;
				E5.transform.position = pos;
			}
			E5_X--;
		}
		
		if (Old_X - E5_X < 0 && Old_Y - E5_Y < 0) {
			if (E5) {
				float newX = Mathf.Lerp (E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E5.transform.position;
				movedX.x = newX;
				E5.transform.position = movedX;
				float newY = Mathf.Lerp (E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E5.transform.position;
				movedY.y = newY;
				E5.transform.position = movedY;
			}
			E5_X--;
			E5_Y--;
		} else if (Old_X - E5_X < 0 && Old_Y - E5_Y > 0) {
			if (E5) {
				float newX = Mathf.Lerp (E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E5.transform.position;
				movedX.x = newX;
				E5.transform.position = movedX;
				float newY = Mathf.Lerp (E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E5.transform.position;
				movedY.y = newY;
				E5.transform.position = movedY;
			}
			E5_X--;
			E5_Y++;
		} else if (Old_X - E5_X > 0 && Old_Y - E5_Y < 0) {
			if (E5) {
				float newX = Mathf.Lerp (E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E5.transform.position;
				movedX.x = newX;
				E5.transform.position = movedX;
				float newY = Mathf.Lerp (E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E5.transform.position;
				movedY.y = newY;
				E5.transform.position = movedY;
			}
			E5_X++;
			E5_Y--;
		} else if (Old_X - E5_X > 0 && Old_Y - E5_Y > 0) {
			if (E5) {
				float newX = Mathf.Lerp (E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E5.transform.position;
				movedX.x = newX;
				E5.transform.position = movedX;
				float newY = Mathf.Lerp (E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E5.transform.position;
				movedY.y = newY;
				E5.transform.position = movedY;
			}
			E5_X++;
			E5_Y++;
		}
		//*********************************e6****************************************
		
		if (Old_X - E6_X == 0 && Old_Y - E6_Y > 0) {
			// E6 is the first right-hand enemy, starting in rows 1-3, columns 11-19. It moves by
			// the same rules, so it approaches leftward while the player is to its left.
			if (E6) {
				float newX = Mathf.Lerp (E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E6.transform.position;
				pos.x = newX;
				E6.transform.position = pos;
			}
			E6_Y++;
		} else if (Old_X - E6_X == 0 && Old_Y - E6_Y < 0) {
			if (E6) {
				float newX = Mathf.Lerp (E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E6.transform.position;
				pos.x = newX;
				E6.transform.position = pos;
			}
			E6_Y--;
		}
		
		if (Old_X - E6_X > 0 && Old_Y - E6_Y == 0) {
			if (E6) {
				float newY = Mathf.Lerp (E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E6.transform.position;
				pos.y = newY;
				E6.transform.position = pos;
			}
			E6_X++;
		} else if (Old_X - E6_X < 0 && Old_Y - E6_Y == 0) {
			if (E6) {
				float newY = Mathf.Lerp (E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E6.transform.position;
				pos.y = newY;
				E6.transform.position = pos;
			}
			E6_X--;
		}
		
		if (Old_X - E6_X < 0 && Old_Y - E6_Y < 0) {
			if (E6) {
				float newX = Mathf.Lerp (E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E6.transform.position;
				movedX.x = newX;
				E6.transform.position = movedX;
				float newY = Mathf.Lerp (E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E6.transform.position;
				movedY.y = newY;
				E6.transform.position = movedY;
			}
			E6_X--;
			E6_Y--;
		} else if (Old_X - E6_X < 0 && Old_Y - E6_Y > 0) {
			if (E6) {
				float newX = Mathf.Lerp (E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E6.transform.position;
				movedX.x = newX;
				E6.transform.position = movedX;
				float newY = Mathf.Lerp (E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E6.transform.position;
				movedY.y = newY;
				E6.transform.position = movedY;
			}
			E6_X--;
			E6_Y++;
		} else if (Old_X - E6_X > 0 && Old_Y - E6_Y < 0) {
			if (E6) {
				float newX = Mathf.Lerp (E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E6.transform.position;
				movedX.x = newX;
				E6.transform.position = movedX;
				float newY = Mathf.Lerp (E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E6.transform.position;
				movedY.y = newY;
				E6.transform.position = movedY;
			}
			E6_X++;
			E6_Y--;
		} else if (Old_X - E6_X > 0 && Old_Y - E6_Y > 0) {
			if (E6) {
				float newX = Mathf.Lerp (E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E6.transform.position;
				movedX.x = newX;
				E6.transform.position = movedX;
				float newY = Mathf.Lerp (E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E6.transform.position;
				movedY.y = newY;
				E6.transform.position = movedY;
			}
			E6_X++;
			E6_Y++;
		}
		//*********************************e7****************************************
		
		if (Old_X - E7_X == 0 && Old_Y - E7_Y > 0) {
			// E7, from rows 5-7, columns 11-19, uses the same stages.
			if (E7) {
				float newX = Mathf.Lerp (E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E7.transform.position;
				pos.x = newX;
				E7.transform.position = pos;
			}
			E7_Y++;
		} else if (Old_X - E7_X == 0 && Old_Y - E7_Y < 0) {
			if (E7) {
				float newX = Mathf.Lerp (E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E7.transform.position;
				pos.x = newX;
				E7.transform.position = pos;
			}
			E7_Y--;
		}
		
		if (Old_X - E7_X > 0 && Old_Y - E7_Y == 0) {
			if (E7) {
				float newY = Mathf.Lerp (E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E7.transform.position;
				pos.y = newY;
				E7.transform.position = pos;
			}
			E7_X++;
		} else if (Old_X - E7_X < 0 && Old_Y - E7_Y == 0) {
			if (E7) {
				float newY = Mathf.Lerp (E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E7.transform.position;
				pos.y = newY;
				E7.transform.position = pos;
			}
			E7_X--;
		}
		
		if (Old_X - E7_X < 0 && Old_Y - E7_Y < 0) {
			if (E7) {
				float newX = Mathf.Lerp (E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E7.transform.position;
				movedX.x = newX;
				E7.transform.position = movedX;
				float newY = Mathf.Lerp (E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E7.transform.position;
				movedY.y = newY;
				E7.transform.position = movedY;
			}
			E7_X--;
			E7_Y--;
		} else if (Old_X - E7_X < 0 && Old_Y - E7_Y > 0) {
			if (E7) {
				float newX = Mathf.Lerp (E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E7.transform.position;
				movedX.x = newX;
				E7.transform.position = movedX;
				float newY = Mathf.Lerp (E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E7.transform.position;
				movedY.y = newY;
				E7.transform.position = movedY;
			}
			E7_X--;
			E7_Y++;
		} else if (Old_X - E7_X > 0 && Old_Y - E7_Y < 0) {
			if (E7) {
				float newX = Mathf.Lerp (E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E7.transform.position;
				movedX.x = newX;
				E7.transform.position = movedX;
				float newY = Mathf.Lerp (E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E7.transform.position;
				movedY.y = newY;
				E7.transform.position = movedY;
			}
			E7_X++;
			E7_Y--;
		} else if (Old_X - E7_X > 0 && Old_Y - E7_Y > 0) {
			if (E7) {
				float newX = Mathf.Lerp (E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E7.transform.position;
				movedX.x = newX;
				E7.transform.position = movedX;
				float newY = Mathf.Lerp (E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E7.transform.position;
				movedY.y = newY;
				E7.transform.position = movedY;
			}
			E7_X++;
			E7_Y++;
		}
		//*********************************e8****************************************
		
		if (Old_X - E8_X == 0 && Old_Y - E8_Y > 0) {
			// E8, from rows 9-11, columns 11-19, uses the same stages.
			if (E8) {
				float newX = Mathf.Lerp (E8.transform.position.x, E8.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E8.transform.position;
				pos.x = newX;
				E8.transform.position = pos;
			}
			E8_Y++;
		} else if (Old_X - E8_X == 0 && Old_Y - E8_Y < 0) {
			if (E8) {
				float newX = Mathf.Lerp (E8.transform.position.x, E8.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E8.transform.position;
				pos.x = newX;
				E8.transform.position = pos;
			}
			E8_Y--;
		}
		
		if (Old_X - E8_X > 0 && Old_Y - E8_Y == 0) {
			if (E8) {
				float newY = Mathf.Lerp (E8.transform.position.y, E8.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E8.transform.position;
				pos.y = newY;
				E8.transform.position = pos;
			}
			E8_X++;
		} else if (Old_X - E8_X < 0 && Old_Y - E8_Y == 0) {
			if (E8) {
				float newY = Mathf.Lerp (E8.transform.position.y, E8.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E8.transform.position;
				pos.y = newY;
				E8.transform.position = pos;
			}
			E8_X--;
		}
		
		if (Old_X - E8_X < 0 && Old_Y - E8_Y < 0) {
			if (E8) {
				float newX = Mathf.Lerp (E8.transform.position.x, E8.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E8.transform.position;
				movedX.x = newX;
				E8.transform.position = movedX;
				float newY = Mathf.Lerp (E8.transform.position.y, E8.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E8.transform.position;
				movedY.y = newY;
				E8.transform.position = movedY;
			}
			E8_X--;
			E8_Y--;
		} else if (Old_X - E8_X < 0 && Old_Y - E8_Y > 0) {
			if (E8) {
				float newX = Mathf.Lerp (E8.transform.position.x, E8.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E8.transform.position;
				movedX.x = newX;
				E8.transform.position = movedX;
				float newY = Mathf.Lerp (E8.transform.position.y, E8.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E8.transform.position;
				movedY.y = newY;
				E8.transform.position = movedY;
			}
			E8_X--;
			E8_Y++;
		} else if (Old_X - E8_X > 0 && Old_Y - E8_Y < 0) {
			if (E8) {
				float newX = Mathf.Lerp (E8.transform.position.x, E8.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E8.transform.position;
				movedX.x = newX;
				E8.transform.position = movedX;
				float newY = Mathf.Lerp (E8.transform.position.y, E8.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E8.transform.position;
				movedY.y = newY;
				E8.transform.position = movedY;
			}
			E8_X++;
			E8_Y--;
		} else if (Old_X - E8_X > 0 && Old_Y - E8_Y > 0) {
			if (E8) {
				float newX = Mathf.Lerp (E8.transform.position.x, E8.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E8.transform.position;
				movedX.x = newX;
				E8.transform.position = movedX;
				float newY = Mathf.Lerp (E8.transform.position.y, E8.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E8.transform.position;
				movedY.y = newY;
				E8.transform.position = movedY;
			}
			E8_X++;
			E8_Y++;
		}
		//*********************************e9****************************************
		
		if (Old_X - E9_X == 0 && Old_Y - E9_Y > 0) {
			// E9, from rows 13-15, columns 11-19, uses the same stages.
			if (E9) {
				float newX = Mathf.Lerp (E9.transform.position.x, E9.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E9.transform.position;
				pos.x = newX;
				E9.transform.position = pos;
			}
			E9_Y++;
		} else if (Old_X - E9_X == 0 && Old_Y - E9_Y < 0) {
			if (E9) {
				float newX = Mathf.Lerp (E9.transform.position.x, E9.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E9.transform.position;
				pos.x = newX;
				E9.transform.position = pos;
			}
			E9_Y--;
		}
		
		if (Old_X - E9_X > 0 && Old_Y - E9_Y == 0) {
			if (E9) {
				float newY = Mathf.Lerp (E9.transform.position.y, E9.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E9.transform.position;
				pos.y = newY;
				E9.transform.position = pos;
			}
			E9_X++;
		} else if (Old_X - E9_X < 0 && Old_Y - E9_Y == 0) {
			if (E9) {
				float newY = Mathf.Lerp (E9.transform.position.y, E9.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E9.transform.position;
				pos.y = newY;
				E9.transform.position = pos;
			}
			E9_X--;
		}
		
		if (Old_X - E9_X < 0 && Old_Y - E9_Y < 0) {
			if (E9) {
				float newX = Mathf.Lerp (E9.transform.position.x, E9.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E9.transform.position;
				movedX.x = newX;
				E9.transform.position = movedX;
				float newY = Mathf.Lerp (E9.transform.position.y, E9.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E9.transform.position;
				movedY.y = newY;
				E9.transform.position = movedY;
			}
			E9_X--;
			E9_Y--;
		} else if (Old_X - E9_X < 0 && Old_Y - E9_Y > 0) {
			if (E9) {
				float newX = Mathf.Lerp (E9.transform.position.x, E9.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E9.transform.position;
				movedX.x = newX;
				E9.transform.position = movedX;
				float newY = Mathf.Lerp (E9.transform.position.y, E9.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E9.transform.position;
				movedY.y = newY;
				E9.transform.position = movedY;
			}
			E9_X--;
			E9_Y++;
		} else if (Old_X - E9_X > 0 && Old_Y - E9_Y < 0) {
			if (E9) {
				float newX = Mathf.Lerp (E9.transform.position.x, E9.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E9.transform.position;
				movedX.x = newX;
				E9.transform.position = movedX;
				float newY = Mathf.Lerp (E9.transform.position.y, E9.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E9.transform.position;
				movedY.y = newY;
				E9.transform.position = movedY;
			}
			E9_X++;
			E9_Y--;
		} else if (Old_X - E9_X > 0 && Old_Y - E9_Y > 0) {
			if (E9) {
				float newX = Mathf.Lerp (E9.transform.position.x, E9.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E9.transform.position;
				movedX.x = newX;
				E9.transform.position = movedX;
				float newY = Mathf.Lerp (E9.transform.position.y, E9.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E9.transform.position;
				movedY.y = newY;
				E9.transform.position = movedY;
			}
			E9_X++;
			E9_Y++;
		}
		//*********************************e10****************************************
		
		if (Old_X - E10_X == 0 && Old_Y - E10_Y > 0) {
			// E10, from rows 17-19, columns 11-19, uses the same stages.
			if (E10) {
				float newX = Mathf.Lerp (E10.transform.position.x, E10.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E10.transform.position;
				pos.x = newX;
				E10.transform.position = pos;
			}
			E10_Y++;
		} else if (Old_X - E10_X == 0 && Old_Y - E10_Y < 0) {
			if (E10) {
				float newX = Mathf.Lerp (E10.transform.position.x, E10.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E10.transform.position;
				pos.x = newX;
				E10.transform.position = pos;
			}
			E10_Y--;
		}
		
		if (Old_X - E10_X > 0 && Old_Y - E10_Y == 0) {
			if (E10) {
				float newY = Mathf.Lerp (E10.transform.position.y, E10.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E10.transform.position;
				pos.y = newY;
				E10.transform.position = pos;
			}
			E10_X++;
		} else if (Old_X - E10_X < 0 && Old_Y - E10_Y == 0) {
			if (E10) {
				float newY = Mathf.Lerp (E10.transform.position.y, E10.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 pos = E10.transform.position;
				pos.y = newY;
				E10.transform.position = pos;
			}
			E10_X--;
		}
		
		if (Old_X - E10_X < 0 && Old_Y - E10_Y < 0) {
			if (E10) {
				float newX = Mathf.Lerp (E10.transform.position.x, E10.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E10.transform.position;
				movedX.x = newX;
				E10.transform.position = movedX;
				float newY = Mathf.Lerp (E10.transform.position.y, E10.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E10.transform.position;
				movedY.y = newY;
				E10.transform.position = movedY;
			}
			E10_X--;
			E10_Y--;
		} else if (Old_X - E10_X < 0 && Old_Y - E10_Y > 0) {
			if (E10) {
				float newX = Mathf.Lerp (E10.transform.position.x, E10.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E10.transform.position;
				movedX.x = newX;
				E10.transform.position = movedX;
				float newY = Mathf.Lerp (E10.transform.position.y, E10.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E10.transform.position;
				movedY.y = newY;
				E10.transform.position = movedY;
			}
			E10_X--;
			E10_Y++;
		} else if (Old_X - E10_X > 0 && Old_Y - E10_Y < 0) {
			if (E10) {
				float newX = Mathf.Lerp (E10.transform.position.x, E10.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E10.transform.position;
				movedX.x = newX;
				E10.transform.position = movedX;
				float newY = Mathf.Lerp (E10.transform.position.y, E10.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E10.transform.position;
				movedY.y = newY;
				E10.transform.position = movedY;
			}
			E10_X++;
			E10_Y--;
		} else if (Old_X - E10_X > 0 && Old_Y - E10_Y > 0) {
			if (E10) {
				float newX = Mathf.Lerp (E10.transform.position.x, E10.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedX = E10.transform.position;
				movedX.x = newX;
				E10.transform.position = movedX;
				float newY = Mathf.Lerp (E10.transform.position.y, E10.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
				Vector3 movedY = E10.transform.position;
				movedY.y = newY;
				E10.transform.position = movedY;
			}
			E10_X++;
			E10_Y++;
		}
		
		// Taps reopen before collisions are checked; if the check ends the game, isgameOver still
		// blocks them.
		EnableTap =true;
		// Resolved once all ten enemies have moved, against the player's cell as it stands now.
		CheckForCollisions();
		

	}
	
	 /// <summary>
	 /// Immediate-mode GUI, called for each GUI event, so button results are acted on in the pass
	 /// that reports the click. It draws the counters first, then the pause menu, the game over
	 /// screen and the bomb and teleport controls. It also holds the bomb and teleport logic.
	 /// </summary>
	 public void OnGUI()
	{
		
		// The enemy count is read from NumberOfEnemies5 on each call, so it tracks changes without
		// any update from this script.
		GUI.Label(new Rect(sw/15, sh/5, sw/9 , sh/11) , "Enemies: "+ NumberOfEnemies5.ChildCount, SmallFont);
		GUI.Label (new Rect (sw / 11, sh / 3.5f, sw / 5 , sh / 5), "Life: " + life, SmallFont);
	

		// Charge counters, positioned next to their icons drawn further down.
		GUI.Label (new Rect (sw / 18, sh / 1.85f, sw / 5, sh / 5), "Teleport: " + teleport, SmallFont);
		GUI.Label (new Rect (sw / 13, sh / 1.15f, sw / 5, sh / 5), "Bomb: " + bomb, SmallFont);
		

// Pause is offered only while play is live: not over, not paused, not won and time not up.
if (!isgameOver && !isPause && !NumberOfEnemies5.PlayerHasWon && !Timer.isTimesUp) {
			GUI.DrawTexture(new Rect(sw/1.12f,sh/30,sw/10,sh/6),PauseBtn);
			if(GUI.Button (new Rect (sw/1.12f, sh/25 ,sw/10, sh/7), "", GUIStyle.none))
			{
				isPause=true;
				// A timeScale of 0 also freezes the scaled WaitForSeconds in WaitForEnemyTurn, so
				// a pending enemy turn waits until the game resumes.
				Time.timeScale=0;
			}
		}
		// Resume and quit controls, shown while paused unless the game has ended.
		if(isPause && !isgameOver ){
			GUI.DrawTexture(new Rect(sw/2.47f , sh/3.5f, sw/3, sh/4),resume);
			if(GUI.Button (new Rect (sw/2.1f, sh/3.1f , sw/5, sh/7), "", GUIStyle.none) )
			{
				isPause=false;
				// Restores normal time, which also lets any waiting enemy turn continue.
				Time.timeScale=1;
			}
			
			GUI.DrawTexture(new Rect(sw/2.47f , sh/2f, sw/3, sh/4),Quit);
			if(GUI.Button (new Rect (sw/2.1f, sh/1.86f , sw/5, sh/7), "", GUIStyle.none))
			{
				
				Application.LoadLevel("MainMenu");
				// timeScale is global and is not reset by a scene load, so it goes back to 1 here;
				// otherwise the menu would start with time stopped.
				Time.timeScale=1;
				
			}
			
			
		}
		

		// Game over screen. Timer.isTimesUp is forced true on every call so the conditions that
		// read it stay closed; Start sets it false again after a reload.
		if(isgameOver)
		{
			Timer.isTimesUp = true;
			GUI.Label(new Rect(Screen.width/3.15f, Screen.height/2.8f, 
			                   Screen.width,Screen.height), "<color=red><size=100>GAME OVER</size></color>");

			GUI.DrawTexture(new Rect(Screen.width/2.3f, Screen.height/1.283f, 
			                         Screen.width/12, Screen.height/6.85f), HomeButton);
			// Home loads the MainMenu scene.
			if (GUI.Button(new Rect(Screen.width/2.3f, Screen.height/1.3f, 
			                        Screen.width/12, Screen.height/7), "", GUIStyle.none)) Application.LoadLevel("MainMenu");

			GUI.DrawTexture(new Rect(Screen.width/1.65f, Screen.height/1.28f, 
			                         Screen.width/12.3f, Screen.height/7), RetryButton);
			// Retry reloads the current scene, whose Start resets lives, charges, flags and enemy
			// cells.
			if (GUI.Button(new Rect(Screen.width/1.65f, Screen.height/1.3f, 
			                        Screen.width/12, Screen.height/7), "", GUIStyle.none)) 
				Application.LoadLevel(Application.loadedLevel);
		}
		
		
		// The bomb icon is drawn in every state; only its button is conditional.
		GUI.DrawTexture(new Rect(sw/12, sh/1.47f, sw/11, sh/5), Bomb);
		
		
		// The button is evaluated before the charge check, so a click with no bombs is consumed
		// and does nothing. A bomb clears the eight cells around the player but not the player's
		// own cell. Each enemy found there is replaced by a StaticEnemy at its cell and destroyed.
		if (!isPause && !isgameOver &&!NumberOfEnemies5.PlayerHasWon && !Timer.isTimesUp) if (GUI.Button(new Rect(sw/12, sh/1.47f, sw/11, sh/6), "", GUIStyle.none) && bomb >= 1) {
			bomb--;
			// E1 is in range when its row and its column each differ from the player's by at most
			// one, but not both by zero. Example: with the player at 10,10, E1 at 9,11 matches the
			// Old_X - 1, Old_Y + 1 case.
			if (E1_X == Old_X + 1 && E1_Y == Old_Y ||
			    E1_X == Old_X - 1 && E1_Y == Old_Y ||
			    E1_X == Old_X - 1 && E1_Y == Old_Y - 1 ||
			    E1_X == Old_X + 1 && E1_Y == Old_Y + 1 ||
			    E1_X == Old_X - 1 && E1_Y == Old_Y + 1 ||
			    E1_X == Old_X + 1 && E1_Y == Old_Y - 1 ||
			    E1_X == Old_X && E1_Y == Old_Y + 1 ||
			    E1_X == Old_X && E1_Y == Old_Y - 1) {
				
				// Same cell-to-world mapping as elsewhere, with z fixed at -6 rather than copied
				// from the enemy.
				Vector3 spawnPosition = new Vector3();  
				
				spawnPosition.x = -25+(E1_Y-1)*1.5f;
				spawnPosition.y = 15-(E1_X-1)*1.5f;
				spawnPosition.z = -6;
				
				
				// A destroyed enemy's counters still follow the player and can match again. The
				// existence check stops a later bomb from spawning a second StaticEnemy for it.
				if (E1)
					Object.Instantiate(StaticEnemy, spawnPosition, Quaternion.identity); 
				Destroy (E1);
				

			}
			// Same neighbourhood test and replacement for E2.
			if (E2_X == Old_X + 1 && E2_Y == Old_Y ||
			    E2_X == Old_X - 1 && E2_Y == Old_Y ||
			    E2_X == Old_X - 1 && E2_Y == Old_Y - 1 ||
			    E2_X == Old_X + 1 && E2_Y == Old_Y + 1 ||
			    E2_X == Old_X - 1 && E2_Y == Old_Y + 1 ||
			    E2_X == Old_X + 1 && E2_Y == Old_Y - 1 ||
			    E2_X == Old_X && E2_Y == Old_Y + 1 ||
			    E2_X == Old_X && E2_Y == Old_Y - 1) {
				
				Vector3 spawnPosition = new Vector3();  
				
				spawnPosition.x = -25+(E2_Y-1)*1.5f;
				spawnPosition.y = 15-(E2_X-1)*1.5f;
				spawnPosition.z = -6;
				
				
				if (E2)
					Object.Instantiate(StaticEnemy, spawnPosition, Quaternion.identity); 
				Destroy (E2);
				
				
			}
			// Same for E3; every enemy in range is handled in this single click, since the tests
			// are separate ifs.
			if (E3_X == Old_X + 1 && E3_Y == Old_Y ||
			    E3_X == Old_X - 1 && E3_Y == Old_Y ||
			    E3_X == Old_X - 1 && E3_Y == Old_Y - 1 ||
			    E3_X == Old_X + 1 && E3_Y == Old_Y + 1 ||
			    E3_X == Old_X - 1 && E3_Y == Old_Y + 1 ||
			    E3_X == Old_X + 1 && E3_Y == Old_Y - 1 ||
			    E3_X == Old_X && E3_Y == Old_Y + 1 ||
			    E3_X == Old_X && E3_Y == Old_Y - 1) {
				
				Vector3 spawnPosition = new Vector3();  
				
				spawnPosition.x = -25+(E3_Y-1)*1.5f;
				spawnPosition.y = 15-(E3_X-1)*1.5f;
				spawnPosition.z = -6;
				
				
				if (E3)
					Object.Instantiate(StaticEnemy, spawnPosition, Quaternion.identity); 
				Destroy (E3);
				
				
			}
			if (E4_X == Old_X + 1 && E4_Y == Old_Y ||
			    E4_X == Old_X - 1 && E4_Y == Old_Y ||
			    E4_X == Old_X - 1 && E4_Y == Old_Y - 1 ||
			    E4_X == Old_X + 1 && E4_Y == Old_Y + 1 ||
			    E4_X == Old_X - 1 && E4_Y == Old_Y + 1 ||
			    E4_X == Old_X + 1 && E4_Y == Old_Y - 1 ||
			    E4_X == Old_X && E4_Y == Old_Y + 1 ||
			    E4_X == Old_X && E4_Y == Old_Y - 1) {
				
				Vector3 spawnPosition = new Vector3();  
				
				spawnPosition.x = -25+(E4_Y-1)*1.5f;
				spawnPosition.y = 15-(E4_X-1)*1.5f;
				spawnPosition.z = -6;
				
				
				if (E4)
					Object.Instantiate(StaticEnemy, spawnPosition, Quaternion.identity); 
				Destroy (E4);
				
				
			}
			if (E5_X == Old_X + 1 && E5_Y == Old_Y ||
			    E5_X == Old_X - 1 && E5_Y == Old_Y ||
			    E5_X == Old_X - 1 && E5_Y == Old_Y - 1 ||
			    E5_X == Old_X + 1 && E5_Y == Old_Y + 1 ||
			    E5_X == Old_X - 1 && E5_Y == Old_Y + 1 ||
			    E5_X == Old_X + 1 && E5_Y == Old_Y - 1 ||
			    E5_X == Old_X && E5_Y == Old_Y + 1 ||
			    E5_X == Old_X && E5_Y == Old_Y - 1) {
				
				Vector3 spawnPosition = new Vector3();  
				
				spawnPosition.x = -25+(E5_Y-1)*1.5f;
				spawnPosition.y = 15-(E5_X-1)*1.5f;
				spawnPosition.z = -6;
				
				
				if (E5)
					Object.Instantiate(StaticEnemy, spawnPosition, Quaternion.identity); 
				Destroy (E5);
				
				
			}
			// Same for E6, the first of the right-hand enemies.
			if (E6_X == Old_X + 1 && E6_Y == Old_Y ||
			    E6_X == Old_X - 1 && E6_Y == Old_Y ||
			    E6_X == Old_X - 1 && E6_Y == Old_Y - 1 ||
			    E6_X == Old_X + 1 && E6_Y == Old_Y + 1 ||
			    E6_X == Old_X - 1 && E6_Y == Old_Y + 1 ||
			    E6_X == Old_X + 1 && E6_Y == Old_Y - 1 ||
			    E6_X == Old_X && E6_Y == Old_Y + 1 ||
			    E6_X == Old_X && E6_Y == Old_Y - 1) {
				
				Vector3 spawnPosition = new Vector3();  
				
				spawnPosition.x = -25+(E6_Y-1)*1.5f;
				spawnPosition.y = 15-(E6_X-1)*1.5f;
				spawnPosition.z = -6;
				
				
				if (E6)
					Object.Instantiate(StaticEnemy, spawnPosition, Quaternion.identity); 
				Destroy (E6);
				
				
			}
			if (E7_X == Old_X + 1 && E7_Y == Old_Y ||
			    E7_X == Old_X - 1 && E7_Y == Old_Y ||
			    E7_X == Old_X - 1 && E7_Y == Old_Y - 1 ||
			    E7_X == Old_X + 1 && E7_Y == Old_Y + 1 ||
			    E7_X == Old_X - 1 && E7_Y == Old_Y + 1 ||
			    E7_X == Old_X + 1 && E7_Y == Old_Y - 1 ||
			    E7_X == Old_X && E7_Y == Old_Y + 1 ||
			    E7_X == Old_X && E7_Y == Old_Y - 1) {
				
				Vector3 spawnPosition = new Vector3();  
				
				spawnPosition.x = -25+(E7_Y-1)*1.5f;
				spawnPosition.y = 15-(E7_X-1)*1.5f;
				spawnPosition.z = -6;
				
				
				if (E7)
					Object.Instantiate(StaticEnemy, spawnPosition, Quaternion.identity); 
				Destroy (E7);
				
				
			}
			if (E8_X == Old_X + 1 && E8_Y == Old_Y ||
			    E8_X == Old_X - 1 && E8_Y == Old_Y ||
			    E8_X == Old_X - 1 && E8_Y == Old_Y - 1 ||
			    E8_X == Old_X + 1 && E8_Y == Old_Y + 1 ||
			    E8_X == Old_X - 1 && E8_Y == Old_Y + 1 ||
			    E8_X == Old_X + 1 && E8_Y == Old_Y - 1 ||
			    E8_X == Old_X && E8_Y == Old_Y + 1 ||
			    E8_X == Old_X && E8_Y == Old_Y - 1) {
				
				Vector3 spawnPosition = new Vector3();  
				
				spawnPosition.x = -25+(E8_Y-1)*1.5f;
				spawnPosition.y = 15-(E8_X-1)*1.5f;
				spawnPosition.z = -6;
				
				
				if (E8)
					Object.Instantiate(StaticEnemy, spawnPosition, Quaternion.identity); 
				Destroy (E8);
				
				
			}
			if (E9_X == Old_X + 1 && E9_Y == Old_Y ||
			    E9_X == Old_X - 1 && E9_Y == Old_Y ||
			    E9_X == Old_X - 1 && E9_Y == Old_Y - 1 ||
			    E9_X == Old_X + 1 && E9_Y == Old_Y + 1 ||
			    E9_X == Old_X - 1 && E9_Y == Old_Y + 1 ||
			    E9_X == Old_X + 1 && E9_Y == Old_Y - 1 ||
			    E9_X == Old_X && E9_Y == Old_Y + 1 ||
			    E9_X == Old_X && E9_Y == Old_Y - 1) {
				
				Vector3 spawnPosition = new Vector3();  
				
				spawnPosition.x = -25+(E9_Y-1)*1.5f;
				spawnPosition.y = 15-(E9_X-1)*1.5f;
				spawnPosition.z = -6;
				
				
				if (E9)
					Object.Instantiate(StaticEnemy, spawnPosition, Quaternion.identity); 
				Destroy (E9);
				
				
			}
			// Same for E10, the last enemy checked.
			if (E10_X == Old_X + 1 && E10_Y == Old_Y ||
			    E10_X == Old_X - 1 && E10_Y == Old_Y ||
			    E10_X == Old_X - 1 && E10_Y == Old_Y - 1 ||
			    E10_X == Old_X + 1 && E10_Y == Old_Y + 1 ||
			    E10_X == Old_X - 1 && E10_Y == Old_Y + 1 ||
			    E10_X == Old_X + 1 && E10_Y == Old_Y - 1 ||
			    E10_X == Old_X && E10_Y == Old_Y + 1 ||
			    E10_X == Old_X && E10_Y == Old_Y - 1) {
				
				Vector3 spawnPosition = new Vector3();  
				
				spawnPosition.x = -25+(E10_Y-1)*1.5f;
				spawnPosition.y = 15-(E10_X-1)*1.5f;
				spawnPosition.z = -6;
				
				
				if (E10)
					Object.Instantiate(StaticEnemy, spawnPosition, Quaternion.identity); 
				Destroy (E10);
				
				
			}
			

		}

			

		// The teleport icon is drawn in every state.
		GUI.DrawTexture (new Rect (sw / 18, sh / 2.6f, sw / 7, sh / 7), Teleport);
		
		// Spends a charge and jumps the player to a random cell with row and column each in 1-19.
		// Unlike a tap, it starts no enemy turn and runs no collision check.
		if (!isPause && !isgameOver &&!NumberOfEnemies5.PlayerHasWon && !Timer.isTimesUp) if (GUI.Button (new Rect (sw / 15, sh / 2.6f, sw / 10, sh / 7), "", GUIStyle.none) && teleport >= 1) {
			teleport--;
			// ChangePosition only changes the cell counters; the transform is set below.
			ChangePosition();

			// If the first draw lands on any enemy's counters, destroyed enemies included, one
			// more cell is drawn and used as drawn.
			if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y
			    || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y
			    || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y
			    || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y
			    || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y)
				ChangePosition();
			// Ordinary moves apply offsets, but this sets the position absolutely from the cell.
			// Example: cell 4,7 gives x = -25 + 6 * 1.5 = -16 and y = 15 - 3 * 1.5 = 10.5.
			Vector3 pos = transform.position;
			pos.x = -25 + (Old_Y - 1) * 1.5f;
				pos.y = 15-(Old_X-1)*1.5f;
			transform.position = pos;
		
		
		}

		
		
		
	}
	
	/// <summary>
	/// Trigger callback for anything the player touches. Pickups are recognised by tag, destroyed,
	/// play the PowerUp sound and raise a counter. An object has one tag, so at most one of these
	/// blocks matches per contact.
	/// </summary>
	void  OnTriggerEnter ( Collider colli  ){
		
		if (colli.gameObject.tag == "Superman") {
			audio.PlayOneShot (PowerUp);
			Destroy(colli.gameObject);
			// Update swaps to the Superman sprite on its next call. The state lasts until
			// CheckForCollisions spends it on an enemy.
			isSuperMan = true;
		}
		
		if(colli.gameObject.tag == "bomb")
		{
			audio.PlayOneShot (PowerUp);
			Destroy (colli.gameObject);
			bomb++;
			
		}
		
		if(colli.gameObject.tag == "life")
		{
			audio.PlayOneShot (PowerUp);
			Destroy (colli.gameObject);
			 life++;
			
		}
		if(colli.gameObject.tag == "teleport")
		{
			audio.PlayOneShot (PowerUp);
			Destroy (colli.gameObject);
			teleport++;
			
		}
		// A StaticEnemy contact does not consult isSuperMan.
		if(colli.gameObject.tag == "StaticEnemy")
		{
			// With spare lives the whole level restarts: LoadLevel reruns Start, which sets life,
			// teleport and bomb back to 1 and places the enemies afresh. On the last life the
			// player and the Superman sprite are removed and the game ends, with life left
			// unchanged.
			if (life > 1) {
			Application.LoadLevel (Application.loadedLevel);

			} else if (life == 1) {
				if (player_Object)
					Destroy (player_Object);
				if (Superman)
					Destroy (Superman);
				// Read by Update, OnGUI and WaitForEnemyTurn to stop taps, buttons and the pending
				// enemy turn.
				isgameOver = true;
			}
		}
		
	}
	
	/// <summary>
	/// Delays the enemy turn by half a second of scaled time, then runs it unless the game ended
	/// meanwhile. If it did, EnableTap stays false.
	/// </summary>
	IEnumerator WaitForEnemyTurn() {
		yield return new WaitForSeconds(0.5f);
		
		// Skipping MoveEnemy also skips its CheckForCollisions call.
		if (!isgameOver)
			MoveEnemy();
		
	}
	
	/// <summary>
	/// Compares the player's cell with every enemy that still exists. Without the Superman state a
	/// hit costs a life and relocates the player, or ends the game on the last life. With it, the
	/// enemy on the cell is destroyed. Later checks in the same call compare against the player's
	/// new cell.
	/// </summary>
	public  void CheckForCollisions(){
		
		
		// Normal state: each enemy is tested in turn from E1 to E10.
		if (isSuperMan == false) {
			// The object test skips enemies already destroyed, whose counters still follow the
			// player.
			if (E1 && E1_X == Old_X && E1_Y == Old_Y) {
			
				// With spare lives, one is lost and the player moves to a random cell: at most two
				// draws, as with the teleport button, then the position is set absolutely from the
				// cell.
				if (life > 1) {
					life--;
					ChangePosition ();
					if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y
					    || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y
					    || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y
					    || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y
					    || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y)
						ChangePosition ();
					Vector3 pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					pos.y = 15-(Old_X-1)*1.5f;
					transform.position = pos;
					
				} else if (life == 1) {
					// Last life: the count drops to 0, the player object is destroyed and OnGUI
					// shows the game over screen.
					life = 0;
					Destroy (player_Object);
					isgameOver = true;
				}
			}
			
			
			// Same rule for E2; Old_X and Old_Y may already have changed if E1 hit above.
			if (E2 && E2_X == Old_X && E2_Y == Old_Y) {
			
				if (life > 1) {
					
					life--;
					ChangePosition ();
					if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y
					    || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y
					    || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y
					    || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y
					    || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y)
						ChangePosition ();
					Vector3 pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					pos.y = 15-(Old_X-1)*1.5f;
					transform.position = pos;
					
					
				} else if (life == 1) {
					life = 0;
					Destroy (player_Object);
					isgameOver = true;
				}
			}
			
			
			// Same rule for E3.
			if (E3 && E3_X == Old_X && E3_Y == Old_Y) {
			
				if (life > 1) {
					
					life--;
					ChangePosition ();
					if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y
					    || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y
					    || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y
					    || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y
					    || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y)
						ChangePosition ();
					Vector3 pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					pos.y = 15-(Old_X-1)*1.5f;
					transform.position = pos;
					
					
				} else if (life == 1) {
					life = 0;
					Destroy (player_Object);
					isgameOver = true;
				}
			}
			
			
			if (E4 && E4_X == Old_X && E4_Y == Old_Y) {
			
				if (life > 1) {
					
					life--;
					ChangePosition ();
					if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y
					    || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y
					    || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y
					    || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y
					    || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y)
						ChangePosition ();
					Vector3 pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					pos.y = 15-(Old_X-1)*1.5f;
					transform.position = pos;
					
					
				} else if (life == 1) {
					life = 0;
					Destroy (player_Object);
					isgameOver = true;
				}
			}
			
			
			if (E5 && E5_X == Old_X && E5_Y == Old_Y) {
			
				if (life > 1) {
					
					life--;
					ChangePosition ();
					if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y
					    || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y
					    || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y
					    || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y
					    || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y)
						ChangePosition ();
					Vector3 pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					pos.y = 15-(Old_X-1)*1.5f;
					transform.position = pos;
					
					
				} else if (life == 1) {
					life = 0;
					Destroy (player_Object);
					isgameOver = true;
				}
			}
			
			
			// Same rule for E6.
			if (E6 && E6_X == Old_X && E6_Y == Old_Y) {
			
				if (life > 1) {
					
					life--;
					ChangePosition ();
					if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y
					    || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y
					    || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y
					    || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y
					    || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y)
						ChangePosition ();
					Vector3 pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					pos.y = 15-(Old_X-1)*1.5f;
					transform.position = pos;
					
					
				} else if (life == 1) {
					life = 0;
					Destroy (player_Object);
					isgameOver = true;
				}
			}
			
			
			if (E7 && E7_X == Old_X && E7_Y == Old_Y) {
			
				if (life > 1) {
					
					life--;
					ChangePosition ();
					if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y
					    || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y
					    || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y
					    || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y
					    || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y)
						ChangePosition ();
					Vector3 pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					pos.y = 15-(Old_X-1)*1.5f;
					transform.position = pos;
					
					
				} else if (life == 1) {
					life = 0;
					Destroy (player_Object);
					isgameOver = true;
				}
			}
			
			
			if (E8 && E8_X == Old_X && E8_Y == Old_Y) {
			
				if (life > 1) {
					
					life--;
					ChangePosition ();
					if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y
					    || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y
					    || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y
					    || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y
					    || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y)
						ChangePosition ();
					Vector3 pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					pos.y = 15-(Old_X-1)*1.5f;
					transform.position = pos;
					
					
				} else if (life == 1) {
					life = 0;
					Destroy (player_Object);
					isgameOver = true;
				}
			}
			
			
			if (E9 && E9_X == Old_X && E9_Y == Old_Y) {
			
				if (life > 1) {
					
					life--;
					ChangePosition ();
					if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y
					    || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y
					    || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y
					    || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y
					    || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y)
						ChangePosition ();
					Vector3 pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					pos.y = 15-(Old_X-1)*1.5f;
					transform.position = pos;
					
					
				} else if (life == 1) {
					life = 0;
					Destroy (player_Object);
					isgameOver = true;
				}
			}
			
			
			// Same rule for E10, the last enemy checked.
			if (E10 && E10_X == Old_X && E10_Y == Old_Y) {
			
				if (life > 1) {
					
					life--;
					ChangePosition ();
					if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y
					    || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y
					    || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y
					    || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y
					    || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y)
						ChangePosition ();
					Vector3 pos = transform.position;
					pos.x = -25 + (Old_Y - 1) * 1.5f;
					pos.y = 15-(Old_X-1)*1.5f;
					transform.position = pos;
					
					
				} else if (life == 1) {
					life = 0;
					Destroy (player_Object);
					isgameOver = true;
				}
			}
		}
		
		else if (isSuperMan == true) {
			// isSuperMan is tested only once, when this branch is chosen. If several enemies share
			// the player's cell, all of them are destroyed in this call even though the first
			// clears the flag.
			if (E1 && E1_X == Old_X && E1_Y == Old_Y)
			{	isSuperMan = false;
				Destroy (E1);}
			if (E2 && E2_X == Old_X && E2_Y == Old_Y) 
			{	isSuperMan = false;
				Destroy (E2);}
			if (E3 && E3_X == Old_X && E3_Y == Old_Y) 
			{	isSuperMan = false;
				Destroy (E3);}
			if (E4 && E4_X == Old_X && E4_Y == Old_Y) 
			{	isSuperMan = false;
				Destroy (E4);}
			if (E5 && E5_X == Old_X && E5_Y == Old_Y) 
			{	isSuperMan = false;
				Destroy (E5);}
			if (E6 && E6_X == Old_X && E6_Y == Old_Y) 
			{	isSuperMan = false;
				Destroy (E6);}
			if (E7 && E7_X == Old_X && E7_Y == Old_Y) 
			{	isSuperMan = false;
				Destroy (E7);}
			if (E8 && E8_X == Old_X && E8_Y == Old_Y) 
			{	isSuperMan = false;
				Destroy (E8);}
			if (E9 && E9_X == Old_X && E9_Y == Old_Y)
			{	isSuperMan = false;
				Destroy (E9);}
			if (E10 && E10_X == Old_X && E10_Y == Old_Y) 
			{	isSuperMan = false;
				Destroy (E10);}
			
		}
	}
	
	/// <summary>
	/// Draws a random cell for the player. Int Random.Range excludes 20, so row and column are each
	/// 1-19. The world position is not touched here; callers set it from Old_X and Old_Y
	/// afterwards.
	/// </summary>
	public void ChangePosition(){
		
		Old_X = Random.Range (1, 20);
		Old_Y = Random.Range (1, 20);
		
	}

	
}
