/*
 * Runs a turn-based chase on a numbered tile grid. A tap on a tile moves the player one cell
 * toward it, and half a second later each of four enemies moves one cell toward the player before
 * hits are resolved. Cells are held as (row, column) floats in Old_X/Old_Y and the E*_X/E*_Y
 * fields, and they become world positions through x = -25 + (column - 1) * 1.5 and y = 15 - (row -
 * 1) * 1.5. A turn runs from Update through the WaitForEnemyTurn coroutine to MoveEnemy and
 * CheckForCollisions, and EnableTap stays closed for all of it. OnGUI draws the counters and the
 * pause, game-over, bomb and teleport buttons, OnTriggerEnter handles pick-ups and static enemies,
 * and static flags shared with Timer and NumberOfEnemies1 decide when input is live.
 */
using UnityEngine; 
using System;
using System.Collections; 

[Serializable]
public class MainPlayerScript1 : MonoBehaviour 
{
	/// <summary>
	/// Name of the tile collider last tapped. Its characters at indexes 2, 3, 5 and 6 supply the
	/// target row and column.
	/// </summary>
	string HitTile;
	
	/// <summary>
	/// Tens and units digits of the tapped tile's row. They hold character codes first and numbers
	/// after 48 is subtracted.
	/// </summary>
	int XTenth;
	int XOnce;
	
	/// <summary>
	/// Tens and units digits of the tapped tile's column, converted the same way as the row digits.
	/// </summary>
	int YTenth;
	int YOnce;
	
	/// <summary>
	/// An accepted tap sets this, and the same Update call clears it while taking the player's
	/// step, so one tap yields exactly one step.
	/// </summary>
	[NonSerialized]
	public static bool EnableMove;	

	/// <summary>
	/// Set by the pause button. While true, taps are ignored and the pause, bomb and teleport
	/// buttons are hidden.
	/// </summary>
	bool isPause;
	
	/// <summary>
	/// Static so other scripts can read it. Start resets it to 1 because static values keep their
	/// contents when the level is reloaded.
	/// </summary>
	[NonSerialized]
	public static int life;
	
	/// <summary>
	/// Charges for the teleport and bomb buttons. Each use spends one, and a pick-up with the
	/// matching tag adds one.
	/// </summary>
	int teleport;
	int bomb;
	
	/// <summary>
	/// Target row (X) and column (Y) parsed from the last tapped tile.
	/// </summary>
	float New_X =1;
	float New_Y =1;
	
	/// <summary>
	/// Player's current row (X) and column (Y). It starts at row 10, column 10, between the four
	/// quadrants the enemies are spawned in.
	/// </summary>
	float Old_X=10;
	float Old_Y = 10;
	
	/// <summary>
	/// Each enemy pairs a scene object with a grid row (_X) and column (_Y). MoveEnemy, the bomb
	/// and CheckForCollisions compare these numbers, not the transform.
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
	
	/// <summary>
	/// Prefab spawned on the cell where a bombed enemy stood.
	/// </summary>
	public GameObject StaticEnemy;
	
	/// <summary>
	/// Screen size captured once in Start. OnGUI lays out every label and button as fractions of
	/// these two values.
	/// </summary>
	float sw;
	float sh;  
	
	/// <summary>
	/// Static end-of-game flag. Once true it blocks taps and the enemy turn, hides the play buttons
	/// and makes OnGUI show the game-over screen.
	/// </summary>
	[NonSerialized]
	public static bool isgameOver;
	GUIStyle largeFont;
	/// <summary>
	/// Destroyed on game over. Superman and MainPlayerChild are alternate visuals, and Update
	/// switches their renderers according to isSuperMan.
	/// </summary>
	public GameObject player_Object;
	public GameObject Superman;
	public GameObject MainPlayerChild;
	[NonSerialized]
	public static int SuperMan;
	/// <summary>
	/// Button art drawn by OnGUI. Invisible GUI.Buttons with GUIStyle.none are laid over these
	/// textures to catch the clicks.
	/// </summary>
	public Texture2D PauseBtn;
	public Texture2D Bomb;
	public Texture2D Teleport;
	public Texture2D PauseBg;
	public Texture2D resume;
	public Texture2D Quit;
	public Texture2D HomeButton;
	public Texture2D RetryButton;
	
	public AudioClip PlayerMoveAudio;
	public AudioClip PowerUp;
	
	
	/// <summary>
	/// Set by a Superman pick-up. While true, an enemy that shares the player's cell is destroyed
	/// instead of costing a life, and the flag then clears.
	/// </summary>
	public bool isSuperMan = false;
	/// <summary>
	/// Static gate that stops turns from overlapping. A tap closes it, and MoveEnemy reopens it
	/// after the enemies have moved.
	/// </summary>
	[NonSerialized]
	public static bool EnableTap = true;
	
	public GUIStyle SmallFont;
	
