/*
 * Runs one level of a turn-based grid chase: a tap picks a tile, the player object steps one cell
 * toward it, and half a second later each of the eleven objects E1 to E11 steps one cell toward
 * the player. Grid cells are float row and column pairs, Old_X and Old_Y for the player and E1_X,
 * E1_Y and so on for the others, turned into world positions with x = -25 + (column - 1) * 1.5 and
 * y = 15 - (row - 1) * 1.5, so a cell and its transform must always be changed together. Update
 * parses the tap, moves the player and starts WaitForEnemyTurn, which calls MoveEnemy, which
 * re-enables tapping and ends in CheckForCollisions, so only one turn is in flight at a time.
 * OnGUI draws the counters and the pause, game-over, bomb and teleport buttons, and OnTriggerEnter
 * handles tagged pickups and contact with spawned StaticEnemy copies. Several flags and counters
 * are public static, so they outlive a scene reload and Start resets them.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MainPlayerScript6 : MonoBehaviour {
	/// <summary>
	/// Name of the last accepted tile collider; only its characters at indices 2, 3, 5 and 6 are
	/// read.
	/// </summary>
	string HitTile;
	
	/// <summary>
	/// Scratch digits for parsing the tile name: tens and ones of the row (X) and of the column
	/// (Y).
	/// </summary>
	int XTenth;
	int XOnce;
	int YTenth;
	int YOnce;
    /// <summary>
    /// Cleared when a tap is accepted and set again only at the end of MoveEnemy, so further taps
    /// are ignored until E1 to E11 have moved; it stays false after game over, because MoveEnemy is
    /// then skipped.
    /// </summary>
    public static bool EnableTap = true;
	
	/// <summary>
	/// Set by an accepted tap and consumed later in the same Update call, so each accepted tap
	/// moves the player exactly one cell.
	/// </summary>
	public static bool EnableMove;
	
	/// <summary>
	/// Set by the pause button together with Time.timeScale = 0; while true, taps and the bomb and
	/// teleport buttons are ignored.
	/// </summary>
	bool isPause;
	
	/// <summary>
	/// Lives left. Start sets it to 1, life pickups add to it, and a grid hit in CheckForCollisions
	/// or a StaticEnemy contact either costs one life or, at 1, ends the game.
	/// </summary>
	public static int life;
	/// <summary>
	/// Charges for the teleport and bomb buttons; each use subtracts one and each matching pickup
	/// adds one.
	/// </summary>
	int teleport;
	int bomb;
	
	/// <summary>
	/// Player cell (Old_X row, Old_Y column) and tapped target cell (New_X, New_Y). The player
	/// starts at row 10, column 10; the first tap overwrites New_X and New_Y before they are read.
	/// </summary>
	float New_X = 1, New_Y = 1, Old_X = 10, Old_Y = 10;
	
	/// <summary>
	/// E1 to E11 each pair a GameObject with a float grid cell. The cell drives collisions and
	/// bombs and the transform is moved to match it; MoveEnemy keeps updating the cell after the
	/// object is destroyed, because only its transform updates check that the object exists.
	/// </summary>
	public GameObject E1;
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
	
	public GameObject E8;
	float E8_X, E8_Y;	
	
	public GameObject E9;
	float E9_X, E9_Y;	
	
	public GameObject E10;
	float E10_X, E10_Y;	
	
	public GameObject E11;
	float E11_X, E11_Y;	
	
	/// <summary>
	/// Prefab instantiated where a bomb removes one of E1 to E11; touching an instance is handled
	/// in OnTriggerEnter.
	/// </summary>
	public GameObject StaticEnemy;
	
	/// <summary>
	/// Screen size read once in Start; every OnGUI rectangle except the game-over ones is a
	/// fraction of these values.
	/// </summary>
	float sw, sh;
	
	/// <summary>
	/// Set when the last life is lost; it blocks taps, skips MoveEnemy, hides the pause button,
	/// disables bomb and teleport, and shows the game-over screen.
	/// </summary>
	public static bool isgameOver;
	private GUIStyle largeFont;
	
	public GameObject player_Object;
	/// <summary>
	/// Update shows exactly one of these two renderers, chosen by isSuperMan.
	/// </summary>
	public GameObject Superman;
	public GameObject MainPlayerChild;
	
	public static int SuperMan;
	
	/// <summary>
	/// Textures are drawn under invisible GUI buttons with GUIStyle.none; the click rectangles are
	/// computed separately from the drawn ones.
	/// </summary>
	public Texture2D PauseBtn;
	public Texture2D Bomb;
	public Texture2D Teleport;
	public Texture2D resume;
	public Texture2D Quit;
	public Texture2D HomeButton;
	public Texture2D RetryButton;
	
	public GameObject gameOver;
	
	public AudioClip PlayerMoveAudio;
	public AudioClip PowerUp;
	
    /// <summary>
    /// While true, an E object that lands on the player's cell is destroyed instead of costing a
    /// life, and the flag is cleared; a Superman-tagged trigger sets it.
    /// </summary>
    public bool isSuperMan;
    public GUIStyle SmallFont;

 
/// <summary>
/// Resets per-level state. The static fields must be set here, because static values survive
/// Application.LoadLevel, which the retry button and the StaticEnemy contact use to restart the
/// level.
/// </summary>
void Start (){ 
		
		// Clears the shared timeout flag; the game-over screen sets it to true, which also closes
		// the tap and button gates.
		Timer.isTimesUp = false;

        // Records level 6 in PlayerPrefs under both keys.
        PlayerPrefs.SetInt("Level", 6);
        PlayerPrefs.SetInt("Level6", 6);
        
        // Overrides whatever font size the inspector gave the public style.
        SmallFont.fontSize = 28;
		
		isgameOver = false;
		
		largeFont = new GUIStyle();
		largeFont.fontSize = 28; 
		
		// Because life starts at 1, the first hit ends the game unless a life pickup has raised it
		// first.
		life = 1; teleport = 1; bomb = 2;
		
		SuperMan = 0;
		
		sw = Screen.width; sh = Screen.height;
		
		// Only the flag is reset here; Time.timeScale is left to the resume and quit buttons.
		isPause = false;
		
		// Needed on a reload, because a restart in the middle of a turn can leave the static flag
		// false.
		EnableTap = true;	
    	// Random.Range with int arguments excludes the upper bound, so E1's row is 1 or 2 and its
    	// column 1 to 8. E1 to E6 get rows 1–2, 4–5, 7–8, 10–11, 13–15 and 17–19 in columns 1–8,
    	// so their bands never overlap, and neither group uses column 10, where the player starts.
    	E1_X = Random.Range(1,3);
		E1_Y = Random.Range(1,9 );
		
		// Grid to world: the column drives x and the row drives y, with row 1 at the top. For row
		// 2, column 5: x = -25 + 4 * 1.5 = -19 and y = 15 - 1 * 1.5 = 13.5. Only x and y are set;
		// z keeps its scene value.
		SetPositionX(E1.transform, -25 + (E1_Y - 1) * 1.5f);
		SetPositionY(E1.transform, 15 - (E1_X - 1) * 1.5f);		
		
    	E2_X = Random.Range(4,6);
		E2_Y = Random.Range(1,9 );
		
		SetPositionX(E2.transform, -25 + (E2_Y - 1) * 1.5f);
		SetPositionY(E2.transform, 15 - (E2_X - 1) * 1.5f);		
		
    	E3_X = Random.Range(7,9);
		E3_Y = Random.Range(1,9 );
		
		SetPositionX(E3.transform, -25 + (E3_Y - 1) * 1.5f);
		SetPositionY(E3.transform, 15 - (E3_X - 1) * 1.5f);		
		
    	E4_X = Random.Range(10,12);
		E4_Y = Random.Range(1,9 );
		
		SetPositionX(E4.transform, -25 + (E4_Y - 1) * 1.5f);
		SetPositionY(E4.transform, 15 - (E4_X - 1) * 1.5f);		
		
    	E5_X = Random.Range(13,16);
		E5_Y = Random.Range(1,9 );
		
		SetPositionX(E5.transform, -25 + (E5_Y - 1) * 1.5f);
		SetPositionY(E5.transform, 15 - (E5_X - 1) * 1.5f);		
		
    	E6_X = Random.Range(17,20);
		E6_Y = Random.Range(1,9 );
		
		SetPositionX(E6.transform, -25 + (E6_Y - 1) * 1.5f);
		SetPositionY(E6.transform, 15 - (E6_X - 1) * 1.5f);		
		
    	// E7 to E11 sit in columns 11–19 with rows 1–3, 5–7, 9–11, 13–15 and 17–19. These bands do
    	// not overlap and the two groups share no column, so no two objects can start on the same
    	// cell.
    	E7_X = Random.Range(1,4);
		E7_Y = Random.Range(11,20);
		
		SetPositionX(E7.transform, -25 + (E7_Y - 1) * 1.5f);
		SetPositionY(E7.transform, 15 - (E7_X - 1) * 1.5f);		
		
    	E8_X = Random.Range(5,8);
		E8_Y = Random.Range(11,20);
		
		SetPositionX(E8.transform, -25 + (E8_Y - 1) * 1.5f);
		SetPositionY(E8.transform, 15 - (E8_X - 1) * 1.5f);		
		
    	E9_X = Random.Range(9,12);
		E9_Y = Random.Range(11,20);
		
		SetPositionX(E9.transform, -25 + (E9_Y - 1) * 1.5f);
		SetPositionY(E9.transform, 15 - (E9_X - 1) * 1.5f);		
		
    	E10_X = Random.Range(13,16);
		E10_Y = Random.Range(11,20);
		
		SetPositionX(E10.transform, -25 + (E10_Y - 1) * 1.5f);
		SetPositionY(E10.transform, 15 - (E10_X - 1) * 1.5f);		
		
    	E11_X = Random.Range(17,20);
		E11_Y = Random.Range(11,20);
		
		SetPositionX(E11.transform, -25 + (E11_Y - 1) * 1.5f);
		SetPositionY(E11.transform, 15 - (E11_X - 1) * 1.5f);		
	}
	
	/// <summary>
	/// Transform.position returns a copy, so the component is changed on a local Vector3 and
	/// written back; assigning target.position.x directly does not compile in C#.
	/// </summary>
	void SetPositionX(Transform target, float x){
		Vector3 position = target.position;
		position.x = x;
		target.position = position;
	}
	
	void SetPositionY(Transform target, float y){
		Vector3 position = target.position;
		position.y = y;
		target.position = position;
	}
	
	/// <summary>
	/// Each frame this syncs the visible model with isSuperMan, accepts at most one tap, and after
	/// an accepted tap moves the player one cell and schedules the turn of E1 to E11.
	/// </summary>
	void Update (){
		
		// Both checks run every frame, so the normal model returns as soon as CheckForCollisions
		// clears isSuperMan. Unity's null test skips a missing object.
		if(isSuperMan)
		{
			if(Superman) Superman.renderer.enabled = true;
			if(MainPlayerChild) MainPlayerChild.renderer.enabled = false;
		}
		
		if(!isSuperMan)
		{
			if(MainPlayerChild) MainPlayerChild.renderer.enabled = true;
			if(Superman) Superman.renderer.enabled = false;
		}
		
		// The click is only acted on if it hits a collider within 1000 units whose name is a tile
		// name.
		if(Input.GetMouseButtonDown(0) && !isgameOver){
	        RaycastHit hit = new RaycastHit();
	        Ray ray =Camera.main.ScreenPointToRay(Input.mousePosition);
	              
	            // The pattern needs any two characters, two digits, any character and two more
	            // digits at the start of the name, which makes the fixed indices below safe. A
	            // name such as ab07_12 gives row 7, column 12.
	            if (Physics.Raycast(ray,out hit, 1000) && System.Text.RegularExpressions.Regex.IsMatch(hit.collider.name, "^..[0-9]{2}.[0-9]{2}")){
		            // Every gate must pass: no turn pending, not paused, time not up and
		            // NumberOfEnemies6.PlayerHasWon false. A tap that fails here is dropped, not
		            // queued.
		            if(EnableTap == true && !isPause && !Timer.isTimesUp && !NumberOfEnemies6.PlayerHasWon){
		            	
		            	this.audio.PlayOneShot(PlayerMoveAudio);
		            	
		            	// Locks input until MoveEnemy finishes, half a second or more later.
		            	EnableTap = false;
		            	
		            	HitTile = (hit.collider.name);	
		            	// Indices 2 and 3 of the tile name hold the
		            	// two row digits and indices 5 and 6 the two column digits. Subtracting 48
		            	// turns an ASCII digit into its value, so the characters '0' and '7' give
		            	// 0 * 10 + 7 = 7.
		            	char[] charArray = HitTile.ToCharArray();
			   		 	XTenth = System.Convert.ToInt16(charArray[2]);
						XOnce = System.Convert.ToInt16(charArray[3]);
						XTenth = XTenth - 48;						
						XOnce = XOnce - 48;
						New_X = (XTenth * 10) + (XOnce * 1);
	
	
						YTenth = System.Convert.ToInt16(charArray[5]);
						YOnce = System.Convert.ToInt16(charArray[6]);
						YTenth = YTenth - 48;						
						YOnce = YOnce - 48;
						New_Y = (YTenth * 10) + (YOnce * 1);
						
						
						EnableMove = true;
						Debug.Log(EnableMove);
						
		            }
				}
	            
	    }
		
		
		// The request is consumed in the frame that set it. One of eight branches picks the step
		// from the signs of Old - New: a row difference moves y, a column difference moves x, and
		// both together move diagonally. For example, at row 10, column 10, tapping row 7, column
		// 12 gives 3 > 0 and -2 < 0, so the player moves to row 9, column 11, one cell however far
		// away the target is.
		if(EnableMove == true){
		EnableMove = false;
			
			if(Old_X - New_X == 0 && Old_Y - New_Y > 0){
				// Mathf.Lerp clamps t to 0..1, and 4000 * smoothDeltaTime reaches 1 once a frame
				// lasts 0.25 ms or more (at 60 fps t is about 67). In practice this is an instant
				// 1.5-unit jump of exactly one cell.
				SetPositionX(transform, Mathf.Lerp(transform.position.x, transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				// A lower column means a smaller x, which keeps the stored cell and the transform
				// in step.
				Old_Y = Old_Y - 1;			
			 }
			 
			 else if(Old_X - New_X == 0 && Old_Y - New_Y < 0){
				SetPositionX(transform, Mathf.Lerp(transform.position.x, transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));		
				Old_Y = Old_Y + 1;			
			 } 
			 
			 else if(Old_X - New_X > 0 && Old_Y - New_Y == 0){
				// Moving to a smaller row raises y, because row 1 is at the top.
				SetPositionY(transform, Mathf.Lerp(transform.position.y, transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
				Old_X = Old_X - 1;			
			 } 
			 
			 else if(Old_X - New_X < 0 && Old_Y - New_Y == 0){
				SetPositionY(transform, Mathf.Lerp(transform.position.y, transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
				Old_X = Old_X + 1;			
			 }	 		
			
			else if(Old_X - New_X < 0 && Old_Y - New_Y < 0){
				// A diagonal moves x and y by 1.5 each, and both grid values change by one to
				// match.
				SetPositionX(transform, Mathf.Lerp(transform.position.x, transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				SetPositionY(transform, Mathf.Lerp(transform.position.y, transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
				Old_X = Old_X + 1;			
				Old_Y = Old_Y + 1;			
			 }	 
			 
			 else if(Old_X - New_X < 0 && Old_Y - New_Y > 0){
				SetPositionX(transform, Mathf.Lerp(transform.position.x, transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				SetPositionY(transform, Mathf.Lerp(transform.position.y, transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
				Old_X = Old_X + 1;			
				Old_Y = Old_Y - 1;			
			 }	 		
			
			else if(Old_X - New_X > 0 && Old_Y - New_Y < 0){
				SetPositionX(transform, Mathf.Lerp(transform.position.x, transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				SetPositionY(transform, Mathf.Lerp(transform.position.y, transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
				Old_X = Old_X - 1;			
				Old_Y = Old_Y + 1;			
			 }	 		
			
			else if(Old_X - New_X > 0 && Old_Y - New_Y > 0){
				SetPositionX(transform, Mathf.Lerp(transform.position.x, transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				SetPositionY(transform, Mathf.Lerp(transform.position.y, transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
				Old_X = Old_X - 1;			
				Old_Y = Old_Y - 1;			
			 }	 
		
            // This runs even when the tapped cell is the player's own and no branch matched, so
            // tapping in place still passes the turn.
            StartCoroutine(WaitForEnemyTurn());  
        
		}
			
	}
	
	/// <summary>
	/// Steps each of E1 to E11 one cell toward the player's cell, with the same eight sign cases as
	/// the player's move but using Old - E. It then re-enables tapping and runs CheckForCollisions.
	/// Objects are processed in order and never test each other, so two of them can end up on one
	/// cell; an object already on the player's cell matches no branch and stays where it is.
	/// </summary>
	public void MoveEnemy(){
		
			    // If the player is in the same row with a larger column, the object moves right.
			    // E1 at row 2, column 5 with the player at row 2, column 9 goes to column 6, and
			    // its x grows by 1.5.
			    if(Old_X - E1_X == 0 && Old_Y - E1_Y > 0){
			    	// The if(E1) guard skips the transform once E1 is destroyed or unassigned, but
			    	// the grid cell below is still updated.
			    	if(E1) SetPositionX(E1.transform, Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E1_Y = E1_Y + 1;			
			 }
			 
			 else if(Old_X - E1_X == 0 && Old_Y - E1_Y < 0){
			 	if(E1) SetPositionX(E1.transform, Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E1_Y = E1_Y - 1;			
			 } 
			 
			 else if(Old_X - E1_X > 0 && Old_Y - E1_Y == 0){
			 	// If the player has a larger row, the object's row goes up by one and its y drops
			 	// by 1.5.
			 	if(E1) SetPositionY(E1.transform, Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E1_X = E1_X + 1;			
			 } 
			 
			 else if(Old_X - E1_X < 0 && Old_Y - E1_Y == 0){
			 	if(E1) SetPositionY(E1.transform, Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E1_X = E1_X - 1;			
			 }	 		
			
			else if(Old_X - E1_X < 0 && Old_Y - E1_Y < 0){
				// If the player is up and to the left, both grid values drop by one: x changes by
				// -1.5 and y by +1.5.
				if(E1) SetPositionX(E1.transform, Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if(E1) SetPositionY(E1.transform, Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E1_X = E1_X - 1;			
			         E1_Y = E1_Y - 1;			
			 }	 
			 
			 else if(Old_X - E1_X < 0 && Old_Y - E1_Y > 0){
			 	if(E1) SetPositionX(E1.transform, Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if(E1) SetPositionY(E1.transform, Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E1_X = E1_X - 1;			
			         E1_Y = E1_Y + 1;			
			 }	 		
			
			else if(Old_X - E1_X > 0 && Old_Y - E1_Y < 0){
				if(E1) SetPositionX(E1.transform, Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if(E1) SetPositionY(E1.transform, Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E1_X = E1_X + 1;			
			         E1_Y = E1_Y - 1;			
			 }	 		
			
			else if(Old_X - E1_X > 0 && Old_Y - E1_Y > 0){
				if(E1) SetPositionX(E1.transform, Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if(E1) SetPositionY(E1.transform, Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E1_X = E1_X + 1;			
			         E1_Y = E1_Y + 1;			
			 }
		
			// The blocks for E2 to E11 repeat E1's with only the names changed, so a change to the
			// step rules must be made in all eleven, and in Update's player move to keep the two
			// consistent.
			if(Old_X - E2_X == 0 && Old_Y - E2_Y > 0){
                if (E2) SetPositionX(E2.transform, Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E2_Y = E2_Y + 1;			
			 }
			 
			 else if(Old_X - E2_X == 0 && Old_Y - E2_Y < 0){
                if (E2) SetPositionX(E2.transform, Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E2_Y = E2_Y - 1;			
			 } 
			 
			 else if(Old_X - E2_X > 0 && Old_Y - E2_Y == 0){
                if (E2) SetPositionY(E2.transform, Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E2_X = E2_X + 1;			
			 } 
			 
			 else if(Old_X - E2_X < 0 && Old_Y - E2_Y == 0){
                if (E2) SetPositionY(E2.transform, Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E2_X = E2_X - 1;			
			 }	 		
			
			else if(Old_X - E2_X < 0 && Old_Y - E2_Y < 0){
                if (E2) SetPositionX(E2.transform, Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
                if (E2) SetPositionY(E2.transform, Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E2_X = E2_X - 1;			
			         E2_Y = E2_Y - 1;			
			 }	 
			 
			 else if(Old_X - E2_X < 0 && Old_Y - E2_Y > 0){
                if (E2) SetPositionX(E2.transform, Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
                if (E2) SetPositionY(E2.transform, Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E2_X = E2_X - 1;			
			         E2_Y = E2_Y + 1;			
			 }	 		
			
			else if(Old_X - E2_X > 0 && Old_Y - E2_Y < 0){
                if (E2) SetPositionX(E2.transform, Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
                if (E2) SetPositionY(E2.transform, Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E2_X = E2_X + 1;			
			         E2_Y = E2_Y - 1;			
			 }	 		
			
			else if(Old_X - E2_X > 0 && Old_Y - E2_Y > 0){
                if (E2) SetPositionX(E2.transform, Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
                if (E2) SetPositionY(E2.transform, Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E2_X = E2_X + 1;			
			         E2_Y = E2_Y + 1;			
			 }
		
		if(Old_X - E3_X == 0 && Old_Y - E3_Y > 0){
                if (E3) SetPositionX(E3.transform, Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E3_Y = E3_Y + 1;			
			 }
			 
			 else if(Old_X - E3_X == 0 && Old_Y - E3_Y < 0){
                if (E3) SetPositionX(E3.transform, Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E3_Y = E3_Y - 1;			
			 } 
			 
			 else if(Old_X - E3_X > 0 && Old_Y - E3_Y == 0){
                if (E3) SetPositionY(E3.transform, Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E3_X = E3_X + 1;			
			 } 
			 
			 else if(Old_X - E3_X < 0 && Old_Y - E3_Y == 0){
                if (E3) SetPositionY(E3.transform, Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E3_X = E3_X - 1;			
			 }	 		
			
			else if(Old_X - E3_X < 0 && Old_Y - E3_Y < 0){
                if (E3) SetPositionX(E3.transform, Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			    if (E3) SetPositionY(E3.transform, Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E3_X = E3_X - 1;			
			         E3_Y = E3_Y - 1;			
			 }	 
			 
			 else if(Old_X - E3_X < 0 && Old_Y - E3_Y > 0){
                if (E3) SetPositionX(E3.transform, Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			    if (E3) SetPositionY(E3.transform, Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E3_X = E3_X - 1;			
			         E3_Y = E3_Y + 1;			
			 }	 		
			
			else if(Old_X - E3_X > 0 && Old_Y - E3_Y < 0){
                if (E3) SetPositionX(E3.transform, Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			    if (E3) SetPositionY(E3.transform, Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E3_X = E3_X + 1;			
			         E3_Y = E3_Y - 1;			
			 }	 		
			
			else if(Old_X - E3_X > 0 && Old_Y - E3_Y > 0){
                if (E3) SetPositionX(E3.transform, Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			    if (E3) SetPositionY(E3.transform, Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E3_X = E3_X + 1;			
			         E3_Y = E3_Y + 1;			
			 }
		
		if(Old_X - E4_X == 0 && Old_Y - E4_Y > 0){
                if (E4) SetPositionX(E4.transform, Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E4_Y = E4_Y + 1;			
			 }
			 
			 else if(Old_X - E4_X == 0 && Old_Y - E4_Y < 0){
                if (E4) SetPositionX(E4.transform, Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E4_Y = E4_Y - 1;			
			 } 
			 
			 else if(Old_X - E4_X > 0 && Old_Y - E4_Y == 0){
                if (E4) SetPositionY(E4.transform, Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E4_X = E4_X + 1;			
			 } 
			 
			 else if(Old_X - E4_X < 0 && Old_Y - E4_Y == 0){
                if (E4) SetPositionY(E4.transform, Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E4_X = E4_X - 1;			
			 }	 		
			
			else if(Old_X - E4_X < 0 && Old_Y - E4_Y < 0){
                if (E4) SetPositionX(E4.transform, Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			    if (E4) SetPositionY(E4.transform, Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E4_X = E4_X - 1;			
			         E4_Y = E4_Y - 1;			
			 }	 
			 
			 else if(Old_X - E4_X < 0 && Old_Y - E4_Y > 0){
                if (E4) SetPositionX(E4.transform, Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			    if (E4) SetPositionY(E4.transform, Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E4_X = E4_X - 1;			
			         E4_Y = E4_Y + 1;			
			 }	 		
			
			else if(Old_X - E4_X > 0 && Old_Y - E4_Y < 0){
			 	if (E4) SetPositionX(E4.transform, Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			 	if (E4) SetPositionY(E4.transform, Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E4_X = E4_X + 1;			
			         E4_Y = E4_Y - 1;			
			 }	 		
			
			else if(Old_X - E4_X > 0 && Old_Y - E4_Y > 0){
			 	if (E4) SetPositionX(E4.transform, Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			 	if (E4) SetPositionY(E4.transform, Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E4_X = E4_X + 1;			
			         E4_Y = E4_Y + 1;			
			 }
		
		if(Old_X - E5_X == 0 && Old_Y - E5_Y > 0){
			 	if (E5) SetPositionX(E5.transform, Mathf.Lerp(E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E5_Y = E5_Y + 1;			
			 }
			 
			 else if(Old_X - E5_X == 0 && Old_Y - E5_Y < 0){
			 	if (E5) SetPositionX(E5.transform, Mathf.Lerp(E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E5_Y = E5_Y - 1;			
			 } 
			 
			 else if(Old_X - E5_X > 0 && Old_Y - E5_Y == 0){
			 	if (E5) SetPositionY(E5.transform, Mathf.Lerp(E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E5_X = E5_X + 1;			
			 } 
			 
			 else if(Old_X - E5_X < 0 && Old_Y - E5_Y == 0){
			 	if (E5) SetPositionY(E5.transform, Mathf.Lerp(E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E5_X = E5_X - 1;			
			 }	 		
			
			else if(Old_X - E5_X < 0 && Old_Y - E5_Y < 0){
			 	if (E5) SetPositionX(E5.transform, Mathf.Lerp(E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			 	if (E5) SetPositionY(E5.transform, Mathf.Lerp(E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E5_X = E5_X - 1;			
			         E5_Y = E5_Y - 1;			
			 }	 
			 
			 else if(Old_X - E5_X < 0 && Old_Y - E5_Y > 0){
			 	if (E5) SetPositionX(E5.transform, Mathf.Lerp(E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			 	if (E5) SetPositionY(E5.transform, Mathf.Lerp(E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E5_X = E5_X - 1;			
			         E5_Y = E5_Y + 1;			
			 }	 		
			
			else if(Old_X - E5_X > 0 && Old_Y - E5_Y < 0){
			 	if (E5) SetPositionX(E5.transform, Mathf.Lerp(E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			 	if (E5) SetPositionY(E5.transform, Mathf.Lerp(E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E5_X = E5_X + 1;			
			         E5_Y = E5_Y - 1;			
			 }	 		
			
			else if(Old_X - E5_X > 0 && Old_Y - E5_Y > 0){
			 	if (E5) SetPositionX(E5.transform, Mathf.Lerp(E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			 	if (E5) SetPositionY(E5.transform, Mathf.Lerp(E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E5_X = E5_X + 1;			
			         E5_Y = E5_Y + 1;			
			 }
		
		if(Old_X - E6_X == 0 && Old_Y - E6_Y > 0){
			 	if (E6) SetPositionX(E6.transform, Mathf.Lerp(E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E6_Y = E6_Y + 1;			
			 }
			 
			 else if(Old_X - E6_X == 0 && Old_Y - E6_Y < 0){
			 	if (E6) SetPositionX(E6.transform, Mathf.Lerp(E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E6_Y = E6_Y - 1;			
			 } 
			 
			 else if(Old_X - E6_X > 0 && Old_Y - E6_Y == 0){
			 	if (E6) SetPositionY(E6.transform, Mathf.Lerp(E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E6_X = E6_X + 1;			
			 } 
			 
			 else if(Old_X - E6_X < 0 && Old_Y - E6_Y == 0){
			 	if (E6) SetPositionY(E6.transform, Mathf.Lerp(E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E6_X = E6_X - 1;			
			 }	 		
			
			else if(Old_X - E6_X < 0 && Old_Y - E6_Y < 0){
			 	if (E6) SetPositionX(E6.transform, Mathf.Lerp(E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E6) SetPositionY(E6.transform, Mathf.Lerp(E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E6_X = E6_X - 1;			
			         E6_Y = E6_Y - 1;			
			 }	 
			 
			 else if(Old_X - E6_X < 0 && Old_Y - E6_Y > 0){
			 	if (E6) SetPositionX(E6.transform, Mathf.Lerp(E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E6) SetPositionY(E6.transform, Mathf.Lerp(E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E6_X = E6_X - 1;			
			         E6_Y = E6_Y + 1;			
			 }	 		
			
			else if(Old_X - E6_X > 0 && Old_Y - E6_Y < 0){
			 	if (E6) SetPositionX(E6.transform, Mathf.Lerp(E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E6) SetPositionY(E6.transform, Mathf.Lerp(E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E6_X = E6_X + 1;			
			         E6_Y = E6_Y - 1;			
			 }	 		
			
			else if(Old_X - E6_X > 0 && Old_Y - E6_Y > 0){
			 	if (E6) SetPositionX(E6.transform, Mathf.Lerp(E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E6) SetPositionY(E6.transform, Mathf.Lerp(E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E6_X = E6_X + 1;			
			         E6_Y = E6_Y + 1;			
			 }
		
		if(Old_X - E7_X == 0 && Old_Y - E7_Y > 0){
			 	if (E7) SetPositionX(E7.transform, Mathf.Lerp(E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E7_Y = E7_Y + 1;			
			 }
			 
			 else if(Old_X - E7_X == 0 && Old_Y - E7_Y < 0){
			 	if (E7) SetPositionX(E7.transform, Mathf.Lerp(E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E7_Y = E7_Y - 1;			
			 } 
			 
			 else if(Old_X - E7_X > 0 && Old_Y - E7_Y == 0){
			 	if (E7) SetPositionY(E7.transform, Mathf.Lerp(E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E7_X = E7_X + 1;			
			 } 
			 
			 else if(Old_X - E7_X < 0 && Old_Y - E7_Y == 0){
			 	if (E7) SetPositionY(E7.transform, Mathf.Lerp(E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E7_X = E7_X - 1;			
			 }	 		
			
			else if(Old_X - E7_X < 0 && Old_Y - E7_Y < 0){
			 	if (E7) SetPositionX(E7.transform, Mathf.Lerp(E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E7) SetPositionY(E7.transform, Mathf.Lerp(E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E7_X = E7_X - 1;			
			         E7_Y = E7_Y - 1;			
			 }	 
			 
			 else if(Old_X - E7_X < 0 && Old_Y - E7_Y > 0){
			 	if (E7) SetPositionX(E7.transform, Mathf.Lerp(E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E7) SetPositionY(E7.transform, Mathf.Lerp(E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E7_X = E7_X - 1;			
			         E7_Y = E7_Y + 1;			
			 }	 		
			
			else if(Old_X - E7_X > 0 && Old_Y - E7_Y < 0){
			 	// A worked case: E7 at row 2, column 15 with the player at row 10, column 10 gives
			 	// Old - E of 8 and -5, which lands here and moves E7 to row 3, column 14.
			 	if (E7) SetPositionX(E7.transform, Mathf.Lerp(E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E7) SetPositionY(E7.transform, Mathf.Lerp(E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E7_X = E7_X + 1;			
			         E7_Y = E7_Y - 1;			
			 }	 		
			
			else if(Old_X - E7_X > 0 && Old_Y - E7_Y > 0){
			 	if (E7) SetPositionX(E7.transform, Mathf.Lerp(E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E7) SetPositionY(E7.transform, Mathf.Lerp(E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E7_X = E7_X + 1;			
			         E7_Y = E7_Y + 1;			
			 }
		
		
		if(Old_X - E8_X == 0 && Old_Y - E8_Y > 0){
			 	if (E8) SetPositionX(E8.transform, Mathf.Lerp(E8.transform.position.x, E8.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E8_Y = E8_Y + 1;			
			 }
			 
			 else if(Old_X - E8_X == 0 && Old_Y - E8_Y < 0){
			 	if (E8) SetPositionX(E8.transform, Mathf.Lerp(E8.transform.position.x, E8.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E8_Y = E8_Y - 1;			
			 } 
			 
			 else if(Old_X - E8_X > 0 && Old_Y - E8_Y == 0){
			 	if (E8) SetPositionY(E8.transform, Mathf.Lerp(E8.transform.position.y, E8.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E8_X = E8_X + 1;			
			 } 
			 
			 else if(Old_X - E8_X < 0 && Old_Y - E8_Y == 0){
			 	if (E8) SetPositionY(E8.transform, Mathf.Lerp(E8.transform.position.y, E8.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E8_X = E8_X - 1;			
			 }	 		
			
			else if(Old_X - E8_X < 0 && Old_Y - E8_Y < 0){
			 	if (E8) SetPositionX(E8.transform, Mathf.Lerp(E8.transform.position.x, E8.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E8) SetPositionY(E8.transform, Mathf.Lerp(E8.transform.position.y, E8.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E8_X = E8_X - 1;			
			         E8_Y = E8_Y - 1;			
			 }	 
			 
			 else if(Old_X - E8_X < 0 && Old_Y - E8_Y > 0){
			 	if (E8) SetPositionX(E8.transform, Mathf.Lerp(E8.transform.position.x, E8.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E8) SetPositionY(E8.transform, Mathf.Lerp(E8.transform.position.y, E8.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E8_X = E8_X - 1;			
			         E8_Y = E8_Y + 1;			
			 }	 		
			
			else if(Old_X - E8_X > 0 && Old_Y - E8_Y < 0){
			 	if (E8) SetPositionX(E8.transform, Mathf.Lerp(E8.transform.position.x, E8.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E8) SetPositionY(E8.transform, Mathf.Lerp(E8.transform.position.y, E8.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E8_X = E8_X + 1;			
			         E8_Y = E8_Y - 1;			
			 }	 		
			
			else if(Old_X - E8_X > 0 && Old_Y - E8_Y > 0){
			 	if (E8) SetPositionX(E8.transform, Mathf.Lerp(E8.transform.position.x, E8.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E8) SetPositionY(E8.transform, Mathf.Lerp(E8.transform.position.y, E8.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E8_X = E8_X + 1;			
			         E8_Y = E8_Y + 1;			
			 }
		
		if(Old_X - E9_X == 0 && Old_Y - E9_Y > 0){
			 	if (E9) SetPositionX(E9.transform, Mathf.Lerp(E9.transform.position.x, E9.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E9_Y = E9_Y + 1;			
			 }
			 
			 else if(Old_X - E9_X == 0 && Old_Y - E9_Y < 0){
			 	if (E9) SetPositionX(E9.transform, Mathf.Lerp(E9.transform.position.x, E9.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E9_Y = E9_Y - 1;			
			 } 
			 
			 else if(Old_X - E9_X > 0 && Old_Y - E9_Y == 0){
			 	if (E9) SetPositionY(E9.transform, Mathf.Lerp(E9.transform.position.y, E9.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E9_X = E9_X + 1;			
			 } 
			 
			 else if(Old_X - E9_X < 0 && Old_Y - E9_Y == 0){
			 	if (E9) SetPositionY(E9.transform, Mathf.Lerp(E9.transform.position.y, E9.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E9_X = E9_X - 1;			
			 }	 		
			
			else if(Old_X - E9_X < 0 && Old_Y - E9_Y < 0){
			 	if (E9) SetPositionX(E9.transform, Mathf.Lerp(E9.transform.position.x, E9.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E9) SetPositionY(E9.transform, Mathf.Lerp(E9.transform.position.y, E9.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E9_X = E9_X - 1;			
			         E9_Y = E9_Y - 1;			
			 }	 
			 
			 else if(Old_X - E9_X < 0 && Old_Y - E9_Y > 0){
			 	if (E9) SetPositionX(E9.transform, Mathf.Lerp(E9.transform.position.x, E9.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E9) SetPositionY(E9.transform, Mathf.Lerp(E9.transform.position.y, E9.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E9_X = E9_X - 1;			
			         E9_Y = E9_Y + 1;			
			 }	 		
			
			else if(Old_X - E9_X > 0 && Old_Y - E9_Y < 0){
			 	if (E9) SetPositionX(E9.transform, Mathf.Lerp(E9.transform.position.x, E9.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E9) SetPositionY(E9.transform, Mathf.Lerp(E9.transform.position.y, E9.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E9_X = E9_X + 1;			
			         E9_Y = E9_Y - 1;			
			 }	 		
			
			else if(Old_X - E9_X > 0 && Old_Y - E9_Y > 0){
			 	if (E9) SetPositionX(E9.transform, Mathf.Lerp(E9.transform.position.x, E9.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E9) SetPositionY(E9.transform, Mathf.Lerp(E9.transform.position.y, E9.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E9_X = E9_X + 1;			
			         E9_Y = E9_Y + 1;			
			 }
		
		if(Old_X - E10_X == 0 && Old_Y - E10_Y > 0){
			 	if (E10) SetPositionX(E10.transform, Mathf.Lerp(E10.transform.position.x, E10.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E10_Y = E10_Y + 1;			
			 }
			 
			 else if(Old_X - E10_X == 0 && Old_Y - E10_Y < 0){
			 	if (E10) SetPositionX(E10.transform, Mathf.Lerp(E10.transform.position.x, E10.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E10_Y = E10_Y - 1;			
			 } 
			 
			 else if(Old_X - E10_X > 0 && Old_Y - E10_Y == 0){
			 	if (E10) SetPositionY(E10.transform, Mathf.Lerp(E10.transform.position.y, E10.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E10_X = E10_X + 1;			
			 } 
			 
			 else if(Old_X - E10_X < 0 && Old_Y - E10_Y == 0){
			 	if (E10) SetPositionY(E10.transform, Mathf.Lerp(E10.transform.position.y, E10.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E10_X = E10_X - 1;			
			 }	 		
			
			else if(Old_X - E10_X < 0 && Old_Y - E10_Y < 0){
			 	if (E10) SetPositionX(E10.transform, Mathf.Lerp(E10.transform.position.x, E10.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E10) SetPositionY(E10.transform, Mathf.Lerp(E10.transform.position.y, E10.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E10_X = E10_X - 1;			
			         E10_Y = E10_Y - 1;			
			 }	 
			 
			 else if(Old_X - E10_X < 0 && Old_Y - E10_Y > 0){
			 	if (E10) SetPositionX(E10.transform, Mathf.Lerp(E10.transform.position.x, E10.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E10) SetPositionY(E10.transform, Mathf.Lerp(E10.transform.position.y, E10.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E10_X = E10_X - 1;			
			         E10_Y = E10_Y + 1;			
			 }	 		
			
			else if(Old_X - E10_X > 0 && Old_Y - E10_Y < 0){
			 	if (E10) SetPositionX(E10.transform, Mathf.Lerp(E10.transform.position.x, E10.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E10) SetPositionY(E10.transform, Mathf.Lerp(E10.transform.position.y, E10.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E10_X = E10_X + 1;			
			         E10_Y = E10_Y - 1;			
			 }	 		
			
			else if(Old_X - E10_X > 0 && Old_Y - E10_Y > 0){
			 	if (E10) SetPositionX(E10.transform, Mathf.Lerp(E10.transform.position.x, E10.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E10) SetPositionY(E10.transform, Mathf.Lerp(E10.transform.position.y, E10.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E10_X = E10_X + 1;			
			         E10_Y = E10_Y + 1;			
			 }
		
		if(Old_X - E11_X == 0 && Old_Y - E11_Y > 0){
			 	if (E11) SetPositionX(E11.transform, Mathf.Lerp(E11.transform.position.x, E11.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E11_Y = E11_Y + 1;			
			 }
			 
			 else if(Old_X - E11_X == 0 && Old_Y - E11_Y < 0){
			 	if (E11) SetPositionX(E11.transform, Mathf.Lerp(E11.transform.position.x, E11.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E11_Y = E11_Y - 1;			
			 } 
			 
			 else if(Old_X - E11_X > 0 && Old_Y - E11_Y == 0){
			 	if (E11) SetPositionY(E11.transform, Mathf.Lerp(E11.transform.position.y, E11.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E11_X = E11_X + 1;			
			 } 
			 
			 else if(Old_X - E11_X < 0 && Old_Y - E11_Y == 0){
			 	if (E11) SetPositionY(E11.transform, Mathf.Lerp(E11.transform.position.y, E11.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E11_X = E11_X - 1;			
			 }	 		
			
			else if(Old_X - E11_X < 0 && Old_Y - E11_Y < 0){
			 	if (E11) SetPositionX(E11.transform, Mathf.Lerp(E11.transform.position.x, E11.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E11) SetPositionY(E11.transform, Mathf.Lerp(E11.transform.position.y, E11.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E11_X = E11_X - 1;			
			         E11_Y = E11_Y - 1;			
			 }	 
			 
			 else if(Old_X - E11_X < 0 && Old_Y - E11_Y > 0){
			 	if (E11) SetPositionX(E11.transform, Mathf.Lerp(E11.transform.position.x, E11.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E11) SetPositionY(E11.transform, Mathf.Lerp(E11.transform.position.y, E11.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime));	
			         E11_X = E11_X - 1;			
			         E11_Y = E11_Y + 1;			
			 }	 		
			
			else if(Old_X - E11_X > 0 && Old_Y - E11_Y < 0){
			 	if (E11) SetPositionX(E11.transform, Mathf.Lerp(E11.transform.position.x, E11.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E11) SetPositionY(E11.transform, Mathf.Lerp(E11.transform.position.y, E11.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E11_X = E11_X + 1;			
			         E11_Y = E11_Y - 1;			
			 }	 		
			
			else if(Old_X - E11_X > 0 && Old_Y - E11_Y > 0){
			 	if (E11) SetPositionX(E11.transform, Mathf.Lerp(E11.transform.position.x, E11.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime));	
				if (E11) SetPositionY(E11.transform, Mathf.Lerp(E11.transform.position.y, E11.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime));	
			         E11_X = E11_X + 1;			
			         E11_Y = E11_Y + 1;			
			 }
			 
			 // Tapping is re-enabled before the collision check. If that check ends the game,
			 // Update's isgameOver test still blocks further taps.
			 EnableTap = true;
			 CheckForCollisions();
	}
	
	/// <summary>
	/// Immediate-mode GUI that runs once or more per frame. GUI.Button returns true only in the
	/// event pass where the click happens, so each button's action runs once per click.
	/// </summary>
	void OnGUI(){
			
		// The counters read the static life, this class's teleport and bomb counts, and
		// NumberOfEnemies6.ChildCount on every call.
		GUI.Label(new Rect(sw/15,sh/5,sw/9, sh/11), "Enemies: " + NumberOfEnemies6.ChildCount, SmallFont);
		GUI.Label(new Rect(sw/11,sh/3.5f,sw/5, sh/5), "Life: " + life, SmallFont);
		GUI.Label(new Rect(sw/18,sh/1.85f,sw/5, sh/5), "Teleport: " + teleport, SmallFont);
		GUI.Label(new Rect(sw/13,sh/1.15f,sw/5, sh/5), "Bomb: " + bomb, SmallFont);
		
		// The pause button exists only during live play, so pausing is impossible after a win, a
		// timeout or game over.
		if(!isgameOver && !isPause && !NumberOfEnemies6.PlayerHasWon && !Timer.isTimesUp) {
			GUI.DrawTexture(new Rect(sw/1.12f, sh/30, sw/10, sh/6), PauseBtn);
			
			if(GUI.Button(new Rect(sw/1.12f, sh/25, sw/10, sh/7), "", GUIStyle.none)){
				isPause = true;
				// Freezes scaled time, which also holds any pending WaitForSeconds in
				// WaitForEnemyTurn until resume.
				Time.timeScale = 0;
			}
		}
		
		if(isPause && !isgameOver) {
			GUI.DrawTexture(new Rect(sw/2.47f, sh/3.5f, sw/3, sh/4), resume);
			
			if(GUI.Button(new Rect(sw/2.1f, sh/3.1f, sw/5, sh/7), "", GUIStyle.none)){
				isPause = false;
                Time.timeScale = 1;
			}
			
			GUI.DrawTexture(new Rect(sw/2.47f, sh/2, sw/3, sh/4), Quit);
			
			if(GUI.Button(new Rect(sw/2.1f, sh/1.86f, sw/5, sh/7), "", GUIStyle.none)){
				// Time.timeScale is global and survives the scene change, so it is put back to 1
				// here; without this the menu would open frozen.
				Application.LoadLevel("MainMenu");
                Time.timeScale = 1;
			}
		}
		
		
		if(isgameOver){
			// This is set again on every call while the game is over, which keeps the tap, bomb
			// and teleport gates closed.
			Timer.isTimesUp = true;
			GUI.Label(new Rect(Screen.width/3.15f , Screen.height/2.8f, Screen.width, Screen.height),"<color=red><size=100>GAME OVER</size></color>");				
			GUI.DrawTexture(new Rect(Screen.width/2.3f, Screen.height/1.283f, Screen.width/12, Screen.height/6.85f),HomeButton);
				
			if(GUI.Button(new Rect(Screen.width/2.3f , Screen.height/1.3f , Screen.width/12, Screen.height/7), "", GUIStyle.none)){	
				Application.LoadLevel("MainMenu");
			}
			
			GUI.DrawTexture(new Rect(Screen.width/1.65f,Screen.height/1.28f,Screen.width/12.3f, Screen.height/7),RetryButton);
			
			if(GUI.Button(new Rect(Screen.width/1.65f,Screen.height/1.3f,Screen.width/12, Screen.height/7), "", GUIStyle.none)){	
				// Reloads this scene; Start then restores lives, counters and all positions.
				Application.LoadLevel(Application.loadedLevel);
			}
		}
		
		// The bomb icon is always drawn. Short-circuit && means the click area only exists while
		// the earlier guards pass, and bomb >= 1 is tested after the click, so a click with no
		// bombs does nothing.
		GUI.DrawTexture(new Rect(sw/12, sh/1.47f, sw/11, sh/5),Bomb);
		
		if(!isPause && !isgameOver && !NumberOfEnemies6.PlayerHasWon && !Timer.isTimesUp && GUI.Button(new Rect(sw/12, sh/1.47f, sw/11, sh/6), "", GUIStyle.none) && bomb >= 1){
			
			bomb--;
			
			// This is the eight-neighbour test: it matches when E1's cell differs from the
			// player's by at most one in each direction but is not the player's own cell. With the
			// player at row 10, column 10 and E1 at row 11, column 9, the clause E1_X == Old_X + 1
			// && E1_Y == Old_Y - 1 matches.
			if(E1_X == Old_X + 1 && E1_Y == Old_Y || E1_X == Old_X - 1 && E1_Y == Old_Y || E1_X == Old_X - 1 && E1_Y == Old_Y - 1 || E1_X == Old_X + 1 && E1_Y == Old_Y + 1|| E1_X == Old_X - 1 && E1_Y == Old_Y + 1|| E1_X == Old_X + 1 && E1_Y == Old_Y - 1|| E1_X == Old_X && E1_Y == Old_Y + 1|| E1_X == Old_X && E1_Y == Old_Y - 1){
				// The replacement goes at E1's grid position with z = -6. It is only spawned if E1
				// still exists, so an already destroyed E1 whose stored cell is next to the player
				// leaves nothing behind.
				Vector3 bombposition = new Vector3();
			
				bombposition.x = -25 + (E1_Y - 1) * 1.5f;
				bombposition.y = 15 - (E1_X - 1) * 1.5f;
				bombposition.z = -6;
				
				if(E1) Instantiate(StaticEnemy, bombposition, Quaternion.identity);
				// Unity applies Destroy at the end of the frame. After that, if(E1) is false, so
				// MoveEnemy stops moving its transform and CheckForCollisions ignores it.
				Destroy(E1);
			}
			
			// E2 to E11 repeat the same neighbour test and replacement; each bombposition local
			// differs only in name.
			if(E2_X == Old_X + 1 && E2_Y == Old_Y || E2_X == Old_X - 1 && E2_Y == Old_Y || E2_X == Old_X - 1 && E2_Y == Old_Y - 1 || E2_X == Old_X + 1 && E2_Y == Old_Y + 1|| E2_X == Old_X - 1 && E2_Y == Old_Y + 1|| E2_X == Old_X + 1 && E2_Y == Old_Y - 1|| E2_X == Old_X && E2_Y == Old_Y + 1|| E2_X == Old_X && E2_Y == Old_Y - 1){
				Vector3 bombposition1 = new Vector3();
			
				bombposition1.x = -25 + (E2_Y - 1) * 1.5f;
				bombposition1.y = 15 - (E2_X - 1) * 1.5f;
				bombposition1.z = -6;
				
				if(E2) Instantiate(StaticEnemy, bombposition1, Quaternion.identity);
				Destroy(E2);
			}
			
			if(E3_X == Old_X + 1 && E3_Y == Old_Y || E3_X == Old_X - 1 && E3_Y == Old_Y || E3_X == Old_X - 1 && E3_Y == Old_Y - 1 || E3_X == Old_X + 1 && E3_Y == Old_Y + 1|| E3_X == Old_X - 1 && E3_Y == Old_Y + 1|| E3_X == Old_X + 1 && E3_Y == Old_Y - 1|| E3_X == Old_X && E3_Y == Old_Y + 1|| E3_X == Old_X && E3_Y == Old_Y - 1){
				Vector3 bombposition2 = new Vector3();
			
				bombposition2.x = -25 + (E3_Y - 1) * 1.5f;
				bombposition2.y = 15 - (E3_X - 1) * 1.5f;
				bombposition2.z = -6;
				
				if(E3) Instantiate(StaticEnemy, bombposition2, Quaternion.identity);
				Destroy(E3);
			}
			
			if(E4_X == Old_X + 1 && E4_Y == Old_Y || E4_X == Old_X - 1 && E4_Y == Old_Y || E4_X == Old_X - 1 && E4_Y == Old_Y - 1 || E4_X == Old_X + 1 && E4_Y == Old_Y + 1|| E4_X == Old_X - 1 && E4_Y == Old_Y + 1|| E4_X == Old_X + 1 && E4_Y == Old_Y - 1|| E4_X == Old_X && E4_Y == Old_Y + 1|| E4_X == Old_X && E4_Y == Old_Y - 1){
				Vector3 bombposition3 = new Vector3();
			
				bombposition3.x = -25 + (E4_Y - 1) * 1.5f;
				bombposition3.y = 15 - (E4_X - 1) * 1.5f;
				bombposition3.z = -6;
				
				if(E4) Instantiate(StaticEnemy, bombposition3, Quaternion.identity);
				Destroy(E4);
			}
			
			if(E5_X == Old_X + 1 && E5_Y == Old_Y || E5_X == Old_X - 1 && E5_Y == Old_Y || E5_X == Old_X - 1 && E5_Y == Old_Y - 1 || E5_X == Old_X + 1 && E5_Y == Old_Y + 1|| E5_X == Old_X - 1 && E5_Y == Old_Y + 1|| E5_X == Old_X + 1 && E5_Y == Old_Y - 1|| E5_X == Old_X && E5_Y == Old_Y + 1|| E5_X == Old_X && E5_Y == Old_Y - 1){
				Vector3 bombposition4 = new Vector3();
			
				bombposition4.x = -25 + (E5_Y - 1) * 1.5f;
				bombposition4.y = 15 - (E5_X - 1) * 1.5f;
				bombposition4.z = -6;
				
				if(E5) Instantiate(StaticEnemy, bombposition4, Quaternion.identity);
				Destroy(E5);
			}
			
			if(E6_X == Old_X + 1 && E6_Y == Old_Y || E6_X == Old_X - 1 && E6_Y == Old_Y || E6_X == Old_X - 1 && E6_Y == Old_Y - 1 || E6_X == Old_X + 1 && E6_Y == Old_Y + 1|| E6_X == Old_X - 1 && E6_Y == Old_Y + 1|| E6_X == Old_X + 1 && E6_Y == Old_Y - 1|| E6_X == Old_X && E6_Y == Old_Y + 1|| E6_X == Old_X && E6_Y == Old_Y - 1){
				Vector3 bombposition5 = new Vector3();
			
				bombposition5.x = -25 + (E6_Y - 1) * 1.5f;
				bombposition5.y = 15 - (E6_X - 1) * 1.5f;
				bombposition5.z = -6;
				
				if(E6) Instantiate(StaticEnemy, bombposition5, Quaternion.identity);
				Destroy(E6);
			}
			
			if(E7_X == Old_X + 1 && E7_Y == Old_Y || E7_X == Old_X - 1 && E7_Y == Old_Y || E7_X == Old_X - 1 && E7_Y == Old_Y - 1 || E7_X == Old_X + 1 && E7_Y == Old_Y + 1|| E7_X == Old_X - 1 && E7_Y == Old_Y + 1|| E7_X == Old_X + 1 && E7_Y == Old_Y - 1|| E7_X == Old_X && E7_Y == Old_Y + 1|| E7_X == Old_X && E7_Y == Old_Y - 1){
				Vector3 bombposition6 = new Vector3();
			
				bombposition6.x = -25 + (E7_Y - 1) * 1.5f;
				bombposition6.y = 15 - (E7_X - 1) * 1.5f;
				bombposition6.z = -6;
				
				if(E7) Instantiate(StaticEnemy, bombposition6, Quaternion.identity);
				Destroy(E7);
			}
			
			if(E8_X == Old_X + 1 && E8_Y == Old_Y || E8_X == Old_X - 1 && E8_Y == Old_Y || E8_X == Old_X - 1 && E8_Y == Old_Y - 1 || E8_X == Old_X + 1 && E8_Y == Old_Y + 1|| E8_X == Old_X - 1 && E8_Y == Old_Y + 1|| E8_X == Old_X + 1 && E8_Y == Old_Y - 1|| E8_X == Old_X && E8_Y == Old_Y + 1|| E8_X == Old_X && E8_Y == Old_Y - 1){
				Vector3 bombposition7 = new Vector3();
			
				bombposition7.x = -25 + (E8_Y - 1) * 1.5f;
				bombposition7.y = 15 - (E8_X - 1) * 1.5f;
				bombposition7.z = -6;
				
				if(E8) Instantiate(StaticEnemy, bombposition7, Quaternion.identity);
				Destroy(E8);
			}
			
			if(E9_X == Old_X + 1 && E9_Y == Old_Y || E9_X == Old_X - 1 && E9_Y == Old_Y || E9_X == Old_X - 1 && E9_Y == Old_Y - 1 || E9_X == Old_X + 1 && E9_Y == Old_Y + 1|| E9_X == Old_X - 1 && E9_Y == Old_Y + 1|| E9_X == Old_X + 1 && E9_Y == Old_Y - 1|| E9_X == Old_X && E9_Y == Old_Y + 1|| E9_X == Old_X && E9_Y == Old_Y - 1){
				Vector3 bombposition8 = new Vector3();
			
				bombposition8.x = -25 + (E9_Y - 1) * 1.5f;
				bombposition8.y = 15 - (E9_X - 1) * 1.5f;
				bombposition8.z = -6;
				
				if(E9) Instantiate(StaticEnemy, bombposition8, Quaternion.identity);
				Destroy(E9);
			}
			
			if(E10_X == Old_X + 1 && E10_Y == Old_Y || E10_X == Old_X - 1 && E10_Y == Old_Y || E10_X == Old_X - 1 && E10_Y == Old_Y - 1 || E10_X == Old_X + 1 && E10_Y == Old_Y + 1|| E10_X == Old_X - 1 && E10_Y == Old_Y + 1|| E10_X == Old_X + 1 && E10_Y == Old_Y - 1|| E10_X == Old_X && E10_Y == Old_Y + 1|| E10_X == Old_X && E10_Y == Old_Y - 1){
				Vector3 bombposition9 = new Vector3();
			
				bombposition9.x = -25 + (E10_Y - 1) * 1.5f;
				bombposition9.y = 15 - (E10_X - 1) * 1.5f;
				bombposition9.z = -6;
				
				if(E10) Instantiate(StaticEnemy, bombposition9, Quaternion.identity);
				Destroy(E10);
			}
			
			if(E11_X == Old_X + 1 && E11_Y == Old_Y || E11_X == Old_X - 1 && E11_Y == Old_Y || E11_X == Old_X - 1 && E11_Y == Old_Y - 1 || E11_X == Old_X + 1 && E11_Y == Old_Y + 1|| E11_X == Old_X - 1 && E11_Y == Old_Y + 1|| E11_X == Old_X + 1 && E11_Y == Old_Y - 1|| E11_X == Old_X && E11_Y == Old_Y + 1|| E11_X == Old_X && E11_Y == Old_Y - 1){
				Vector3 bombposition10 = new Vector3();
			
				bombposition10.x = -25 + (E11_Y - 1) * 1.5f;
				bombposition10.y = 15 - (E11_X - 1) * 1.5f;
				bombposition10.z = -6;
				
				if(E11) Instantiate(StaticEnemy, bombposition10, Quaternion.identity);
				Destroy(E11);
			}
		}
		
		GUI.DrawTexture(new Rect(sw/18, sh/2.6f, sw/7, sh/7),Teleport);
		
		// Uses the same guard pattern as the bomb. ChangePosition picks a new cell, and the cell
		// is picked again once if it equals any stored E cell. The second pick is used as it is,
		// and the transform is then moved there with the grid formula.
		if(!isPause && !isgameOver && !NumberOfEnemies6.PlayerHasWon && !Timer.isTimesUp && GUI.Button(new Rect(sw/15, sh/2.6f, sw/10, sh/7), "", GUIStyle.none) && teleport >= 1){
			teleport--;	
			ChangePosition();
			
			// Compares against the stored cells of all eleven objects, destroyed ones included.
			if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y) ChangePosition();
			
			// ChangePosition only changes the grid values, so the transform has to be moved here.
			SetPositionX(transform, -25 + (Old_Y - 1) * 1.5f);
			SetPositionY(transform, 15 - (Old_X - 1) * 1.5f);	
		}
	}
	
	
	/// <summary>
	/// Physics contact handler. Pickups are recognised by tag, removed with Destroy and counted;
	/// the tag checks are independent ifs, and a collider has one tag, so at most one of them
	/// matches.
	/// </summary>
	void OnTriggerEnter(Collider colli){
		// Update swaps the visible model on the next frame once this flag is set.
		if(colli.gameObject.tag == "Superman")
		{
			this.audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			isSuperMan = true;
		}
		
		if(colli.gameObject.tag == "bomb"){
			this.audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			bomb+=1;
		}
		
		// Life pickups are what can raise life above 1, which the life > 1 paths here and in
		// CheckForCollisions depend on.
		if(colli.gameObject.tag == "life"){
			this.audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			life+=1;
		}
		
		if(colli.gameObject.tag == "teleport"){
			this.audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			teleport+=1;
		}
		
		// The else binds to if(life > 1), so both outcomes apply only to StaticEnemy contacts.
		// With more than one life the scene reloads and Start sets life back to 1; with one life
		// the game ends without a reload. At 0 nothing happens.
		if(colli.gameObject.tag == "StaticEnemy")
		if(life > 1) Application.LoadLevel(Application.loadedLevel);
		else if(life == 1){
			
			if(player_Object) Destroy(player_Object);
			// Update's if(Superman) and if(MainPlayerChild) guards keep it running after these
			// objects are gone.
			if(Superman) Destroy(Superman);
			
			isgameOver = true;
		}			
		
	}
   
    /// <summary>
    /// Delays the turn of E1 to E11 by 0.5 seconds of scaled time after the player's step. If the
    /// game ended in the meantime, MoveEnemy is skipped and EnableTap stays false.
    /// </summary>
    public IEnumerator WaitForEnemyTurn()
    {
		yield return new WaitForSeconds(0.5f);
		if(!isgameOver) MoveEnemy();
    }

    /// <summary>
    /// Resolves contact on the grid after E1 to E11 have moved. Without isSuperMan, each existing
    /// object on the player's cell costs a life and sends the player to a random cell, or ends the
    /// game on the last life. With isSuperMan, every existing object on that cell is destroyed and
    /// the flag is cleared. The checks run from E1 to E11 against the current Old_X and Old_Y, so a
    /// player moved by one hit can be hit again in the same pass by a later object on the new cell.
    /// </summary>
    public void CheckForCollisions()
    {
    	
    if(!isSuperMan){
    // The else if below pairs with if(life > 1), not with this test, so nothing happens for E1
    // unless it exists and is on the player's cell.
    if(E1 && E1_X == Old_X && E1_Y == Old_Y)
    if(life > 1){
    	life-=1;
    	ChangePosition();
    	// One extra pick if the new cell equals any stored E cell, the same rule as the teleport
    	// button.
    	if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y) ChangePosition();
    	// Moves the transform to the chosen cell, because ChangePosition changes only the grid
    	// values.
    	SetPositionX(transform, -25 + (Old_Y - 1) * 1.5f);
    	SetPositionY(transform, 15 - (Old_X - 1) * 1.5f);
    }
    
    else if(life == 1){
    	// Setting life to 0 makes both branches fail in the later blocks, so nothing more happens
    	// in this pass once the game is over.
    	life = 0;
    	// Update and WaitForEnemyTurn read isgameOver, which is set next, to stop further turns.
    	Destroy(player_Object);
    	isgameOver = true;
    }	
    }	
    
    // Every block tests isSuperMan again, and no block on this side changes it, so they all see
    // the same value.
    if(!isSuperMan){
    if(E2 && E2_X == Old_X && E2_Y == Old_Y)
    if(life > 1){
    	life-=1;
    	ChangePosition();
    	if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y) ChangePosition();
    	SetPositionX(transform, -25 + (Old_Y - 1) * 1.5f);
    	SetPositionY(transform, 15 - (Old_X - 1) * 1.5f);
    }
    
    else if(life == 1){
    	life = 0;
    	Destroy(player_Object);
    	isgameOver = true;
    }	
    }	
    
    if(!isSuperMan){
    if(E3 && E3_X == Old_X && E3_Y == Old_Y)
    if(life > 1){
    	life-=1;
    	ChangePosition();
    	if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y) ChangePosition();
    	SetPositionX(transform, -25 + (Old_Y - 1) * 1.5f);
    	SetPositionY(transform, 15 - (Old_X - 1) * 1.5f);
    }
    
    else if(life == 1){
    	life = 0;
    	Destroy(player_Object);
    	isgameOver = true;
    }	
    }	
    
    if(!isSuperMan){
    if(E4 && E4_X == Old_X && E4_Y == Old_Y)
    if(life > 1){
    	life-=1;
		ChangePosition();
    	if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y) ChangePosition();
    SetPositionX(transform, -25 + (Old_Y - 1) * 1.5f);
    SetPositionY(transform, 15 - (Old_X - 1) * 1.5f);
    }
    
    else if(life == 1){
    	life = 0;
    	Destroy(player_Object);
    	isgameOver = true;
    }	
    }

    if(!isSuperMan){
    if(E5 && E5_X == Old_X && E5_Y == Old_Y)
    if(life > 1){
    	life-=1;
		ChangePosition();
    	if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y) ChangePosition();
    SetPositionX(transform, -25 + (Old_Y - 1) * 1.5f);
    SetPositionY(transform, 15 - (Old_X - 1) * 1.5f);
    }
    
    else if(life == 1){
    	life = 0;
    	Destroy(player_Object);
    	isgameOver = true;
    }	
    }
    
    if(!isSuperMan){
    if(E6 && E6_X == Old_X && E6_Y == Old_Y)
    if(life > 1){
    	life-=1;
		ChangePosition();
    	if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y) ChangePosition();
    SetPositionX(transform, -25 + (Old_Y - 1) * 1.5f);
    SetPositionY(transform, 15 - (Old_X - 1) * 1.5f);
    }
    
    else if(life == 1){
    	life = 0;
    	Destroy(player_Object);
    	isgameOver = true;
    }	
    }
    
    
    if(!isSuperMan){
    if(E7 && E7_X == Old_X && E7_Y == Old_Y)
    if(life > 1){
    	life-=1;
		ChangePosition();
    	if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y) ChangePosition();
    SetPositionX(transform, -25 + (Old_Y - 1) * 1.5f);
    SetPositionY(transform, 15 - (Old_X - 1) * 1.5f);
    }
    
    else if(life == 1){
    	life = 0;
    	Destroy(player_Object);
    	isgameOver = true;
    }	
    }
    
    if(!isSuperMan){
    if(E8 && E8_X == Old_X && E8_Y == Old_Y)
    if(life > 1){
    	life-=1;
		ChangePosition();
    	if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y) ChangePosition();
    SetPositionX(transform, -25 + (Old_Y - 1) * 1.5f);
    SetPositionY(transform, 15 - (Old_X - 1) * 1.5f);
    }
    
    else if(life == 1){
    	life = 0;
    	Destroy(player_Object);
    	isgameOver = true;
    }	
    }
    
    if(!isSuperMan){
    if(E9 && E9_X == Old_X && E9_Y == Old_Y)
    if(life > 1){
    	life-=1;
		ChangePosition();
    	if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y) ChangePosition();
    SetPositionX(transform, -25 + (Old_Y - 1) * 1.5f);
    SetPositionY(transform, 15 - (Old_X - 1) * 1.5f);
    }
    
    else if(life == 1){
    	life = 0;
    	Destroy(player_Object);
    	isgameOver = true;
    }	
    }
    
    if(!isSuperMan){
    if(E10 && E10_X == Old_X && E10_Y == Old_Y)
    if(life > 1){
    	life-=1;
		ChangePosition();
    	if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y) ChangePosition();
    SetPositionX(transform, -25 + (Old_Y - 1) * 1.5f);
    SetPositionY(transform, 15 - (Old_X - 1) * 1.5f);
    }
    
    else if(life == 1){
    	life = 0;
    	Destroy(player_Object);
    	isgameOver = true;
    }	
    }
    
    // The else if that follows this block belongs to its if(!isSuperMan), so moving or removing
    // these braces would change which branch runs.
    if(!isSuperMan){
    if(E11 && E11_X == Old_X && E11_Y == Old_Y)
    if(life > 1){
    	life-=1;
		ChangePosition();
    	if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y) ChangePosition();
    SetPositionX(transform, -25 + (Old_Y - 1) * 1.5f);
    SetPositionY(transform, 15 - (Old_X - 1) * 1.5f);
    }
    
    else if(life == 1){
    	life = 0;
    	Destroy(player_Object);
    	isgameOver = true;
    }	
    }
    
    else if(isSuperMan == true){
    	// This branch is the else of the last !isSuperMan block, so it runs exactly when
    	// isSuperMan is true. Clearing the flag does not stop the later checks here, so every
    	// existing object on the player's cell is destroyed in the same pass and none of them
    	// costs a life.
    	if(E1 && E1_X == Old_X && E1_Y == Old_Y){
    		isSuperMan = false;
    		Destroy(E1);
    	}
    	
    	if(E2 && E2_X == Old_X && E2_Y == Old_Y){
    		isSuperMan = false;
    		Destroy(E2);
    	}
    	
    	if(E3 && E3_X == Old_X && E3_Y == Old_Y){
    		isSuperMan = false;
    		Destroy(E3);
    	}
    	
    	if(E4 && E4_X == Old_X && E4_Y == Old_Y){
    		isSuperMan = false;
    		Destroy(E4);
    	}
    	
    	if(E5 && E5_X == Old_X && E5_Y == Old_Y){
    		isSuperMan = false;
    		Destroy(E5);
    	}
    	
    	if(E6 && E6_X == Old_X && E6_Y == Old_Y){
    		isSuperMan = false;
    		Destroy(E6);
    	}
    	
    	if(E7 && E7_X == Old_X && E7_Y == Old_Y){
    		isSuperMan = false;
    		Destroy(E7);
    	}
    	
    	if(E8 && E8_X == Old_X && E8_Y == Old_Y){
    		isSuperMan = false;
    		Destroy(E8);
    	}
    	
    	if(E9 && E9_X == Old_X && E9_Y == Old_Y){
    		isSuperMan = false;
    		Destroy(E9);
    	}
    	
    	if(E10 && E10_X == Old_X && E10_Y == Old_Y){
    		isSuperMan = false;
    		Destroy(E10);
    	}
    	
    	if(E11 && E11_X == Old_X && E11_Y == Old_Y){
    		isSuperMan = false;
    		Destroy(E11);
    	}
    }
    }


    /// <summary>
    /// Picks a random cell for the player. Random.Range with int arguments returns 1 to 19, with
    /// the upper bound excluded, and the result is stored as a float. Only the grid values change:
    /// callers move the transform, and New_X and New_Y are left as they were.
    /// </summary>
    public void ChangePosition()
    {
   		Old_X = Random.Range(1, 20);
    	Old_Y = Random.Range(1, 20);
    }

}
