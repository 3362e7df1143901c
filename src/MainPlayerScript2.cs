using UnityEngine;
using System.Collections;

/// <summary>
/// Level script for the chase grid. A tap moves the player one cell toward the tapped tile. After
/// half a second each of the five enemies takes one cell toward the player. Grid cells are tracked
/// as floats (Old_X/Old_Y for the player, En_X/En_Y for enemies), and world positions are derived
/// from them.
/// </summary>
[System.Serializable]
public class MainPlayerScript2 : MonoBehaviour {

	private string HitTile; //TILE THAT THE PLAYER CLICKED
	private int XTenth; //X TILE TENTHS PLACE KUNG NASA GRID ANG TILE
	private int XOnce; //X TILE ONES PLACE KUNG NASA GRID ANG TILE
	private int YTenth; //Y TILE TENTHS PLACE KUNG NASA GRID ANG TILE
	private int YOnce; //Y TILE ONES PLACE KUNG NASA GRID ANG TILE

	[System.NonSerialized]public static bool EnableMove; //BOOLEAN KUNG PWEDENG UMALIS SA TILE
	[System.NonSerialized]public static bool EnableTap=true; //BOOLEAN KUNG PWEDENG UMAPON SA TILE
	private bool isPause; //BOOLEAN KUNG MAG sspause NA/RESUME
	[System.NonSerialized]public static int life; //BOOLEAN KUNG PLAYER HAS LIFE
	private int teleport; //BOOLEAN KOUNG NAKAKATELEPORT NA
	private int bomb; //BOOLEAN KUNG NAKAKAPAGBOMB NA
	//END OF DECLARATION FOR PLAYER
	
	
	// Variables Declare For Enemy 1 Middle
	private float New_X=1;
	/// <summary>
	/// New_X/New_Y start at 1. They are only used after a tap has overwritten them.
	/// </summary>
	private float New_Y=1;
	
	/// <summary>
	/// The player starts logically at cell (10,10). The object's scene position is expected to
	/// match this, because nothing here places the player at the start.
	/// </summary>
	private float Old_X=10;
	private float Old_Y=10;
	
	public GameObject E1;
	
	private float E1_X;
	private float E1_Y;
	
	// Variables Declare For Enemy 2 Right
	public GameObject E2;
	
	private float E2_X;
	private float E2_Y;
	
	// Variables Declare For Enemy 3 Right
	public GameObject E3;
	
	private float E3_X;
	private float E3_Y;
			
	// Variables Declare For Enemy 4 Left
	public GameObject E4;
	
	private float E4_X;
	private float E4_Y;
	
	// Variables Declare For Enemy 5 Left
	public GameObject E5;
	
	private float E5_X;
	private float E5_Y;
	//END OF DECLARATION FOR ENEMIES
	
	public GameObject StaticEnemy; //RANDOM TILES NAGSSTATIC

	private float sw; //SCREEN WIDTH
	private float sh; //SCREEN HEIGHT

	[System.NonSerialized]public static bool isgameOver; //BOOLEAN KUNG GAMEOVER NA
	private GUIStyle largeFont; //GUI VARIABLE PARA SA GUI FONT STYLE OBJECT
	public GameObject player_Object; //ORIGINAL PLAYER SPRITE
	public GameObject Superman; //KUNG NAG SSUPERMAN NA PLAYER
	public GameObject MainPlayerChild; //CHILD OF ORIGINAL PLAYER SPRITE
	[System.NonSerialized]public static int SuperMan; //KUNG NAG SSUPERMAN NA ANG PLAYER
	public Texture2D PauseBtn; //PAUSE BTN
	public Texture2D Bomb; //BOMB IMAGE
	public Texture2D Teleport; //TeleportImage
	public Texture2D resume;  //RESUME BUTTON IMAGE
	public Texture2D Quit; //Quit Button Image
	public Texture2D HomeButton; //HomeBtn IMAGE
	public Texture2D RetryButton;  //RETRY BUTTON IMAGE
	public GameObject gameOver; //GAME OVER OBJECT 
	public AudioClip PlayerMoveAudio; //AUDIO KUNG GUMAGALAW ANG PLAYER
	public AudioClip PowerUp; //AUDIO PARA SA Powerups
	public bool isSuperMan; //BOOLEAN KUNG SUPERMAN NA PLAYER
	public GUIStyle SmallFont; //SMALL FONT FOR TIMER

	void Start () {
		// Static fields keep their values across a scene reload. For that reason every static flag
		// is reset here, because Retry and the life-loss restart both reload this scene.
		Timer.isTimesUp = false;
		// Records level 2 as the current level under both keys whenever this scene starts.
		PlayerPrefs.SetInt("Level",2); //SET LEVEL TO 2
		PlayerPrefs.SetInt("Level2",2); //SET LEVEL TO 2
		SmallFont.fontSize=28; //SET FONT SIZE TO 28
		isgameOver = false; //SET TO FALSE NAG GAMEOVER
		largeFont = new GUIStyle(); //LARGE FONT
		largeFont.fontSize = 28; //SET FONT SIZE
		// Counts start at one each per scene load. A restart after losing a life therefore resets
		// all pick-ups as well.
		life = 1; //SET LIFE TO 1
		teleport = 1; //SET TELEPORT TO 1
		bomb = 1; //SET BOMB TO 1
		SuperMan = 0; //SET SUPERMAN TO 0
		
		// Screen size is read once. The IMGUI layout below is a fraction of these values and does
		// not follow a later resolution change.
		sw = Screen.width; //SET SCREEN WIDTH
		sh = Screen.height; //SET SCREEN HEIGHT
		isPause = false; //SET TO FALSE NAG PAUSE
		
		//ENABLE TAP
		EnableTap=true;
		
		//RANDOMIZE PLACEMENT OF ENEMY
		E1_X = Random.Range(1,7);
		E1_Y = Random.Range(1,9);
		
		// Grid-to-world mapping used throughout: world x = -25 + (Y-1)*1.5 and world y = 15 -
		// (X-1)*1.5. For example, cell X=3, Y=5 gives world (-19, 12).
		E1.transform.position = new Vector3((-25 + (E1_Y - 1) * 1.5f), E1.transform.position.y, E1.transform.position.z);
		E1.transform.position = new Vector3(E1.transform.position.x, (15 - (E1_X - 1) * 1.5f), E1.transform.position.z);
		
		// E2 lands in X 8..13 and Y 1..8. Its X range does not overlap E1's range.
		E2_X = Random.Range(8,14);
		E2_Y = Random.Range(1,9);
		
		E2.transform.position = new Vector3((-25 + (E2_Y - 1) * 1.5f), E2.transform.position.y, E2.transform.position.z);
		E2.transform.position = new Vector3(E2.transform.position.x, (15 - (E2_X - 1) * 1.5f), E2.transform.position.z);
		
		// E3 lands in X 15..19 and Y 1..8.
		E3_X = Random.Range(15,20);
		E3_Y = Random.Range(1,9);

		E3.transform.position = new Vector3((-25 + (E3_Y - 1) * 1.5f), E3.transform.position.y, E3.transform.position.z);
		E3.transform.position = new Vector3(E3.transform.position.x, (15 - (E3_X - 1) * 1.5f), E3.transform.position.z);
		
		
		// E4 lands in X 1..9 and Y 11..19.
		E4_X = Random.Range(1,10);
		E4_Y = Random.Range(11,20);

		E4.transform.position = new Vector3((-25 + (E4_Y - 1) * 1.5f), E4.transform.position.y, E4.transform.position.z);
		E4.transform.position = new Vector3(E4.transform.position.x, (15 - (E4_X - 1) * 1.5f), E4.transform.position.z);
			
		// E5 lands in X 11..19 and Y 11..19. No spawn range contains (10,10), so no enemy starts
		// on the player's cell.
		E5_X = Random.Range(11,20);
		E5_Y = Random.Range(11,20);

		E5.transform.position = new Vector3((-25 + (E5_Y - 1) * 1.5f), E5.transform.position.y, E5.transform.position.z);
		E5.transform.position = new Vector3(E5.transform.position.x, (15 - (E5_X - 1) * 1.5f), E5.transform.position.z);
		
	//END OF RANDOMIZED PLACEMENT OF ENEMIES		
	}

