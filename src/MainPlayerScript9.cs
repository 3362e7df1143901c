/*
 * Moves the player across a tile grid. Start resets the shared game state (level stored in
 * PlayerPrefs, one life, one teleport, two bombs, tapping on) and scatters sixteen enemies, one in
 * each block of a four-by-four split of the board. Each frame, Update shows either the Superman
 * renderer or the normal player renderer. It turns an accepted click on a tile collider into a
 * target row and column. Whenever EnableMove is set, it steps the player one cell toward that
 * target and then starts WaitForEnemyTurn. Static flags such as EnableTap, EnableMove and
 * isgameOver are shared with other classes, and Timer and NumberOfEnemies9 are read here.
 */
using UnityEngine;

[System.Serializable]
public partial class MainPlayerScript9 : MonoBehaviour {
	
	string HitTile;
	/// <summary>
	/// Tens and ones digits of the tapped row (X) and column (Y), after the ASCII conversion in
	/// Update.
	/// </summary>
	int XTenth;
	int XOnce;
	int YTenth;
	int YOnce;
	/// <summary>
	/// Set by an accepted tap in Update and cleared at the start of the next move step; being
	/// public static, any class can set it to trigger another step.
	/// </summary>
	[System.NonSerialized]
	public static bool EnableMove;
	private bool isPause;

	/// <summary>
	/// Static, so every class reads and changes the same count; Start resets it to 1.
	/// </summary>
	[System.NonSerialized]
	public static int life;
	/// <summary>
	/// Gate for new taps: Update requires it true and sets it false on each accepted tap, and Start
	/// sets it back to true.
	/// </summary>
	[System.NonSerialized]
	public static bool EnableTap = true;
	private int teleport, bomb;
	
	/// <summary>
	/// Target row (X) and column (Y) in grid cells, parsed from the tapped tile's name.
	/// </summary>
	private float New_X = 1;
	private float New_Y = 1;
	/// <summary>
	/// Current grid cell of the player, starting at row 10, column 10; the move logic assumes the
	/// player's world position starts at that cell, since it only ever shifts it by whole cells
	/// from there.
	/// </summary>
	private float Old_X = 10;
	private float Old_Y = 10;
	
	/// <summary>
	/// Each enemy gets a grid row (_X) and column (_Y) in Start; the row sets world y and the
	/// column sets world x.
	/// </summary>
	public GameObject E1;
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
	public GameObject E15;
	float E15_X;
	float E15_Y;
	public GameObject E16;
	float E16_X;
	float E16_Y;
	
	// for static enemy //
	public GameObject StaticEnemy;
	//end for static enemy//
	
	//for pausing the game//
	float sw;
	float sh;
	/// <summary>
	/// Static and shared; Start clears it, and while it is true Update ignores mouse clicks.
	/// </summary>
	[System.NonSerialized]
	
	public static bool isgameOver;
	GUIStyle largeFont;
	//end for pausing the game//
	
	public GameObject player_Object;
	public GameObject Superman;
	public GameObject MainPlayerChild;
	[System.NonSerialized]
	public static int SuperMan;
	public Texture2D PauseBtn, Bomb, Teleport, PauseBg, resume, Quit, HomeButton, RetryButton;
	public GameObject gameOver;
	public AudioClip PlayerMoveAudio;
	public AudioClip PowerUp;
	
	/// <summary>
	/// Read every frame by Update: true shows Superman and hides MainPlayerChild, false does the
	/// reverse.
	/// </summary>
	public bool isSuperMan;
	public GUIStyle SmallFont;
	