	/// <summary>
	/// Resets the shared static flags and counters, because statics keep their values across a
	/// level reload, and then puts the four enemies on random cells.
	/// </summary>
	public void Start () 
	{ Timer.isTimesUp = false;
		// Writes 1 under both PlayerPrefs keys each time this level starts.
		PlayerPrefs.SetInt("Level",1);
		PlayerPrefs.SetInt("Level1",1);
	
	SmallFont.fontSize=28;
	isgameOver = false;
		
		largeFont = new GUIStyle();
		largeFont.fontSize =28;
		
	life = 1;
		teleport = 1;
		bomb = 1;
		SuperMan = 0;
		
		sw = Screen.width;
		sh= Screen.height;
		
		isPause = false;
		EnableTap = true;
		
	// Random.Range with integer arguments excludes the upper bound. E1 therefore gets row and
	// column 1..8, E2 rows 11..19 with columns 1..8, E3 rows 1..8 with columns 11..19, and E4 rows
	// and columns 11..19.
	E1_X = UnityEngine.Random.Range(1,9);
		E1_Y = UnityEngine.Random.Range(1,9);
		
		// The column maps to world x. For E1_Y = 3, x = -25 + 2 * 1.5 = -22. Only x changes on the
		// next line, and the current y is kept.
		float x =	-25 + ((E1_Y-1)*1.5f);
		

        E1.transform.position = (new Vector3(	x,E1.transform.position.y,-6));
        // The row maps to world y and counts downward. For E1_X = 3, y = 15 - 2 * 1.5 = 12. Every
        // piece uses z = -6.
        float y = 15 - ((E1_X-1)*1.5f);
		
    
		E1.transform.position = (new Vector3(	E1.transform.position.x,y,-6));
        
		
		
		
		
		
		// E2 uses the same mapping, with its row drawn from 11..19.
		E2_X = UnityEngine.Random.Range(11,20);
		E2_Y = (UnityEngine.Random.Range(1,9));

		float x2 =	-25 + ((E2_Y-1)*1.5f);
        E2.transform.position = (new Vector3(	x2,E2.transform.position.y,-6));


        float y2 = 15 - ((E2_X-1)*1.5f);
		
        E2.transform.position = (new Vector3(	E2.transform.position.x,y2,-6));
        
		
		E3_X = (UnityEngine.Random.Range(1,9));
		E3_Y = UnityEngine.Random.Range(11,20);

		float x3 =	-25 + ((E3_Y-1)*1.5f);
        E3.transform.position = (new Vector3(	x3,E3.transform.position.y,-6));


        float y3 = 15 - ((E3_X-1)*1.5f);
		
        E3.transform.position = (new Vector3(	E3.transform.position.x,y3,-6));
        
		
		
		// E4 is drawn from 11..19 on both axes, the quadrant below and right of the player.
		E4_X = UnityEngine.Random.Range(11,20);
		E4_Y = UnityEngine.Random.Range(11,20);
		
		
        
		float x4 = -25 + ((E4_Y-1)*1.5f);
		E4.transform.position = (new Vector3(	x4,E4.transform.position.y,-6));

		float y4 = 15 - ((E4_X-1)*1.5f);
		E4.transform.position = (new Vector3(	E4.transform.position.x,y4,-6));

		
		
	}
	
	
	
	/// <summary>
	/// Each frame this matches the visible sprite to isSuperMan, turns an accepted tap into a
	/// target cell, and takes one player step when EnableMove is set.
	/// </summary>
	public void Update()
	{
		// Both visuals are null-checked because either may already have been destroyed, for
		// example Superman on game over.
		if(isSuperMan)
		{
			if(Superman)
				Superman.renderer.enabled = true;
			if(MainPlayerChild)
				MainPlayerChild.renderer.enabled = false;	
		}
		if(!isSuperMan)
		{
			if(MainPlayerChild)
				MainPlayerChild.renderer.enabled = true;
			if(Superman)
				Superman.renderer.enabled = false;	
		}
		// Input is read only on the frame the button goes down, and never after game over.
		if (Input.GetMouseButtonDown(0) && !isgameOver ) 
		{  
		    RaycastHit raycastHit = new RaycastHit(); 
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); 
			
            // Taps that land between tiles, on a collider that is not a tile (an enemy, a pick-up,
            // the player) or before the enemies have moved are dropped.
            if (Physics.Raycast(ray, out raycastHit, 1000) && System.Text.RegularExpressions.Regex.IsMatch(raycastHit.collider.name, "^..[0-9]{2}.[0-9]{2}") && EnableTap==true)
			{
			// A valid tile hit is still ignored while paused, after time runs out, or once
			// NumberOfEnemies1 reports a win.
			if(isPause==false && Timer.isTimesUp==false && NumberOfEnemies1.PlayerHasWon==false)
				{audio.PlayOneShot(PlayerMoveAudio);
					// Closed here and reopened only at the end of MoveEnemy, so taps made while
					// the enemies take their turn are discarded.
					EnableTap = false;
					// The collider name must have decimal digits at indexes 2-3 (row) and 5-6
					// (column). For example, characters '1','2' and '0','7' give row 12, column 7.
					HitTile = raycastHit.collider.name; 
					
					char[] alphabets = HitTile.ToCharArray();
				
				    XTenth = alphabets[2];
				    XOnce = alphabets[3];
				
				
				    // 48 is the character code of '0', so subtracting it turns a digit character
				    // into its value.
				    XTenth-=48; 
				    XOnce-=48;
				
				   // Stored as a float because the movement code compares it with Old_X, which is
				   // a float.
				   New_X = (XTenth*10)+(XOnce*1);
				
				
				    YTenth = alphabets[5];
				    YOnce = alphabets[6];
				
				
				    YTenth-=48;
				    YOnce-=48;
				
				    New_Y = (YTenth*10) + (YOnce*1); 
				
				    // Consumed further down in this same Update call, so the step happens in the
				    // tap's own frame.
				    EnableMove = true;
					 Debug.Log(EnableMove);
				}
			}  
		} 
		   