	void Update () {
		// Only one of the two player sprites is shown at a time, chosen from isSuperMan. The null
		// checks cover the case where the sprites were destroyed on game over.
		if (isSuperMan) {
		   if (Superman)
			{Superman.renderer.enabled = true;}
			if (MainPlayerChild)
			{MainPlayerChild.renderer.enabled = false;}
			} //RENDER THE SUPERMAN PLAYER IF CONDITION IS MET
		 if (!isSuperMan) {
			if (MainPlayerChild)
			{MainPlayerChild.renderer.enabled = true;}
			     if (Superman)
			{Superman.renderer.enabled = false;}	
		}  
		
		
		
		//PC INPUT DETECTION START
		if(Input.GetMouseButtonDown(0) && isgameOver == false){ //IF NAG INPUT NG MOUSE AND GAMEOVER IS FALSE
			RaycastHit collidee; //CREATE RAYCAST
			collidee = new RaycastHit();
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); //CHECK KUNG NASA ILIM NUG RAYCAST ANG PAG CLICK NG MOUSE
			// A tap is ignored while a move is pending, while paused, after time is up, after a
			// win, or on a collider that is not a tile. The ray reaches up to 1000 units.
			if(Physics.Raycast(ray, out collidee, 1000.0f) && System.Text.RegularExpressions.Regex.IsMatch(collidee.collider.name, "^..[0-9]{2}.[0-9]{2}") && EnableTap==true && isPause ==false && !Timer.isTimesUp && !NumberOfEnemies2.PlayerHasWon ){ //KUNG TINAMAAN NG RAYCAST ANG FLOOR AND NAKA ENABLE ANG TAP PERO WALANG PAUSE AND WALAN TIME IS UP
				audio.PlayOneShot (PlayerMoveAudio); //AUDIO NA SIGNAL NG START NG PAGLAKAD
				// Tapping stays locked from here until MoveEnemy finishes. This stops a second tap
				// from starting another move before the enemies have answered the first.
				EnableTap=false;// DISABLE TAP
				HitTile = collidee.collider.name; //HITTILE EQUALS TO NAME NG Floor na TINAN
				
				char[] CharacterArray = HitTile.ToCharArray(); //CONVERT NAME TO CHARACTER ARRAYch
				
				// The tapped collider's name is read by character position. Characters 2 and 3 are
				// the X tens and ones digits, and 5 and 6 are the Y digits.
				XTenth = CharacterArray[2]; //KUNG NASA 2 ANG CHARACTER SA NAMETU
				XOnce = CharacterArray[3]; //KUNG NASA 3 TU
				
				// Subtracting 48 turns an ASCII digit into its value. For example, the characters
				// '0' and '7' become 0 and 7, so New_X = 0*10 + 7 = 7.
				XTenth -= 48; //X TENTH -48 para maging int
				XOnce -= 48; //Same sa Itaas
				
				New_X = XTenth * 10 + XOnce * 1 ;  //New X naten
				
				
				YTenth = CharacterArray[5]; //CHARACTERS N FLOOR NA TINAMAAN NG RAYCAST    SORRY WALA READ!
				YOnce =  CharacterArray[6];
				
				YTenth -= 48; //-48 sa TENTHS
				YOnce -= 48; //-48 sa ONCES
				
				// New_X/New_Y hold the target cell. Each tap moves the player only one cell toward
				// it, so reaching a far tile takes several taps.
				New_Y = YTenth * 10 + YOnce * 1 ;  //New Y naten
				
				EnableMove = true; //ENABLE PAG GALAW NG PLAYER
				Debug.Log(EnableMove); //DEBUG KUNG NAG KOCOMMUNICATE BA YUNG HIT TILE SA DITO
				
			
			}
		}
		