	// Use this for initialization
	void Start () 
	{
		// Static fields keep their values when the scene reloads, so the shared state is reset
		// here before play starts.
		Timer.isTimesUp = false;
		PlayerPrefs.SetInt("Level",9);
		PlayerPrefs.SetInt("Level9",9);
		SmallFont.fontSize = 28;
		isgameOver = false;
		largeFont = new GUIStyle();
		largeFont.fontSize = 28;
		life=1;
		teleport = 1;
		bomb = 2;
		SuperMan=0;
		sw = Screen.width;
		sh = Screen.height;
		isPause = false;
		EnableTap = true;
		Vector3 pos;
		//for enemy
		E1_X = Random.Range(1,5);
		E1_Y = Random.Range(1,5);
		pos = E1.transform.position;
		// Cells are 1.5 units apart, with column 1 at x = -25 and row 1 at y = 15 and rows running
		// downward; for example, E1_Y = 3 gives x = -22 and E1_X = 2 gives y = 13.5.
		pos.x = -25+(E1_Y-1)*1.5f;
		E1.transform.position = pos;
		pos = E1.transform.position;
		pos.y = 15 - (E1_X-1)*1.5f;
		E1.transform.position = pos;
		E2_X = Random.Range(6,9);
		E2_Y = Random.Range(1,5);
		pos = E2.transform.position;
		pos.x = -25+(E2_Y-1)*1.5f;
		E2.transform.position = pos;
		pos = E2.transform.position;
		pos.y = 15 - (E2_X-1)*1.5f;
		E2.transform.position = pos;
		E3_X = Random.Range(11,15);
		E3_Y = Random.Range(1,5);
		pos = E3.transform.position;
		pos.x = -25+(E3_Y-1)*1.5f;
		E3.transform.position = pos;
		pos = E3.transform.position;
		pos.y = 15 - (E3_X-1)*1.5f;
		E3.transform.position = pos;
		E4_X = Random.Range(16,20);
		E4_Y = Random.Range(1,5);
		pos = E4.transform.position;
		pos.x = -25+(E4_Y-1)*1.5f;
		E4.transform.position = pos;
		pos = E4.transform.position;
		pos.y = 15 - (E4_X-1)*1.5f;
		E4.transform.position = pos;
		// From E5 on, the column band moves up once every four enemies while the row band cycles,
		// so the sixteen enemies cover every row band paired with every column band.
		E5_X = Random.Range(1,5);
		E5_Y = Random.Range(6,9);
		pos = E5.transform.position;
		pos.x = -25+(E5_Y-1)*1.5f;
		E5.transform.position = pos;
		pos = E5.transform.position;
		pos.y = 15 - (E5_X-1)*1.5f;
		E5.transform.position = pos;
		E6_X = Random.Range(6,9);
		E6_Y = Random.Range(6,9);
		pos = E6.transform.position;
		pos.x = -25+(E6_Y-1)*1.5f;
		E6.transform.position = pos;
		pos = E6.transform.position;
		pos.y = 15 - (E6_X-1)*1.5f;
		E6.transform.position = pos;
		E7_X = Random.Range(11,15);
		E7_Y = Random.Range(6,9);
		pos = E7.transform.position;
		pos.x = -25+(E7_Y-1)*1.5f;
		E7.transform.position = pos;
		pos = E7.transform.position;
		pos.y = 15 - (E7_X-1)*1.5f;
		E7.transform.position = pos;
		E8_X = Random.Range(16,20);
		E8_Y = Random.Range(6,9);
		pos = E8.transform.position;
		pos.x = -25+(E8_Y-1)*1.5f;
		E8.transform.position = pos;
		pos = E8.transform.position;
		pos.y = 15 - (E8_X-1)*1.5f;
		E8.transform.position = pos;
		E9_X = Random.Range(1,5);
		E9_Y = Random.Range(11,15);
		pos = E9.transform.position;
		pos.x = -25+(E9_Y-1)*1.5f;
		E9.transform.position = pos;
		pos = E9.transform.position;
		pos.y = 15 - (E9_X-1)*1.5f;
		E9.transform.position = pos;
		E10_X = Random.Range(6,9);
		E10_Y = Random.Range(11,15);
		pos = E10.transform.position;
		pos.x = -25+(E10_Y-1)*1.5f;
		E10.transform.position = pos;
		pos = E10.transform.position;
		pos.y = 15 - (E10_X-1)*1.5f;
		E10.transform.position = pos;
		E11_X = Random.Range(11,15);
		E11_Y = Random.Range(11,15);
		pos = E11.transform.position;
		pos.x = -25+(E11_Y-1)*1.5f;
		E11.transform.position = pos;
		pos = E11.transform.position;
		pos.y = 15 - (E11_X-1)*1.5f;
		E11.transform.position = pos;
		E12_X = Random.Range(16,20);
		E12_Y = Random.Range(11,15);
		pos = E12.transform.position;
		pos.x = -25+(E12_Y-1)*1.5f;
		E12.transform.position = pos;
		pos = E12.transform.position;
		pos.y = 15 - (E12_X-1)*1.5f;
		E12.transform.position = pos;
		E13_X = Random.Range(1,5);
		E13_Y = Random.Range(16,20);
		pos = E13.transform.position;
		pos.x = -25+(E13_Y-1)*1.5f;
		E13.transform.position = pos;
		pos = E13.transform.position;
		pos.y = 15 - (E13_X-1)*1.5f;
		E13.transform.position = pos;
		E14_X = Random.Range(6,9);
		E14_Y = Random.Range(16,20);
		pos = E14.transform.position;
		pos.x = -25+(E14_Y-1)*1.5f;
		E14.transform.position = pos;
		pos = E14.transform.position;
		pos.y = 15 - (E14_X-1)*1.5f;
		E14.transform.position = pos;
		E15_X = Random.Range(11,15);
		E15_Y = Random.Range(16,20);
		pos = E15.transform.position;
		pos.x = -25+(E15_Y-1)*1.5f;
		E15.transform.position = pos;
		pos = E15.transform.position;
		pos.y = 15 - (E15_X-1)*1.5f;
		E15.transform.position = pos;
		E16_X = Random.Range(16,20);
		E16_Y = Random.Range(16,20);
		pos = E16.transform.position;
		pos.x = -25+(E16_Y-1)*1.5f;
		E16.transform.position = pos;
		pos = E16.transform.position;
		pos.y = 15 - (E16_X-1)*1.5f;
		E16.transform.position = pos;
	}
	