		// The player moves at most one cell per turn. Only the sign of each difference (current
		// minus target) is used, which gives eight directions. If the target is the current cell,
		// no branch matches, but the enemy turn still starts.
		if (EnableMove==true)
		{
			EnableMove = false; 
			
			// Same row with the target column smaller: x moves by -1.5 and the column drops by
			// one. Lerp clamps its third argument to 0..1, and at 0.016 s per frame 4000 *
			// smoothDeltaTime is 64, so the full 1.5 units are covered in one frame.
			if(Old_X - New_X == 0 && Old_Y - New_Y >0)
			{
				float x =	Mathf.Lerp(transform.position.x, transform.position.x - 1.5f, 4000*Time.smoothDeltaTime); 
				transform.position= new Vector3(x,transform.position.y,-6);
				
				Old_Y-=1;
			}
			
			else if(Old_X - New_X == 0 && Old_Y - New_Y <0)
			{
				// Target column larger: x moves by +1.5 and the column rises by one.
				float x =	Mathf.Lerp(transform.position.x, transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				transform.position= new Vector3(x,transform.position.y,-6);
				
				Old_Y+=1;
				
			}

			else if(Old_X - New_X >0 && Old_Y - New_Y == 0)
			{
				   // Target row smaller, meaning higher on screen: y grows by 1.5 because rows
				   // count downward in world space.
				   float y =	Mathf.Lerp(transform.position.y, transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				transform.position= new Vector3(transform.position.x,y,-6);
				
				Old_X-=1;
				
			}
			
			else if(Old_X - New_X <0 && Old_Y - New_Y == 0)
			{
				   // Target row larger: y shrinks by 1.5 and the row rises by one.
				   float y =	Mathf.Lerp(transform.position.y, transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				transform.position= new Vector3(transform.position.x,y,-6);
				
				Old_X+=1;
				
			}
			
			
			else if(Old_X - New_X <0 && Old_Y - New_Y <0)
			{
				   // A diagonal step changes both axes in one turn. Here the move is down and
				   // right, so row and column both increase.
				   float x =	Mathf.Lerp(transform.position.x, transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				transform.position= new Vector3(x,transform.position.y,-6);
				
				   float y =	Mathf.Lerp(transform.position.y, transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				transform.position= new Vector3(transform.position.x,y,-6);
				
				Old_X+=1;
				Old_Y+=1;
				
			}
			
			else if(Old_X - New_X <0 && Old_Y - New_Y >0)
			{
				   // Diagonal down and left: the row rises and the column falls.
				   float x =	Mathf.Lerp(transform.position.x, transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				transform.position= new Vector3(x,transform.position.y,-6);
				
				   float y =	Mathf.Lerp(transform.position.y, transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				transform.position= new Vector3(transform.position.x,y,-6);
				
				Old_X+=1;
				Old_Y-=1;
				
			}
			
			else if(Old_X - New_X >0 && Old_Y - New_Y <0)
			{
				   // Diagonal up and right: the row falls and the column rises.
				   float x =	Mathf.Lerp(transform.position.x, transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				transform.position= new Vector3(x,transform.position.y,-6);
				
				   float y =	Mathf.Lerp(transform.position.y, transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				transform.position= new Vector3(transform.position.x,y,-6);

				Old_X-=1;
				Old_Y+=1;
				
			}
			
			else if(Old_X - New_X >0 && Old_Y - New_Y >0)
			{
				   // Diagonal up and left: row and column both fall.
				   float x =	Mathf.Lerp(transform.position.x, transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				transform.position= new Vector3(x,transform.position.y,-6);
				
				   float y =	Mathf.Lerp(transform.position.y, transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				transform.position= new Vector3(transform.position.x,y,-6);
				
				Old_X-=1;
				Old_Y-=1;
				
			}
				
			
			// The enemy turn follows after a 0.5 s delay, and EnableTap stays false until it
			// finishes.
			StartCoroutine(WaitForEnemyTurn());
			
			}
		}
			
	/// <summary>
	/// Each enemy takes one step toward the player's cell with the same eight-way sign test, taken
	/// as player minus enemy. Taps then reopen and hits are checked. Only the transform update sits
	/// inside each null check, so the grid numbers keep advancing after an enemy object is gone.
	/// </summary>
	public void MoveEnemy () {
			// Player in the same row with a larger column: the enemy's x moves by +1.5 and its
			// column rises by one.
			if(Old_X - E1_X == 0 && Old_Y - E1_Y >0)
			{
				if(E1) {
								float x =	Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				E1.transform.position= new Vector3(x,E1.transform.position.y,-6);
				}
				E1_Y+=1;
			}
			
			else if(Old_X - E1_X == 0 && Old_Y - E1_Y <0)
			{
				if(E1){
								float x =	Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				E1.transform.position= new Vector3(x,E1.transform.position.y,-6);
				}
				E1_Y-=1;
				
			}

			else if(Old_X - E1_X >0 && Old_Y - E1_Y == 0)
			{
				if(E1){
					float y =	Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				E1.transform.position= new Vector3(E1.transform.position.x,y,-6);
				}
				E1_X+=1;
				
			}
			
			else if(Old_X - E1_X <0 && Old_Y - E1_Y == 0)
			{
				if(E1){
					float y =	Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				E1.transform.position= new Vector3(E1.transform.position.x,y,-6);
				}
				E1_X-=1;
				
			}
			
			
			else if(Old_X - E1_X <0 && Old_Y - E1_Y <0)
			{
				
				// Player up and left of the enemy: x moves by -1.5, y by +1.5, and both grid
				// numbers fall.
				if(E1){
				float x =	Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				E1.transform.position= new Vector3(x,E1.transform.position.y,-6);
				float y =	Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				E1.transform.position= new Vector3(E1.transform.position.x,y,-6);
				}
				E1_X-=1;
				E1_Y-=1;
				
			}
			
			else if(Old_X - E1_X <0 && Old_Y - E1_Y >0)
			{
				if(E1){
				float x =	Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				E1.transform.position= new Vector3(x,E1.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				E1.transform.position= new Vector3(E1.transform.position.x,y,-6);
				}
				E1_X-=1;
				E1_Y+=1;
				
			}
			
			else if(Old_X - E1_X >0 && Old_Y - E1_Y <0)
			{
				if(E1){
				 float x =	Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				E1.transform.position= new Vector3(x,E1.transform.position.y,-6);
				
				float y =	Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				E1.transform.position= new Vector3(E1.transform.position.x,y,-6);
				}
				E1_X+=1;
				E1_Y-=1;
				
			}
			
			else if(Old_X - E1_X > 0 && Old_Y - E1_Y >0)
			{
				if(E1){
				 float x =	Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				E1.transform.position= new Vector3(x,E1.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				E1.transform.position= new Vector3(E1.transform.position.x,y,-6);
				}
				E1_X+=1;
				E1_Y+=1;
				
			}
			
			
				
			// The E2 block mirrors E1. The four blocks are independent, so two enemies can reach
			// the same cell.
			if(Old_X - E2_X == 0 && Old_Y - E2_Y >0)
			{
				if(E2){
								   float x =	Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				E2.transform.position= new Vector3(x,E2.transform.position.y,-6);}
				E2_Y+=1;
			}
			
			else if(Old_X - E2_X == 0 && Old_Y - E2_Y <0)
			{
				if(E2){
								  float x =	Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				E2.transform.position= new Vector3(x,E2.transform.position.y,-6);}
				E2_Y-=1;
				
			}

			else if(Old_X - E2_X >0 && Old_Y - E2_Y == 0)
			{
				if(E2){
				   	float y =	Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				E2.transform.position= new Vector3(E2.transform.position.x,y,-6);}
				E2_X+=1;
				
			}
			
			else if(Old_X - E2_X <0 && Old_Y - E2_Y == 0)
			{
				if(E2){
					float y =	Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				E2.transform.position= new Vector3(E2.transform.position.x,y,-6);}
				E2_X-=1;
				
			}
			
			
			else if(Old_X - E2_X <0 && Old_Y - E2_Y <0)
			{
				if(E2){
				float x =	Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				E2.transform.position= new Vector3(x,E2.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				E2.transform.position= new Vector3(E2.transform.position.x,y,-6);}
				E2_X-=1;
				E2_Y-=1;
				
			}
			
			else if(Old_X - E2_X <0 && Old_Y - E2_Y >0)
			{
				if(E2){
					float x =	Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				E2.transform.position= new Vector3(x,E2.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				E2.transform.position= new Vector3(E2.transform.position.x,y,-6);}
				E2_X-=1;
				E2_Y+=1;
				
			}
			
			else if(Old_X - E2_X >0 && Old_Y - E2_Y <0)
			{
				if(E2){
					float x =	Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				E2.transform.position= new Vector3(x,E2.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				E2.transform.position= new Vector3(E2.transform.position.x,y,-6);}
				E2_X+=1;
				E2_Y-=1;
				
			}
			
			else if(Old_X - E2_X > 0 && Old_Y - E2_Y >0)
			{
			if(E2){
				float x =	Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				E2.transform.position= new Vector3(x,E2.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				E2.transform.position= new Vector3(E2.transform.position.x,y,-6);}
				E2_X+=1;
				E2_Y+=1;
				
			}
			
			
			
		
		
		// E3 follows the same rules as E1.
		if(Old_X - E3_X == 0 && Old_Y - E3_Y >0)
			{
				if(E3){
					float x =	Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				E3.transform.position= new Vector3(x,E3.transform.position.y,-6);}
				E3_Y+=1;
			}
			
			else if(Old_X - E3_X == 0 && Old_Y - E3_Y <0)
			{
				if(E3){
				float x =	Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				E3.transform.position= new Vector3(x,E3.transform.position.y,-6);}
				E3_Y-=1;
				
			}

			else if(Old_X - E3_X >0 && Old_Y - E3_Y == 0)
			{
				if(E3){
				   	float y =	Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				E3.transform.position= new Vector3(E3.transform.position.x,y,-6);}
				E3_X+=1;
				
			}
			
			else if(Old_X - E3_X <0 && Old_Y - E3_Y == 0)
			{
				if(E3){
					float y =	Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				E3.transform.position= new Vector3(E3.transform.position.x,y,-6);}
				E3_X-=1;
				
			}
			
			
			else if(Old_X - E3_X <0 && Old_Y - E3_Y <0)
			{
				if(E3){
				float x =	Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				E3.transform.position= new Vector3(x,E3.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				E3.transform.position= new Vector3(E3.transform.position.x,y,-6);}
				E3_X-=1;
				E3_Y-=1;
				
			}
			
			else if(Old_X - E3_X <0 && Old_Y - E3_Y >0)
			{
				if(E3){
					float x =	Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				E3.transform.position= new Vector3(x,E3.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				E3.transform.position= new Vector3(E3.transform.position.x,y,-6);}
				E3_X-=1;
				E3_Y+=1;
				
			}
			
			else if(Old_X - E3_X >0 && Old_Y - E3_Y <0)
			{
				if(E3){
					float x =	Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				E3.transform.position= new Vector3(x,E3.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				E3.transform.position= new Vector3(E3.transform.position.x,y,-6);}
				E3_X+=1;
				E3_Y-=1;
				
			}
			
			else if(Old_X - E3_X > 0 && Old_Y - E3_Y >0)
			{
			if(E3){
				float x =	Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				E3.transform.position= new Vector3(x,E3.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				E3.transform.position= new Vector3(E3.transform.position.x,y,-6);}
				E3_X+=1;
				E3_Y+=1;
				
			}
			
			
			
			
			
			
		// E4 follows the same rules as E1.
		if(Old_X - E4_X == 0 && Old_Y - E4_Y >0)
			{
				if(E4){
								float x =	Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				E4.transform.position= new Vector3(x,E4.transform.position.y,-6);}
				E4_Y+=1;
			}
			
			else if(Old_X - E4_X == 0 && Old_Y - E4_Y <0)
			{
				if(E4){
							float x =	Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				E4.transform.position= new Vector3(x,E4.transform.position.y,-6);}
				E4_Y-=1;
				
			}

			else if(Old_X - E4_X >0 && Old_Y - E4_Y == 0)
			{
				if(E4){
				   	float y =	Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				E4.transform.position= new Vector3(E4.transform.position.x,y,-6);}
				E4_X+=1;
				
			}
			
			else if(Old_X - E4_X <0 && Old_Y - E4_Y == 0)
			{
				if(E4){
				    	float y =	Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				E4.transform.position= new Vector3(E4.transform.position.x,y,-6);}
				E4_X-=1;
				
			}
			
			
			else if(Old_X - E4_X <0 && Old_Y - E4_Y <0)
			{
					if(E4){
				float x =	Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				E4.transform.position= new Vector3(x,E4.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				E4.transform.position= new Vector3(E4.transform.position.x,y,-6);}
				E4_X-=1;
				E4_Y-=1;
				
			}
			
			else if(Old_X - E4_X <0 && Old_Y - E4_Y >0)
			{
						if(E4){
				float x =	Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				E4.transform.position= new Vector3(x,E4.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f, 4000*Time.smoothDeltaTime);
				E4.transform.position= new Vector3(E4.transform.position.x,y,-6);}
				E4_X-=1;
				E4_Y+=1;
				
			}
			
			else if(Old_X - E4_X >0 && Old_Y - E4_Y <0)
			{
				if(E4){
				float x =	Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f, 4000*Time.smoothDeltaTime);
				E4.transform.position= new Vector3(x,E4.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				E4.transform.position= new Vector3(E4.transform.position.x,y,-6);}
				E4_X+=1;
				E4_Y-=1;
				
			}
			
			else if(Old_X - E4_X > 0 && Old_Y - E4_Y >0)
			{
			if(E4){
				float x =	Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f, 4000*Time.smoothDeltaTime);
				E4.transform.position= new Vector3(x,E4.transform.position.y,-6);
				
				   float y =	Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f, 4000*Time.smoothDeltaTime);
				E4.transform.position= new Vector3(E4.transform.position.x,y,-6);}
				E4_X+=1;
				E4_Y+=1;
				
			}
			
			
			
			// Reopened before CheckForCollisions runs. If that call ends the game, Update still
			// blocks taps through its own isgameOver test.
			EnableTap =true; 
			
			// Hits are checked only after the enemy turn. A player who steps onto an enemy's cell
			// is caught here as well, since a zero difference gives the enemy no move.
			CheckForCollisions();
	}
	
	
	
	
	
	/// <summary>
	/// Immediate-mode GUI that Unity can call several times per frame. A button returns true in the
	/// event pass in which it is clicked.
	/// </summary>
	public void OnGUI()
	{
		
		// Counter labels. The enemy count comes from NumberOfEnemies1.
		GUI.Label(new Rect(sw/15,sh/5,sw/9,sh/11), "Enemies: " + NumberOfEnemies1.ChildCount,SmallFont);
		GUI.Label(new Rect(sw/11,sh/3.5f,sw/5,sh/5), "Life: " + life,SmallFont);
		GUI.Label(new Rect(sw/18,sh/1.85f,sw/5,sh/5), "Teleport: " + teleport,SmallFont);
		GUI.Label(new Rect(sw/13,sh/1.15f,sw/5,sh/5), "Bomb: " + bomb    ,SmallFont    );
		// The pause button exists only while play is live.
		if(isgameOver==false && isPause==false && NumberOfEnemies1.PlayerHasWon==false&&Timer.isTimesUp==false)
		{
			GUI.DrawTexture(new Rect(sw/1.12f,sh/30,sw/10,sh/6),PauseBtn);
			if(GUI.Button(new Rect(sw/1.12f,sh/25,sw/10,sh/7),"",GUIStyle.none))
			{
				isPause =true;
				// A timeScale of 0 also stalls WaitForSeconds, so a pending enemy turn resumes
				// after the game is unpaused.
				Time.timeScale =0;
			}
		}
		
		if(isPause==true && isgameOver==false)
		{
			GUI.DrawTexture(new Rect(sw/2.47f,sh/3.5f,sw/3,sh/4),resume);
			if(GUI.Button(new Rect(sw/2.1f,sh/3.1f,sw/5,sh/7),"",GUIStyle.none))
			{
				isPause= false;
				Time.timeScale=1;
			}
			
			// Quit returns to the main menu. timeScale is global and survives the scene load, so
			// it is set back to 1 here.
			GUI.DrawTexture(new Rect(sw/2.47f,sh/2,sw/3,sh/4),Quit);
			if(GUI.Button(new Rect(sw/2.1f,sh/1.86f,sw/5,sh/7),"",GUIStyle.none))
			{   
				Application.LoadLevel("MainMenu");
				Time.timeScale =1;
			}
		}
		
		
		// Setting Timer.isTimesUp on every game-over frame keeps the tap, pause, bomb and teleport
		// conditions closed.
		if(isgameOver==true)
		{Timer.isTimesUp = true;
			GUI.Label(new Rect(Screen.width/3.15f,Screen.height/2.8f,Screen.width,Screen.height), "<color=red><size=100>GAME OVER</size></color>");
			
			GUI.DrawTexture(new Rect(Screen.width/2.3f,Screen.height/1.283f,Screen.width/12,Screen.height/6.85f),HomeButton);
			
			if(GUI.Button(new Rect(Screen.width/2.3f,Screen.height/1.30f,Screen.width/12,Screen.height/7),"",GUIStyle.none))
			  Application.LoadLevel("MainMenu");
			
			
			GUI.DrawTexture(new Rect(Screen.width/1.65f,Screen.height/1.28f,Screen.width/12.3f,Screen.height/7),RetryButton);
			
			// Retry reloads the current scene, and Start then resets the statics.
			if(GUI.Button(new Rect(Screen.width/1.65f,Screen.height/1.30f,Screen.width/12,Screen.height/7),"",GUIStyle.none))
			  Application.LoadLevel(Application.loadedLevel);
		}
		
		// The bomb icon is drawn in every state, but its click area exists only while play is
		// live.
		GUI.DrawTexture(new Rect (sw/12,sh/1.47f,sw/11,sh/5),Bomb);
		if(isPause==false && isgameOver==false && NumberOfEnemies1.PlayerHasWon==false&&Timer.isTimesUp==false)
		{
			// The button is evaluated first, so a click with no bombs left is consumed and
			// ignored. A charge is spent even if no enemy is adjacent.
			if(GUI.Button(new Rect(sw/12,sh/1.47f,sw/11,sh/6),"",GUIStyle.none) && bomb>=1)
			{   
				bomb--;
				
				// Tests the eight neighbouring cells, so an enemy on the player's own cell is not
				// hit. Each adjacent enemy is replaced by a StaticEnemy placed with the same
				// grid-to-world mapping as in Start.
				if(E1_X == Old_X+1 && E1_Y == Old_Y || 
				 (E1_X == Old_X-1 && E1_Y == Old_Y) || 
				 (E1_X == Old_X-1 && E1_Y == Old_Y-1) ||
				 (E1_X == Old_X+1 && E1_Y == Old_Y+1) ||
				 (E1_X == Old_X-1 && E1_Y == Old_Y+1) ||
				 (E1_X == Old_X+1 && E1_Y == Old_Y-1) ||
				 
				 (E1_X == Old_X && E1_Y == Old_Y+1) ||
				 (E1_X == Old_X && E1_Y == Old_Y-1))
				{
					Vector3 Position;
					Position.x =	-25 + ((E1_Y-1)*1.5f);
        
					Position.y = 15 - ((E1_X-1)*1.5f);
					Position.z = -6;
					
					// Without braces, this if covers only Instantiate, and the Destroy on the next
					// line runs in either case.
					if(E1)
					Instantiate(StaticEnemy, Position, Quaternion.identity);
					Destroy(E1);
				}
				// E2, E3 and E4 get the same test and replacement. A bombed enemy's grid numbers
				// are left as they were.
				if(E2_X == Old_X+1 && E2_Y == Old_Y || 
				 (E2_X == Old_X-1 && E2_Y == Old_Y) || 
				 (E2_X == Old_X-1 && E2_Y == Old_Y-1) ||
				 (E2_X == Old_X+1 && E2_Y == Old_Y+1) ||
				 (E2_X == Old_X-1 && E2_Y == Old_Y+1) ||
				 (E2_X == Old_X+1 && E2_Y == Old_Y-1) ||
				 
				 (E2_X == Old_X && E2_Y == Old_Y+1) ||
				 (E2_X == Old_X && E2_Y == Old_Y-1))
				{
					Vector3 Position;
					Position.x =	-25 + ((E2_Y-1)*1.5f);
        
					Position.y = 15 - ((E2_X-1)*1.5f);
					Position.z = -6;
					
					if(E2)
					Instantiate(StaticEnemy, Position, Quaternion.identity);
					Destroy(E2);
				}
				if(E3_X == Old_X+1 && E3_Y == Old_Y || 
				 (E3_X == Old_X-1 && E3_Y == Old_Y) || 
				 (E3_X == Old_X-1 && E3_Y == Old_Y-1) ||
				 (E3_X == Old_X+1 && E3_Y == Old_Y+1) ||
				 (E3_X == Old_X-1 && E3_Y == Old_Y+1) ||
				 (E3_X == Old_X+1 && E3_Y == Old_Y-1) ||
				 
				 (E3_X == Old_X && E3_Y == Old_Y+1) ||
				 (E3_X == Old_X && E3_Y == Old_Y-1))
				{
					Vector3 Position;
					Position.x =	-25 + ((E3_Y-1)*1.5f);
        
					Position.y = 15 - ((E3_X-1)*1.5f);
					Position.z = -6;
					if(E3)
					Instantiate(StaticEnemy, Position, Quaternion.identity);
					Destroy(E3);
				}
				if(E4_X == Old_X+1 && E4_Y == Old_Y || 
				 (E4_X == Old_X-1 && E4_Y == Old_Y) || 
				 (E4_X == Old_X-1 && E4_Y == Old_Y-1) ||
				 (E4_X == Old_X+1 && E4_Y == Old_Y+1) ||
				 (E4_X == Old_X-1 && E4_Y == Old_Y+1) ||
				 (E4_X == Old_X+1 && E4_Y == Old_Y-1) ||
				 
				 (E4_X == Old_X && E4_Y == Old_Y+1) ||
				 (E4_X == Old_X && E4_Y == Old_Y-1))
				{
					Vector3 Position;
					Position.x =	-25 + ((E4_Y-1)*1.5f);
        
					Position.y = 15 - ((E4_X-1)*1.5f);
					Position.z = -6;
					if(E4)
					Instantiate(StaticEnemy, Position, Quaternion.identity);
					Destroy(E4);
				}
			}
		}
		
		
		// The teleport icon is drawn in every state. Its button sits slightly offset from the art.
		GUI.DrawTexture(new Rect(sw/18,sh/2.6f,sw/7,sh/7),Teleport);
		if(isPause==false && isgameOver==false  && NumberOfEnemies1.PlayerHasWon==false&&Timer.isTimesUp==false) 
		{
			if(GUI.Button(new Rect(sw/15,sh/2.6f,sw/10,sh/7),"",GUIStyle.none) && teleport>=1)
			{   
				// ChangePosition draws a random cell with row and column in 1..19. If that matches
				// an enemy's grid numbers, one more draw is made and taken as it comes.
				teleport--;
				ChangePosition();
				if(Old_X == E1_X && Old_Y==E1_Y || Old_X == E2_X && Old_Y==E2_Y || Old_X == E3_X && Old_Y==E3_Y ||
				   Old_X == E4_X && Old_Y==E4_Y)
				   ChangePosition();

				// Moves the transform to the new cell with the mapping from Start: x from the
				// column, y from the row.
				float x =	-25 + ((Old_Y-1)*1.5f);
        		transform.position = (new Vector3(	x,transform.position.y,-6));
        		float y = 15 - ((Old_X-1)*1.5f);
			
    		
				transform.position = (new Vector3(	transform.position.x,y,-6)); 
        
			}
			
		}
		
	}
	/// <summary>
	/// The pause between the player's step and the enemies' step. If the game ended in between,
	/// MoveEnemy is skipped, which also leaves EnableTap false.
	/// </summary>
	public IEnumerator WaitForEnemyTurn()
		{
			
		   
		yield return new WaitForSeconds(0.5f);	 
		
		if(isgameOver==false)
		MoveEnemy();
		
	
		
		}
	
	
	
	
	/// <summary>
	/// Pick-ups are matched by tag, play the PowerUp clip and are destroyed on contact. A Superman
	/// pick-up raises isSuperMan rather than a counter.
	/// </summary>
	public void OnTriggerEnter (Collider colli)
	{
		
		
		if(colli.gameObject.tag == "Superman")
		{
		audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			isSuperMan = true;
			
		}
		
		if(colli.gameObject.tag == "bomb")
		{
		audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			bomb++;
		}
		
		if(colli.gameObject.tag == "life")
		{
		audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			life++;
		}
		
		if(colli.gameObject.tag == "teleport")
		{
		audio.PlayOneShot(PowerUp);
			Destroy(colli.gameObject);
			teleport++;
		}
		
		// With more than one life, touching a static enemy reloads the whole level, and Start sets
		// life back to 1. With exactly one life it ends the game in place.
		if(colli.gameObject.tag == "StaticEnemy")
			if(life>1)
				Application.LoadLevel(Application.loadedLevel);
			else if (life ==1)	
				{
				// Both visuals are null-checked before they are destroyed.
				if(player_Object)
					Destroy(player_Object);
					if(Superman)
			          Destroy(Superman);
				isgameOver = true;
				}	
			
		
	}
	
	/// <summary>
	/// Resolves enemies that share the player's grid cell after an enemy turn. Normally a hit costs
	/// a life and moves the player, but in Superman mode it destroys the enemy instead.
	/// </summary>
	public void CheckForCollisions()
	{
		if(isSuperMan==false)
		{
	            
				// The null test skips destroyed enemies, whose grid numbers still move. On a hit
				// with spare lives the player jumps to a random cell, and the checks that follow
				// in this call compare against that new cell.
				if(E1&&E1_X==Old_X && E1_Y==Old_Y)
				{
					
					if(life>1)
					{
						life--;
						ChangePosition();
						if(Old_X == E1_X && Old_Y==E1_Y || Old_X == E2_X && Old_Y==E2_Y || Old_X == E3_X && Old_Y==E3_Y ||
				   Old_X == E4_X && Old_Y==E4_Y)
				   ChangePosition();

						float x =	-25 + ((Old_Y-1)*1.5f);
        				transform.position = (new Vector3(	x,transform.position.y,-6));
        				float y = 15 - ((Old_X-1)*1.5f);
			
    		
						transform.position = (new Vector3(	transform.position.x,y,-6)); 
				}
					else if(life == 1)
						{
							// The last life is spent here. Other scripts see the end through the
							// static isgameOver.
							life=0;
							Destroy(player_Object);
							isgameOver = true;
						}
					
				}
				
				
				
				// E2, E3 and E4 are handled the same way, each tested against the player's cell as
				// it stands after any earlier jump.
				if(E2&&E2_X==Old_X && E2_Y==Old_Y)
					{
					
					if(life>1)
					{
						life--;
						ChangePosition();
						if(Old_X == E1_X && Old_Y==E1_Y || Old_X == E2_X && Old_Y==E2_Y || Old_X == E3_X && Old_Y==E3_Y ||
				   Old_X == E4_X && Old_Y==E4_Y)
				   ChangePosition();

						float x =	-25 + ((Old_Y-1)*1.5f);
        				transform.position = (new Vector3(	x,transform.position.y,-6));
        				float y = 15 - ((Old_X-1)*1.5f);
			
    		
						transform.position = (new Vector3(	transform.position.x,y,-6)); 
					}
					else if(life == 1)
						{
							life=0;
							Destroy(player_Object);
							isgameOver = true;
						}
					
				}
				
				
				if(E3&&E3_X==Old_X && E3_Y==Old_Y)
				{
					
					if(life>1)
					{
						life--;
						ChangePosition();
						if(Old_X == E1_X && Old_Y==E1_Y || Old_X == E2_X && Old_Y==E2_Y || Old_X == E3_X && Old_Y==E3_Y ||
				   Old_X == E4_X && Old_Y==E4_Y)
				   ChangePosition();

						float x =	-25 + ((Old_Y-1)*1.5f);
        				transform.position = (new Vector3(	x,transform.position.y,-6));
        				float y = 15 - ((Old_X-1)*1.5f);
			
    		
						transform.position = (new Vector3(	transform.position.x,y,-6)); 
					}
					else if(life == 1)
						{
							life=0;
							Destroy(player_Object);
							isgameOver = true;
						}
					
				}
				
				if(E4&&E4_X==Old_X && E4_Y==Old_Y)
				{
					
					if(life>1)
					{
						life--;
						ChangePosition();
						if(Old_X == E1_X && Old_Y==E1_Y || Old_X == E2_X && Old_Y==E2_Y || Old_X == E3_X && Old_Y==E3_Y ||
				   Old_X == E4_X && Old_Y==E4_Y)
				   ChangePosition();

						float x =	-25 + ((Old_Y-1)*1.5f);
        				transform.position = (new Vector3(	x,transform.position.y,-6));
        				float y = 15 - ((Old_X-1)*1.5f);
			
    		
						transform.position = (new Vector3(	transform.position.x,y,-6)); 
					}
					else if(life == 1)
						{
							life=0;
							Destroy(player_Object);
							isgameOver = true;
						}
					
				}
		}
		
		else if(isSuperMan == true)
		{
			// In Superman mode every enemy on the player's cell is destroyed in this call, even
			// after the first one clears isSuperMan, because these checks do not test the flag
			// again.
			if(E1&&E1_X==Old_X && E1_Y==Old_Y)
				{isSuperMan=false;
					Destroy(E1);
				}
			
			if(E2&&E2_X==Old_X && E2_Y==Old_Y)
				{isSuperMan=false;
					Destroy(E2);
				}	
			
			if(E3&&E3_X==Old_X && E3_Y==Old_Y)
				{isSuperMan=false;
					Destroy(E3);
				}
				
			if(E4&&E4_X==Old_X && E4_Y==Old_Y)
				{isSuperMan=false;
					Destroy(E4);
				}
		}
	
	}  
	
	
	/// <summary>
	/// Picks a random cell for the player. Integer Range excludes 20, so row and column fall in
	/// 1..19. Callers move the transform themselves.
	/// </summary>
	public void ChangePosition()
	{
		Old_X = UnityEngine.Random.Range(1,20);
		Old_Y = UnityEngine.Random.Range(1,20);
	}
}