		if(EnableMove == true) //KUNG DI NA PWEDENG GUMALAW
		{
			// Cleared at once so the step below runs only in the frame after a tap, not every
			// frame.
			EnableMove = false; //WAG NA PAKILOSIN SA IDIOT NA TO
			//KUNG LULE GUGMALAW YUNG NEW X AND NEW Y NG FLOOR

			//FOR MOVING STRAIGHT DOWN
			
			if((Old_X - New_X) == 0 && (Old_Y - New_Y) > 0 ){ //IF SAME X YUNG TILE KUNG SAAN NANDOON SI AND ISANG GRID SA BABAAN LANG 
				// Mathf.Lerp clamps t to 1. So whenever 4000*smoothDeltaTime is at least 1 (a
				// frame of 0.25 ms or longer), this is a full 1.5-unit jump rather than a slide.
				float New_position_x = Mathf.Lerp(transform.position.x, transform.position.x - 1.5f,4000*Time.smoothDeltaTime); //GAMITIN YUNG STARTING POSITION NG X;
				transform.position = new Vector3(New_position_x, transform.position.y, transform.position.z); //X serves as the sliding effect
				// The grid cell is updated by exactly one to match the 1.5-unit world step. The
				// world position and Old_X/Old_Y must change together, or bombs, collisions and
				// teleports will test the wrong cell.
				Old_Y -= 1.0f; //PAGLALAGAYAN NG BARIABLE IBIG SABIHI KUNG SARO YUNG PLACE WAG NA GALAW
				
			}
			//MOVING STARIGHT UP
			else if((Old_X - New_X) == 0 && (Old_Y - New_Y) < 0 ){
				float New_position_x = Mathf.Lerp(transform.position.x, transform.position.x + 1.5f,4000*Time.smoothDeltaTime); //SAME SA TAAS X NA ANG MAY Pagbabago
				transform.position = new Vector3(New_position_x, transform.position.y, transform.position.z);
				Old_Y += 1.0f;
				
			}

		//FOR MOVING STRAIGHT RIGHT
			else if((Old_X - New_X) > 0 && (Old_Y - New_Y) == 0 ){
				float New_position_y = Mathf.Lerp(transform.position.y, transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				transform.position = new Vector3(transform.position.x, New_position_y, transform.position.z); //y serves as the sliding effect
				Old_X -= 1.0f;
				
			}
			
		//THIS IS FOR MOVING STRAIGHT LEFT
			else if((Old_X - New_X) < 0 && (Old_Y - New_Y) == 0 ){
				float New_position_y = Mathf.Lerp(transform.position.y, transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				transform.position = new Vector3(transform.position.x, New_position_y, transform.position.z);
				Old_X += 1.0f;
				
			}
		//DIAGONAL
			//DIAGONAL DOWNRIGHT
			else if((Old_X - New_X) < 0 && (Old_Y - New_Y) < 0 ){
				float New_position_x = Mathf.Lerp(transform.position.x, transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				transform.position = new Vector3(New_position_x, transform.position.y, transform.position.z);
				float New_position_y = Mathf.Lerp(transform.position.y, transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				transform.position = new Vector3(transform.position.x, New_position_y, transform.position.z);
				Old_X +=1.0f;
				Old_Y +=1.0f;
				
			}
		//DIAGONAL UPRIGHT
			else if((Old_X - New_X) < 0 && (Old_Y - New_Y) > 0 ){
				float New_position_x = Mathf.Lerp(transform.position.x, transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				transform.position = new Vector3(New_position_x, transform.position.y, transform.position.z);
				float New_position_y = Mathf.Lerp(transform.position.y, transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				transform.position = new Vector3(transform.position.x, New_position_y, transform.position.z);
				Old_X +=1.0f;
				Old_Y -=1.0f;
				
			}
		//DIAGONAL DOWNLEFT
			else if((Old_X - New_X) > 0 && (Old_Y - New_Y) < 0 ){
				float New_position_x = Mathf.Lerp(transform.position.x, transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				transform.position = new Vector3(New_position_x, transform.position.y, transform.position.z);
				float New_position_y = Mathf.Lerp(transform.position.y, transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				transform.position = new Vector3(transform.position.x, New_position_y, transform.position.z);
				Old_X -=1.0f;
				Old_Y +=1.0f;
				
			}
		//DIGONAL UPLEFT
			else if((Old_X - New_X) > 0 && (Old_Y - New_Y) > 0 ){
				float New_position_x = Mathf.Lerp(transform.position.x, transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				transform.position = new Vector3(New_position_x, transform.position.y, transform.position.z);
				float New_position_y = Mathf.Lerp(transform.position.y, transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				transform.position = new Vector3(transform.position.x, New_position_y, transform.position.z);
				Old_X -=1.0f;
				Old_Y -=1.0f;
				
			}
			
		//KUNG PAG SAKTONG DITO NA SI PLAYER TSAKA LANG MAG SSTART YUNG ENEMY PAG GALAW
		StartCoroutine(WaitForEnemyTurn()); // STARTS WAITING FOR ENEMY COROUTINE
		}
		
	}
		
			//MENEMOVE
	void MoveEnemy(){ //MOVEMENT PARA SA ENEMIES
			//ENEMY 1
		//DOWN MOVEMENT
			if((Old_X - E1_X) == 0 && (Old_Y - E1_Y) > 0 ){ //SAME LANG IN ITO SA PLAYER YUNG ISANG GRID LANG YUNG NAME CHINANGE LANG PRA DI LOLOKO
				// The grid cell is still updated after the enemy object is destroyed, and only the
				// transform is skipped. A destroyed enemy keeps moving on the grid, and the
				// teleport landing test still compares against its cell.
				if (E1)				
				{
				float New_position = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E1.transform.position = new Vector3(New_position, E1.transform.position.y, E1.transform.position.z);
				}
				E1_Y += 1.0f;
				
			}
			//UP MOVEMENT
			else if((Old_X - E1_X) == 0 && (Old_Y - E1_Y) < 0 ){
				if (E1)
				
				{
				float New_position = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E1.transform.position = new Vector3(New_position, E1.transform.position.y, E1.transform.position.z);
				}
				E1_Y -= 1.0f;
				
			}
		//RIGHT MOVEMENT
			else if((Old_X - E1_X) > 0 && (Old_Y - E1_Y) == 0 ){
				if (E1)
				{
				float New_position = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E1.transform.position = new Vector3(E1.transform.position.x, New_position, E1.transform.position.z);
				}
				E1_X += 1.0f;
				
			}
		//LEFT MOVEMENT
			else if((Old_X - E1_X) < 0 && (Old_Y - E1_Y) == 0 ){
				if (E1)
				
				{
				float New_position = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E1.transform.position = new Vector3(E1.transform.position.x, New_position, E1.transform.position.z);
				}
				E1_X -= 1.0f;
				
			}
		//DIGAONAL MOVEMENT
			//DIGAONAL UPRIGHT
			else if((Old_X - E1_X) < 0 && (Old_Y - E1_Y) < 0 ){				
				if (E1)			
				{
				float New_position_x = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E1.transform.position = new Vector3(New_position_x, E1.transform.position.y, E1.transform.position.z);
				float New_position_y = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E1.transform.position = new Vector3(E1.transform.position.x, New_position_y, E1.transform.position.z);
				}
				E1_X -= 1.0f;
				E1_Y -= 1.0f;
			}
			//DIGONAL UPLEFT
			else if((Old_X - E1_X) < 0 && (Old_Y - E1_Y) > 0 ){
				if (E1)				
				{
				float New_position_x = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E1.transform.position = new Vector3(New_position_x, E1.transform.position.y, E1.transform.position.z);
				float New_position_y = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E1.transform.position = new Vector3(E1.transform.position.x, New_position_y, E1.transform.position.z);
				}
				E1_X -= 1.0f;
				E1_Y += 1.0f;
				
			}
			//DIAGONAL DOWNRIGHT
			else if((Old_X - E1_X) > 0 && (Old_Y - E1_Y) < 0 ){
					if (E1)			
					{
				float New_position_x = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E1.transform.position = new Vector3(New_position_x, E1.transform.position.y, E1.transform.position.z);
				float New_position_y = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E1.transform.position = new Vector3(E1.transform.position.x, New_position_y, E1.transform.position.z);
					}
				E1_X += 1.0f;
				E1_Y -= 1.0f;
				
			}
			//DIGONAL DOWNLEFT
			else if((Old_X - E1_X) > 0 && (Old_Y - E1_Y) > 0 ){
				if (E1)				
					{
				float New_position_x = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E1.transform.position = new Vector3(New_position_x, E1.transform.position.y, E1.transform.position.z);
				float New_position_y = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E1.transform.position = new Vector3(E1.transform.position.x, New_position_y, E1.transform.position.z);
					}
				E1_X += 1.0f;
				E1_Y += 1.0f;
			}
		//END OF ENEMY MOVEMENT FOR ONE
		

			//MOVEMENT FOR ENEMY 2
		//DOWN MOVEMENT
			if((Old_X - E2_X) == 0 && (Old_Y - E2_Y) > 0 ){ //SAME LANG IN ITO SA PLAYER YUNG ISANG GRID LANG YUNG NAME CHINANGE LANG PRA DI LOLOKO
			if (E2)			
				{
				float New_position = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E2.transform.position = new Vector3(New_position, E2.transform.position.y, E2.transform.position.z);
				}
				E2_Y += 1.0f;
				
			}
			//UP MOVEMENT
			else if((Old_X - E2_X) == 0 && (Old_Y - E2_Y) < 0 ){
				if (E2)			
				{
				float New_position = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E2.transform.position = new Vector3(New_position, E2.transform.position.y, E2.transform.position.z);
				}
				E2_Y -= 1.0f;
				
			}
		//RIGHT MOVEMENT
			else if((Old_X - E2_X) > 0 && (Old_Y - E2_Y) == 0 ){
				if (E2)			
				{
				float New_position = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E2.transform.position = new Vector3(E2.transform.position.x, New_position, E2.transform.position.z);
				}
				E2_X += 1.0f;
				
			}
		//LEFT MOVEMENT
			else if((Old_X - E2_X) < 0 && (Old_Y - E2_Y) == 0 ){
				if (E2)
				{
				float New_position = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E2.transform.position = new Vector3(E2.transform.position.x, New_position, E2.transform.position.z);
				}
				E2_X -= 1.0f;
				
			}
		//DIGAONAL MOVEMENT
			//DIGAONAL UPRIGHT
			else if((Old_X - E2_X) < 0 && (Old_Y - E2_Y) < 0 ){
				if (E2)
				{
				float New_position_x = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E2.transform.position = new Vector3(New_position_x, E2.transform.position.y, E2.transform.position.z);
				float New_position_y = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E2.transform.position = new Vector3(E2.transform.position.x, New_position_y, E2.transform.position.z);
				}
				E2_X -= 1.0f;
				E2_Y -= 1.0f;
				
			}
			//DIGONAL UPLEFT
			else if((Old_X - E2_X) < 0 && (Old_Y - E2_Y) > 0 ){
				if (E2)
				{
				float New_position_x = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E2.transform.position = new Vector3(New_position_x, E2.transform.position.y, E2.transform.position.z);
				float New_position_y = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E2.transform.position = new Vector3(E2.transform.position.x, New_position_y, E2.transform.position.z);
				}
				E2_X -= 1.0f;
				E2_Y += 1.0f;
			}
			//DIAGONAL DOWNRIGHT
			else if((Old_X - E2_X) > 0 && (Old_Y - E2_Y) < 0 ){
				if (E2)
				{
				float New_position_x = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E2.transform.position = new Vector3(New_position_x, E2.transform.position.y, E2.transform.position.z);
				float New_position_y = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E2.transform.position = new Vector3(E2.transform.position.x, New_position_y, E2.transform.position.z);
				}
				E2_X += 1.0f;
				E2_Y -= 1.0f;
			}
			//DIGONAL DOWNLEFT
			else if((Old_X - E2_X) > 0 && (Old_Y - E2_Y) > 0 ){
				if (E2)
				{
				float New_position_x = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E2.transform.position = new Vector3(New_position_x, E2.transform.position.y, E2.transform.position.z);
				float New_position_y = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E2.transform.position = new Vector3(E2.transform.position.x, New_position_y, E2.transform.position.z);
				}
				E2_X += 1.0f;
				E2_Y += 1.0f;
			}
		//END OF ENEMY MOVEMENT FOR ITWO
		

		//MOVEMENT FOR ENEMY THREE
		//DOWN MOVEMENT
			if((Old_X - E3_X) == 0 && (Old_Y - E3_Y) > 0 ){ //SAME LANG IN ITO SA PLAYER YUNG ISANG GRID LANG YUNG NAME CHINANGE LANG PRA DI LOLOKO
				if (E3)
				{
				float New_position = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E3.transform.position = new Vector3(New_position, E3.transform.position.y, E3.transform.position.z);
				}
				E3_Y += 1.0f;
				
			}
			//UP MOVEMENT
			else if((Old_X - E3_X) == 0 && (Old_Y - E3_Y) < 0 ){
				if (E3)
				{
				float New_position = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E3.transform.position = new Vector3(New_position, E3.transform.position.y, E3.transform.position.z);
				}
				E3_Y -= 1.0f;
				
			}
		//RIGHT MOVEMENT
			else if((Old_X - E3_X) > 0 && (Old_Y - E3_Y) == 0 ){
				if (E3)
				{
				float New_position = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E3.transform.position = new Vector3(E3.transform.position.x, New_position, E3.transform.position.z);
				}
				E3_X += 1.0f;
				
			}
		//LEFT MOVEMENT
			else if((Old_X - E3_X) < 0 && (Old_Y - E3_Y) == 0 ){
				if (E3)
				{
				float New_position = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E3.transform.position = new Vector3(E3.transform.position.x, New_position, E3.transform.position.z);
				}
				E3_X -= 1.0f;
				
			}
		//DIGAONAL MOVEMENT
			//DIGAONAL UPRIGHT
			else if((Old_X - E3_X) < 0 && (Old_Y - E3_Y) < 0 ){
				if (E3)
				{
				float New_position_x = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E3.transform.position = new Vector3(New_position_x, E3.transform.position.y, E3.transform.position.z);
				float New_position_y = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E3.transform.position = new Vector3(E3.transform.position.x, New_position_y, E3.transform.position.z);
				}
				E3_X -= 1.0f;
				E3_Y -= 1.0f;
				
			}
			//DIGONAL UPLEFT
			else if((Old_X - E3_X) < 0 && (Old_Y - E3_Y) > 0 ){
				if (E3)
				{
				float New_position_x = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E3.transform.position = new Vector3(New_position_x, E3.transform.position.y, E3.transform.position.z);
				float New_position_y = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E3.transform.position = new Vector3(E3.transform.position.x, New_position_y, E3.transform.position.z);
				}
				E3_X -= 1.0f;
				E3_Y += 1.0f;
				
			}

			//DIAGONAL DOWNRIGHT
			else if((Old_X - E3_X) > 0 && (Old_Y - E3_Y) < 0 ){
				if (E3)
				{
				float New_position_x = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E3.transform.position = new Vector3(New_position_x, E3.transform.position.y, E3.transform.position.z);
				float New_position_y = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E3.transform.position = new Vector3(E3.transform.position.x, New_position_y, E3.transform.position.z);
				}
				E3_X += 1.0f;
				E3_Y -= 1.0f;
				
			}
			//DIGONAL DOWNLEFT
			else if((Old_X - E3_X) > 0 && (Old_Y - E3_Y) > 0 ){
				if (E3)
				{
				float New_position_x = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E3.transform.position = new Vector3(New_position_x, E3.transform.position.y, E3.transform.position.z);
				float New_position_y = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E3.transform.position = new Vector3(E3.transform.position.x, New_position_y, E3.transform.position.z);
				}
				E3_X += 1.0f;
				E3_Y += 1.0f;
				
			}
		//END OF ENEMY MOVEMENT FOR THREE

		//MOVEMENT FOR ENEMY 4
		//DOWN MOVEMENT
			if((Old_X - E4_X) == 0 && (Old_Y - E4_Y) > 0 ){ //SAME LANG IN ITO SA PLAYER YUNG ISANG GRID LANG YUNG NAME CHINANGE LANG PRA DI LOLOKO
				if (E4)
				{
				float New_position = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E4.transform.position = new Vector3(New_position, E4.transform.position.y, E4.transform.position.z);
				}
				E4_Y += 1.0f;
				
			}
			//UP MOVEMENT
			else if((Old_X - E4_X) == 0 && (Old_Y - E4_Y) < 0 ){
				if (E4)
				{
				float New_position = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E4.transform.position = new Vector3(New_position, E4.transform.position.y, E4.transform.position.z);
				}
				E4_Y -= 1.0f;
				
			}
		//RIGHT MOVEMENT
			else if((Old_X - E4_X) > 0 && (Old_Y - E4_Y) == 0 ){
				if (E4)
				{
				float New_position = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E4.transform.position = new Vector3(E4.transform.position.x, New_position, E4.transform.position.z);
				}
				E4_X += 1.0f;
				
			}
		//LEFT MOVEMENT
			else if((Old_X - E4_X) < 0 && (Old_Y - E4_Y) == 0 ){
				if (E4)
				{
				float New_position = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E4.transform.position = new Vector3(E4.transform.position.x, New_position, E4.transform.position.z);
				}
				E4_X -= 1.0f;
				
			}
		//DIGAONAL MOVEMENT
			//DIGAONAL UPRIGHT
			else if((Old_X - E4_X) < 0 && (Old_Y - E4_Y) < 0 ){
				if (E4)
				{
				float New_position_x = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E4.transform.position = new Vector3(New_position_x, E4.transform.position.y, E4.transform.position.z);
				float New_position_y = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E4.transform.position = new Vector3(E4.transform.position.x, New_position_y, E4.transform.position.z);
				}
				E4_X -= 1.0f;
				E4_Y -= 1.0f;
				
			}
			//DIGONAL UPLEFT
			else if((Old_X - E4_X) < 0 && (Old_Y - E4_Y) > 0 ){
				if (E4)
				{
				float New_position_x = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E4.transform.position = new Vector3(New_position_x, E4.transform.position.y, E4.transform.position.z);
				float New_position_y = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E4.transform.position = new Vector3(E4.transform.position.x, New_position_y, E4.transform.position.z);
				}
				E4_X -= 1.0f;
				E4_Y += 1.0f;
				
			}
			//DIAGONAL DOWNRIGHT
			else if((Old_X - E4_X) > 0 && (Old_Y - E4_Y) < 0 ){
				if (E4)
				{
				float New_position_x = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E4.transform.position = new Vector3(New_position_x, E4.transform.position.y, E4.transform.position.z);
				float New_position_y = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E4.transform.position = new Vector3(E4.transform.position.x, New_position_y, E4.transform.position.z);
				}
				E4_X += 1.0f;
				E4_Y -= 1.0f;
				
			}
			//DIGONAL DOWNLEFT
			else if((Old_X - E4_X) > 0 && (Old_Y - E4_Y) > 0 ){
				if (E4)
				{
				float New_position_x = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E4.transform.position = new Vector3(New_position_x, E4.transform.position.y, E4.transform.position.z);
				float New_position_y = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E4.transform.position = new Vector3(E4.transform.position.x, New_position_y, E4.transform.position.z);
				}
				E4_X += 1.0f;
				E4_Y += 1.0f;
				
			}
		//END OF ENEMY MOVEMENT FOR FOUR
		
			//MOVEMENT FOR ENEMY 5
		//DOWN MOVEMENT
			if((Old_X - E5_X) == 0 && (Old_Y - E5_Y) > 0 ){ //SAME LANG IN ITO SA PLAYER YUNG ISANG GRID LANG YUNG NAME CHINANGE LANG PRA DI LOLOKO
				if (E5)
				{
				float New_position = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E5.transform.position = new Vector3(New_position, E5.transform.position.y, E5.transform.position.z);
				}
				E5_Y += 1.0f;
				
			}
			//UP MOVEMENT
			else if((Old_X - E5_X) == 0 && (Old_Y - E5_Y) < 0 ){
				if (E5)
				{
				float New_position = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E5.transform.position = new Vector3(New_position, E5.transform.position.y, E5.transform.position.z);
				}
				E5_Y -= 1.0f;
				
			}
		//RIGHT MOVEMENT
			else if((Old_X - E5_X) > 0 && (Old_Y - E5_Y) == 0 ){
				if (E5)
				{
				float New_position = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E5.transform.position = new Vector3(E5.transform.position.x, New_position, E5.transform.position.z);
				}
				E5_X += 1.0f;
				
			}
		//LEFT MOVEMENT
			else if((Old_X - E5_X) < 0 && (Old_Y - E5_Y) == 0 ){
				if (E5)
				{
				float New_position = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E5.transform.position = new Vector3(E5.transform.position.x, New_position, E5.transform.position.z);
				}
				E5_X -= 1.0f;
				
			}
		//DIGAONAL MOVEMENT
			//DIGAONAL UPRIGHT
			else if((Old_X - E5_X) < 0 && (Old_Y - E5_Y) < 0 ){
				if (E5)
				{
				float New_position_x = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E5.transform.position = new Vector3(New_position_x, E5.transform.position.y, E5.transform.position.z);
				float New_position_y = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E5.transform.position = new Vector3(E5.transform.position.x, New_position_y, E5.transform.position.z);
				}
				E5_X -= 1.0f;
				E5_Y -= 1.0f;
				
			}
			//DIGONAL UPLEFT
			else if((Old_X - E5_X) < 0 && (Old_Y - E5_Y) > 0 ){
				if (E5)
				{
				float New_position_x = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E5.transform.position = new Vector3(New_position_x, E5.transform.position.y, E5.transform.position.z);
				float New_position_y = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y + 1.5f,4000*Time.smoothDeltaTime);
				E5.transform.position = new Vector3(E5.transform.position.x, New_position_y, E5.transform.position.z);
				}
				E5_X -= 1.0f;
				E5_Y += 1.0f;
				
			}
			//DIAGONAL DOWNRIGHT
			else if((Old_X - E5_X) > 0 && (Old_Y - E5_Y) < 0 ){
				if (E5)
				{
				float New_position_x = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x - 1.5f,4000*Time.smoothDeltaTime);
				E5.transform.position = new Vector3(New_position_x, E5.transform.position.y, E5.transform.position.z);
				float New_position_y = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E5.transform.position = new Vector3(E5.transform.position.x, New_position_y, E5.transform.position.z);
				}
				E5_X += 1.0f;
				E5_Y -= 1.0f;
				
			}
			//DIGONAL DOWNLEFT
			else if((Old_X - E5_X) > 0 && (Old_Y - E5_Y) > 0 ){
				if (E5)
				{
				float New_position_x = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x + 1.5f,4000*Time.smoothDeltaTime);
				E5.transform.position = new Vector3(New_position_x, E5.transform.position.y, E5.transform.position.z);
				float New_position_y = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y - 1.5f,4000*Time.smoothDeltaTime);
				E5.transform.position = new Vector3(E5.transform.position.x, New_position_y, E5.transform.position.z);
				}
				E5_X += 1.0f;
				E5_Y += 1.0f;
			}
		//END OF ENEMY MOVEMENT FOR FIVE
		
		EnableTap=true; //KUNG NAPAKILOSIN NA YUNG ENEMIES ENABLE TAP NA SI PLAYER
		// Contact is checked only after the enemies' turn, not after the player's own step.
		// Walking onto an enemy counts only once the enemy turn has run.
		CheckForCollisions(); //KUNG TAPOS NA MAGLAKAD YUNG ENEMIES MAG CHECK SILA KUNG NAKAKASAMA NA BA SILA
	}
	
	/// <summary>
	/// IMGUI menu. Each image is drawn with GUI.DrawTexture, and an invisible empty GUI.Button with
	/// GUIStyle.none is laid over it as the hit area. The two rectangles are sized separately.
	/// </summary>
	void OnGUI(){ //ON GUI RENDERING
		// The enemy count and the win flag both come from NumberOfEnemies2.
		GUI.Label (new Rect (sw / 15, sh / 5, sw / 9, sh / 11), "Enemies: " + NumberOfEnemies2.ChildCount,SmallFont); // GUI FOR DISPLAYING ENEMIES LEFT
		GUI.Label (new Rect (sw / 11, sh / 3.5f, sw / 5, sh / 5), "Life: " + life, SmallFont);// FOR LIFE
		GUI.Label (new Rect (sw / 18, sh / 1.85f, sw / 5, sh / 5), "Teleport: " + teleport, SmallFont);// FOR TELEPORT INDICATOR
		GUI.Label (new Rect (sw / 13, sh / 1.15f, sw / 5, sh / 5), "Bomb: " + bomb, SmallFont);// FOR BOMB INDICATOR
	
		
		// The pause button is hidden during game over, pause, win or time-up, so it cannot be
		// pressed twice.
		if (isgameOver == false && isPause==false && !NumberOfEnemies2.PlayerHasWon && !Timer.isTimesUp) //KUNG HINDI NAG GAGAME OVER at HINDI NAG       PAPAUSE
			{
			
				GUI.DrawTexture(new Rect(sw / 1.12f, sh/30, sw / 10, sh / 6), PauseBtn); //RENDER PAUSE BUTTON
			if (GUI.Button (new Rect (sw / 1.12f, sh / 25, sw / 10, sh / 7), string.Empty, GUIStyle.none)) {//BUTTON FOR RESUMING OR PAUSING
				isPause=true; //KUNG NAG PAUSE SHOW THE RESUME BUTTON CHANGE SVALUE OF isPause
				// A timeScale of 0 freezes scaled time. A pending WaitForEnemyTurn waits until the
				// game is resumed.
				Time.timeScale = 0;
				}
				
				}
		
	
		if (isPause == true && isgameOver == false) {
				
			GUI.DrawTexture (new Rect (sw / 2.47f, sh / 3.5f, sw / 3, sh / 4), resume); // RENDERS THE RESUME BUTTON IF THE GAME IS PAUSED PA AND GAMEOVER IS FALSE
			if (GUI.Button (new Rect (sw / 2.1f, sh / 3.1f, sw / 5, sh / 7), string.Empty, GUIStyle.none)) {//RESUME BTN
				isPause = false;//CHANGE THE VALUE OF ISPAUSE
				Time.timeScale = 1;
			}
			
		GUI.DrawTexture(new Rect(sw / 2.47f, sh / 2, sw / 3, sh / 4), Quit); // QUIT BUTTON
			if (GUI.Button (new Rect (sw / 2.1f, sh / 1.86f, sw/5, sh/7), string.Empty, GUIStyle.none)) {// QUIT BTN
				Application.LoadLevel ("MainMenu"); // LOAD MAINMENU
				// This runs after LoadLevel is requested. The next scene still starts at normal
				// speed, because the load happens at the end of the frame.
				Time.timeScale = 1;//RETURN TIMESCALe TO NORMAL
				}
			}
	
		
		// Game over also raises Timer.isTimesUp. That flag alone then blocks taps, bomb, teleport
		// and pause, and the next Start clears it again.
		if (isgameOver) { 
			Timer.isTimesUp = true;
			GUI.Label(new Rect(Screen.width/3.15f,Screen.height/2.8f,Screen.width,Screen.height),"<color=red><size=100>GAME OVER</size></color>");
			GUI.DrawTexture(new Rect(Screen.width/2.3f,(Screen.height/1.283f),Screen.width/12,Screen.height/6.85f), HomeButton);
				if (GUI.Button (new Rect (Screen.width / 2.3f, Screen.height / 1.3f, Screen.width / 12, Screen.height/7), string.Empty, GUIStyle.none))
				Application.LoadLevel ("MainMenu");
			GUI.DrawTexture(new Rect(Screen.width/1.65f,Screen.height/1.28f,Screen.width/12.3f,Screen.height/7), RetryButton);
				if (GUI.Button (new Rect (Screen.width / 1.65f, Screen.height / 1.3f, Screen.width / 12, Screen.height/7), string.Empty, GUIStyle.none))
				Application.LoadLevel (Application.loadedLevel);
			}
		
		GUI.DrawTexture(new Rect(sw / 12 , sh / 1.47f, sw / 11, sh / 5), Bomb); // RENDER BOMB
		// Bomb and teleport buttons work only while play is live. Their images are drawn even when
		// the buttons are disabled.
		if (!isPause && !isgameOver && !NumberOfEnemies2.PlayerHasWon && !Timer.isTimesUp) // IF NOT PAUSED and not gameOVer
		if (GUI.Button (new Rect (sw / 12, sh / 1.47f, sw / 11, sh / 6), string.Empty, GUIStyle.none)) {//BUTTON BOMB
			// A bomb is spent even when no enemy is next to the player.
			if(bomb>=1){ // CHECK IF we have bombs
				bomb--; //DECREASE THE BOMB COUNT
				// Tests the eight cells around the player. An enemy on the player's own cell is
				// not included. Each enemy hit is replaced by a static block on its cell.
				if((E1_X == (Old_X + 1) && E1_Y == Old_Y)|| (E1_X == (Old_X - 1) && E1_Y == Old_Y)| (E1_X == (Old_X - 1) && E1_Y == (Old_Y - 1))| (E1_X == (Old_X + 1) && E1_Y == (Old_Y + 1))|
					(E1_X == (Old_X - 1) && E1_Y == (Old_Y + 1))| (E1_X == (Old_X + 1) && E1_Y == (Old_Y - 1))|(E1_X == Old_X && E1_Y == (Old_Y + 1))|(E1_X == Old_X && E1_Y == (Old_Y- 1))){

					
					Vector3 pos; //CREATE A POS VECTOR
					pos.x = (-25 + (E1_Y - 1) * 1.5f); //SET THE POSITION OF X OF POS
					pos.y = (15 - (E1_X - 1) * 1.5f); //SET THE POSITION OF Y OF POS
					// z = -6 places the block at a fixed depth, independent of the enemy's z.
					pos.z = -6; // SET THE Z POSITION 
					// The block is spawned only while the enemy object still exists. Destroy on an
					// enemy that is already gone does nothing here.
					if (E1){
					Instantiate(StaticEnemy,pos,Quaternion.identity);} //INSTANTIATE THE BLOCKS
					Destroy(E1); //DESTROY ENEMY COINCIDING WITH THE IF CLAUSE
				} // kung tama ung
				
				
				if((E2_X == (Old_X + 1) && E2_Y == Old_Y)|| (E2_X == (Old_X - 1) && E2_Y == Old_Y)| (E2_X == (Old_X - 1) && E2_Y == (Old_Y - 1))| (E2_X == (Old_X + 1) && E2_Y == (Old_Y + 1))|
					(E2_X == (Old_X - 1) && E2_Y == (Old_Y + 1))| (E2_X == (Old_X + 1) && E2_Y == (Old_Y - 1))|(E2_X == Old_X && E2_Y == (Old_Y + 1))|(E2_X == Old_X && E2_Y == (Old_Y- 1))){
					
					
					Vector3 pos; //THE SAME AS THE FIRST ONE
					pos.x = (-25 + (E2_Y - 1) * 1.5f);
					pos.y = (15 - (E2_X - 1) * 1.5f);
					pos.z = -6;
					if (E2){
					Instantiate(StaticEnemy,pos,Quaternion.identity);}
					Destroy(E2);
					
				} // kung tama ung
				
				if((E3_X == (Old_X + 1) && E3_Y == Old_Y)|| (E3_X == (Old_X - 1) && E3_Y == Old_Y)| (E3_X == (Old_X - 1) && E3_Y == (Old_Y - 1))| (E3_X == (Old_X + 1) && E3_Y == (Old_Y + 1))|
					(E3_X == (Old_X - 1) && E3_Y == (Old_Y + 1))| (E3_X == (Old_X + 1) && E3_Y == (Old_Y - 1))|(E3_X == Old_X && E3_Y == (Old_Y + 1))|(E3_X == Old_X && E3_Y == (Old_Y- 1))){
					
					
					Vector3 pos;
					pos.x = (-25 + (E3_Y - 1) * 1.5f);
					pos.y = (15 - (E3_X - 1) * 1.5f);
					pos.z = -6;
					if (E3){
					Instantiate(StaticEnemy,pos,Quaternion.identity);}
					Destroy(E3);
					
				} // kung tama ung
				
				if((E4_X == (Old_X + 1) && E4_Y == Old_Y)|| (E4_X == (Old_X - 1) && E4_Y == Old_Y)| (E4_X == (Old_X - 1) && E4_Y == (Old_Y - 1))| (E4_X == (Old_X + 1) && E4_Y == (Old_Y + 1))|
					(E4_X == (Old_X - 1) && E4_Y == (Old_Y + 1))| (E4_X == (Old_X + 1) && E4_Y == (Old_Y - 1))|(E4_X == Old_X && E4_Y == (Old_Y + 1))|(E4_X == Old_X && E4_Y == (Old_Y- 1))){
					
					
					Vector3 pos;
					pos.x = (-25 + (E4_Y - 1) * 1.5f);
					pos.y = (15 - (E4_X - 1) * 1.5f);
					pos.z = -6;
					if (E4){
					Instantiate(StaticEnemy,pos,Quaternion.identity);}
					Destroy(E4);
					
				} // kung tama ung
				
				if((E5_X == (Old_X + 1) && E5_Y == Old_Y)|| (E5_X == (Old_X - 1) && E5_Y == Old_Y)| (E5_X == (Old_X - 1) && E5_Y == (Old_Y - 1))| (E5_X == (Old_X + 1) && E5_Y == (Old_Y + 1))|
					(E5_X == (Old_X - 1) && E5_Y == (Old_Y + 1))| (E5_X == (Old_X + 1) && E5_Y == (Old_Y - 1))|(E5_X == Old_X && E5_Y == (Old_Y + 1))|(E5_X == Old_X && E5_Y == (Old_Y- 1))){
					
					
					Vector3 pos;
					pos.x = (-25 + (E5_Y - 1) * 1.5f);
					pos.y = (15 - (E5_X - 1) * 1.5f);
					pos.z = -6;
					if (E5){
					Instantiate(StaticEnemy,pos,Quaternion.identity);}
					Destroy(E5);
					
				} // kung tama ung
				
			}
		}
			GUI.DrawTexture(new Rect(sw / 18, sh / 2.6f, sw / 7, sh / 7), Teleport); // STarts the Teleport Button
		if (!isPause && !isgameOver && !NumberOfEnemies2.PlayerHasWon && !Timer.isTimesUp) //checks if nasa pause or game over or timesups
		if (GUI.Button (new Rect (sw / 15, sh / 2.6f, sw / 10, sh / 7), string.Empty, GUIStyle.none)) {
			if(teleport>=1){ //check kung may teleport pa
		teleport--; // decreases the teleport count
		// Teleport picks a random cell in 1..19 on each axis. If that cell holds an enemy, one
		// more cell is drawn, and the second draw is used as is.
		ChangePosition();
		if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y) // kung checheck kung kasama si player
			ChangePosition(); //kung sakali na magpagkasamahan si enemy at si PLAYer
		
		//TO CHECK POSITION
		transform.position = new Vector3((-25 + (Old_Y - 1) * 1.5f), transform.position.y, transform.position.z);//Update function sa pagpapakita ng player pagkatapos mag tap pag Teleport
		transform.position = new Vector3(transform.position.x, (15 - (Old_X - 1) * 1.5f), transform.position.z);
		}
	}
	}
	//TRIGGER FUNCTIONS
	void OnTriggerEnter(Collider colli){ // KUNG NAGKACOLLIDE SI PLAYER AT ANG SUPERPOWERS
	// Superman pick-up: a one-hit shield. It lasts until the next enemy contact, which consumes it
	// and destroys that enemy.
	if(colli.gameObject.tag == "Superman"){
	audio.PlayOneShot (PowerUp);
		Destroy(colli.gameObject);
		isSuperMan = true;
	}
	//BOMB
		if(colli.gameObject.tag == "bomb"){ //COLLISION NG BOMB
		audio.PlayOneShot (PowerUp);
		Destroy(colli.gameObject);
			bomb++; //INCREASE BOMB COUNT
	}
	//LIFE
		if(colli.gameObject.tag == "life"){//COLLISION NG LIFE
		audio.PlayOneShot (PowerUp);
		Destroy(colli.gameObject);
			life++; //INCREASE LIFE
	}
	//TELEPORT
		if(colli.gameObject.tag == "teleport"){//COLLISION NG TELEPORT
		audio.PlayOneShot (PowerUp);
		Destroy(colli.gameObject);
			teleport++; //INCREASE TELEPORT
	}
	
	// Touching a static block is handled through the physics trigger, not the grid check. With
	// more than one life the whole level reloads, which resets every count to its Start value.
	// With exactly one life the game ends.
	if(colli.gameObject.tag == "StaticEnemy") //COLLISION NG STATIC ENEMY
			if(life>1){//CHECK KUNG MAY LIFE AKO
			Application.LoadLevel(Application.loadedLevel); //RESTART LEVEL
			
			}
			else if(life==1){//KUNG WALA R RESTART LEVEL 
			// Both player sprites are destroyed on this path. The grid collision path below
			// destroys only player_Object.
			if(player_Object)
			Destroy(player_Object);//DESTROY THE PLAYER
			if(Superman)
			Destroy(Superman);
			isgameOver=true; //GIVE OUT THE GAMEOVER SCREEN
			
			}}
	//COROUTINES
	IEnumerator WaitForEnemyTurn() { //COROUTINE PARA MAG WAIT ANG ENEMIES
		// A half-second pause so the player's step can be seen before the enemies move.
		// WaitForSeconds uses scaled time, so it is held while paused.
		yield return new WaitForSeconds(0.5f); //0.5 SECONDS
		// Skipped after game over so that no enemy moves once the game has ended.
		if(isgameOver==false)
		MoveEnemy();//KUNG  NAKAPAG WAIT SI ENEMY UMAKYAT 
	}
	
	void CheckForCollisions()//CHECK KUNG NAG SAME PLACE PLAYER AND ENEMIES
	{
	
		// Each enemy on the player's cell costs one life. Because every enemy is checked, several
		// enemies on the same cell can cost several lives in one turn.
		if(isSuperMan == false){ //KUNG DI NAG SSUPERMAN
			if(E1 && E1_X == Old_X && E1_Y == Old_Y){ //KUNG SAME PLACE SI ENEMY 1
				// With more than one life, the player is moved to a random cell with one retry, as
				// with teleport, instead of the level restarting.
				if(life>1){//CHECK KUNG MAY LIFE PA
					life--; //DECREASE THE LIFE COUNTER
					ChangePosition(); //CHANGE POSTION
					if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y) // CHECK KUNG MAY ENEMY SA NACHANGE NA POSITION
						ChangePosition(); //KUNG MAY ENEMY TSAKA MAG CHANGE
					// The world position is rebuilt from the new grid cell, with grid Y giving
					// world x and grid X giving world y.
					transform.position = new Vector3((-25 + (Old_Y - 1) * 1.5f), transform.position.y, transform.position.z);//UPDATE ANG POSITIONS
					transform.position = new Vector3(transform.position.x, (15 - (Old_X - 1) * 1.5f), transform.position.z);//SAME SA TAAS
				}
				else if(life==1){//KUNG WALA NA SI LIF
					// The last life ends the game. Later checks in this same call see life 0 and
					// do nothing further.
					life=0; //DECREASE LIFE by 1
					Destroy(player_Object); //DESTROY ORIGINAL PLAYER
					isgameOver=true; //SET GAMEOVER AS TRUE
				}
			}

			if(E2 && E2_X == Old_X && E2_Y == Old_Y){ //SAME SA TAAS
				if(life>1){
					life--; //DECREASE THE LIFE COUNTER
					ChangePosition();
						if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y)// SAME SA TAAS
						ChangePosition();
					transform.position = new Vector3((-25 + (Old_Y - 1) * 1.5f), transform.position.y, transform.position.z);//SAME SA TAAS
					transform.position = new Vector3(transform.position.x, (15 - (Old_X - 1) * 1.5f), transform.position.z);
				}
				else if(life==1){//SAME SA TAAS
					life=0; //DECREASE LIFE by 1
					Destroy(player_Object);//SAME SA TAAS
				isgameOver=true;
				}
			}

			if(E3 && E3_X == Old_X && E3_Y == Old_Y){//SAME SA TAAS
				if(life>1){
					life--; //DECREASE THE LIFE COUNTER
					ChangePosition();
					if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y)//SAME SA TAAS
						ChangePosition();
					transform.position = new Vector3((-25 + (Old_Y - 1) * 1.5f), transform.position.y, transform.position.z);//SAME SA TAAS
					transform.position = new Vector3(transform.position.x, (15 - (Old_X - 1) * 1.5f), transform.position.z);//SAME SA TAAS
				}
				else if(life==1){//SAME SA TAAS
					life=0; //DECREASE LIFE by 1
					Destroy(player_Object);//SAME SA TAAS
				isgameOver=true;
				}
			}

			if(E4 && E4_X == Old_X && E4_Y == Old_Y){//SAME SA TAAS
				if(life>1){
					life--; //DECREASE THE LIFE COUNTER
					ChangePosition();
					if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y)//SAME SA TAAS
						ChangePosition();
					transform.position = new Vector3((-25 + (Old_Y - 1) * 1.5f), transform.position.y, transform.position.z);//SAME SA TAAS
					transform.position = new Vector3(transform.position.x, (15 - (Old_X - 1) * 1.5f), transform.position.z);//SAME SA TAAS
				}
				else if(life==1){//SAME SA TAAS
					life=0; //DECREASE LIFE by 1
					Destroy(player_Object);//SAME SA TAAS
				isgameOver=true;
				}
			}

			if(E5 && E5_X == Old_X && E5_Y == Old_Y){//SAME SA TAAS
				if(life>1){
					life--; //DECREASE THE LIFE COUNTER
					ChangePosition();
					if(Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y)//SAME SA TAAS
						ChangePosition();
					transform.position = new Vector3((-25 + (Old_Y - 1) * 1.5f), transform.position.y, transform.position.z);//SAME SA TAAS
					transform.position = new Vector3(transform.position.x, (15 - (Old_X - 1) * 1.5f), transform.position.z);//SAME SA TAAS
				}
				else if(life==1){
					life=0; //DECREASE LIFE by 1
					Destroy(player_Object);//SAME SA TAAS
				isgameOver=true;
				}
			}}else if(isSuperMan == true){//KUNG WALA SI SUPERMAN
			if(E1 && E1_X == Old_X && E1_Y == Old_Y){ // SAME SA TAAS
				isSuperMan = false; //DESTROY ENEMY AND MAGIGING NORMAL ULIT YUNG SI PLAYER
				Destroy(E1);//SAME SA TAAS
			}
			if(E2 && E2_X == Old_X && E2_Y == Old_Y){//SAME SA TAAS
				isSuperMan = false;//SAME SA TAAS
				Destroy(E2);//SAME SA TAAS
			
			}
			if(E3 && E3_X == Old_X && E3_Y == Old_Y){//SAME SA TAAS
				isSuperMan = false;//SAME SA TAAS
				Destroy(E3);//SAME SA TAAS
		
			}
			if(E4 && E4_X == Old_X && E4_Y == Old_Y){//SAME SA TAAS
				isSuperMan = false;//SAME SA TAAS
				Destroy(E4);//SAME SA TAAS
				
			}
			if(E5 && E5_X == Old_X && E5_Y == Old_Y){//SAME SA TAAS
				isSuperMan = false;//SAME SA TAAS
				Destroy(E5);//SAME SA TAAS
			
			}
		}}	//END OF METHOD COLLISIONS
	//FUNCTION PARA SA PAG CHANGE NG POS
	void ChangePosition(){ //FUNCTION DITO MAG CHANGE UNG ORIGINAl P
		Old_X= Random.Range(1,20); //RANDOMIZE THE OLD X
		Old_Y= Random.Range(1,20); //RADNOMIZE THE OLD Y
		
		
	}
}