	// Update is called once per frame
	void Update () 
	{	
		// Unity's object-to-bool check skips a toggle when that reference is unassigned or
		// destroyed.
		if(isSuperMan)
		{
		
			if(Superman)
			Superman.renderer.enabled=true;
			
			if(MainPlayerChild)
			MainPlayerChild.renderer.enabled=false;
		}
		
		
		if(!isSuperMan)
		{
		
			if(MainPlayerChild)
			MainPlayerChild.renderer.enabled=true;
		
			if(Superman)
			Superman.renderer.enabled=false;
		
		}
		
		// Clicks are read only while the game is not over; the movement step below still runs
		// whenever EnableMove is set.
		if(Input.GetMouseButtonDown(0) && !isgameOver)
		{
			// A ray of up to 1000 units must hit a collider whose name starts with any two
			// characters, two digits, any one character and two digits; the tap is also refused
			// while EnableTap is false, the game is paused, the timer has run out or
			// NumberOfEnemies9 reports a win.
			RaycastHit hit=new RaycastHit();
			//The script calculates the mouse ray when the player clicks the mouse button:
			Ray Mouseray = Camera.main.ScreenPointToRay (Input.mousePosition);	
			//calculates the ray collision:
			if(Physics.Raycast(Mouseray, out hit, 1000.0f) && System.Text.RegularExpressions.Regex.IsMatch(hit.collider.name, "^..[0-9]{2}.[0-9]{2}") && EnableTap==true && !isPause && !Timer.isTimesUp && !NumberOfEnemies9.PlayerHasWon)
			{
				audio.PlayOneShot(PlayerMoveAudio);
				// Blocks further taps, so a second click cannot change the target until EnableTap
				// is true again.
				EnableTap=false;
				HitTile = hit.collider.name;
				char []HitTileName = HitTile.ToCharArray();
				// The tile's collider name must have two-digit row digits at indices 2-3 and
				// column digits at indices 5-6. Subtracting 48 turns each ASCII digit into its
				// value, so "0" and "7" give row 7.
				XTenth = HitTileName[2];
				XOnce =  HitTileName[3];
				XTenth -= 48;
				XOnce  -= 48;
				New_X=(XTenth*10+XOnce*1);
				YTenth = HitTileName[5];
				YOnce = HitTileName[6];
				YTenth -= 48;
				YOnce -= 48;
				New_Y = (YTenth*10+YOnce*1);
				EnableMove = true;
				Debug.Log(EnableMove);
				
			}
		}	
		if(EnableMove)
		{
			// Cleared first, so each time the flag is set exactly one cell step runs.
			EnableMove = false;
			Vector3 pos;
			// A row difference moves world y by 1.5 and a column difference moves world x by 1.5,
			// diagonally when both differ. For example, Old 10,10 with target row 7, column 12
			// gives Old_X-New_X = 3 and Old_Y-New_Y = -2, so the down-right branch moves x +1.5
			// and y +1.5 and leaves Old at 9,11. If Old already equals New, no branch moves the
			// player.
			if(Old_X-New_X==0 && Old_Y-New_Y>0)
			{
				// Lerp clamps t to 1, so whenever the smoothed frame time exceeds 1/4000 s the
				// step is the full 1.5 units.
				float new_Down_X = Mathf.Lerp(transform.position.x,transform.position.x-1f*1.5f,4000*Time.smoothDeltaTime);
				pos = transform.position;
				pos.x = new_Down_X;
				transform.position=pos;
				// Keeps the cell counter matched to the 1.5-unit world move just made.
				Old_Y-=1;
			}
			else if(Old_X-New_X==0 && Old_Y-New_Y<0)
			{
				float new_Up_X = Mathf.Lerp(transform.position.x,transform.position.x+1f*1.5f,4000*Time.smoothDeltaTime);
				pos = transform.position;
				pos.x = new_Up_X;
				transform.position=pos;
				Old_Y+=1;
			}
			else if(Old_X-New_X>0 && Old_Y-New_Y==0)
			{
				float new_Right_Y = Mathf.Lerp(transform.position.y,transform.position.y+1f*1.5f,4000*Time.smoothDeltaTime);
				pos = transform.position;
				pos.y = new_Right_Y;
				transform.position=pos;
				Old_X-=1;
			}
			else if(Old_X-New_X<0 && Old_Y-New_Y==0)
			{
				float new_Left_Y = Mathf.Lerp(transform.position.y,transform.position.y-1f*1.5f,4000*Time.smoothDeltaTime);
				pos = transform.position;
				pos.y = new_Left_Y;
				transform.position=pos;
				Old_X+=1;
			}
			else if(Old_X-New_X<0 && Old_Y-New_Y<0)
			{
				// Row and column both below target, so x grows (higher column) and y shrinks
				// (lower row).
				float new_DownLeft_x = Mathf.Lerp(transform.position.x,transform.position.x+1f*1.5f,4000*Time.smoothDeltaTime);
				pos = transform.position;
				pos.x = new_DownLeft_x;
				transform.position=pos;
				float new_DownLeft_y = Mathf.Lerp(transform.position.y,transform.position.y-1f*1.5f,4000*Time.smoothDeltaTime);
				pos = transform.position;
				pos.y = new_DownLeft_y;
				transform.position=pos;
				Old_X+=1;
				Old_Y+=1;
			}
			else if(Old_X-New_X<0 && Old_Y-New_Y>0)
			{
				float new_UpLeft_x = Mathf.Lerp(transform.position.x,transform.position.x-1f*1.5f,4000*Time.smoothDeltaTime);
				pos = transform.position;
				pos.x = new_UpLeft_x;
				transform.position=pos;
				float new_UpLeft_y = Mathf.Lerp(transform.position.y,transform.position.y-1f*1.5f,4000*Time.smoothDeltaTime);
				pos = transform.position;
				pos.y = new_UpLeft_y;
				transform.position=pos;
				Old_X+=1;
				Old_Y-=1;
			}	
			else if(Old_X-New_X>0 && Old_Y-New_Y<0)
			{
				float new_DownRight_x = Mathf.Lerp(transform.position.x,transform.position.x+1f*1.5f,4000*Time.smoothDeltaTime);
				pos = transform.position;
				pos.x = new_DownRight_x;
				transform.position=pos;
				float new_DownRight_y = Mathf.Lerp(transform.position.y,transform.position.y+1f*1.5f,4000*Time.smoothDeltaTime);
				pos = transform.position;
				pos.y = new_DownRight_y;
				transform.position=pos;
				Old_X-=1;
				Old_Y+=1;
			}
			else if(Old_X-New_X>0 && Old_Y-New_Y>0)
			{
				float new_UpRight_x = Mathf.Lerp(transform.position.x,transform.position.x-1f*1.5f,4000*Time.smoothDeltaTime);
				pos = transform.position;
				pos.x = new_UpRight_x;
				transform.position=pos;
				float new_UpRight_y = Mathf.Lerp(transform.position.y,transform.position.y+1f*1.5f,4000*Time.smoothDeltaTime);
				pos = transform.position;
				pos.y = new_UpRight_y;
				transform.position=pos;
				Old_X-=1;
				Old_Y-=1;
			}
			// Starts even when the player is already on the target cell; EnableTap is not reset in
			// this method.
			StartCoroutine(WaitForEnemyTurn());
		}
	}
}
