/*
 * Draws this player's in-game HUD and handles its pickups and collisions. The HUD shows counters
 * for enemies, life, teleport and bomb, and offers pause, resume, quit, home and retry buttons.
 * OnGUI reads the flags isPause, isgameOver, NumberOfEnemies8.PlayerHasWon and Timer.isTimesUp to
 * decide which buttons accept clicks. The bomb and teleport actions work on grid cells: the
 * player's cell is Old_X/Old_Y and the fourteen enemy cells are E1_X/E1_Y to E14_X/E14_Y. A cell
 * maps to world space as x = -25 + (Y-1)*1.5 and y = 15 - (X-1)*1.5. WaitForEnemyTurn delays the
 * enemy move by half a second of scaled time.
 */
using UnityEngine;
using System.Collections;

public partial class MainPlayerScript8 : MonoBehaviour
{
	/// <summary>
	/// Unity may call this several times per frame, once per GUI event, and a GUI.Button returns
	/// true only on the event that completes the click.
	/// </summary>
	public virtual void OnGUI()
{	
		// The Enemies label and the win check both read NumberOfEnemies8.
		GUI.Label( new Rect(sw /15,sh /5,sw /9,sh /11), "Enemies: "+NumberOfEnemies8.ChildCount,SmallFont);
		GUI.Label( new Rect(sw /11,sh /3.5f,sw /5,sh /5), "Life: "+life,SmallFont);
		GUI.Label( new Rect(sw / 18,sh/1.85f,sw /5,sh /5),"Teleport: "+teleport,SmallFont);
		GUI.Label( new Rect(sw /13,sh /1.15f,sw /5,sh /5),"Bomb: "+bomb,SmallFont);
		
// Each clickable image is a texture with an invisible GUI.Button on top, given an empty label and
// GUIStyle.none, whose hit rectangle differs slightly from the drawn one.
if (!isgameOver && !isPause && !NumberOfEnemies8.PlayerHasWon && !Timer.isTimesUp) {
	GUI.DrawTexture( new Rect(sw /1.12f,sh /30,sw /10,sh /6), PauseBtn );
	if ( GUI.Button(new Rect(sw /1.12f,sh /25,sw /10,sh /7), string.Empty, GUIStyle.none)){
	isPause = true;
	// A time scale of 0 freezes physics and scaled-time waits such as WaitForEnemyTurn, but OnGUI
	// keeps running, so the resume button below still works.
	Time.timeScale = 0;
		}
}
// The pause menu is hidden once the game is over, even if isPause is still true.
if (isPause && !isgameOver) {
	GUI.DrawTexture( new Rect(sw /2.47f,sh/3.5f,sw /3,sh /4), resume );
	if ( GUI.Button(new Rect(sw /2.1f,sh/3.1f,sw /5,sh /7), string.Empty, GUIStyle.none)){
	isPause = false;
	Time.timeScale = 1;
		}
		
	GUI.DrawTexture( new Rect(sw /2.47f,sh /2,sw /3,sh /4), Quit );
	if ( GUI.Button(new Rect(sw /2.1f,sh /1.86f,sw /5,sh /7), string.Empty, GUIStyle.none)){
	Application.LoadLevel("MainMenu");
	// Time.timeScale is global and is not reset by loading a scene, so it is restored here to keep
	// the menu from starting frozen.
	Time.timeScale = 1;
		}
}
if (isgameOver) {
	// This runs on every GUI call while the game is over, so Timer.isTimesUp stays true; the
	// pause, bomb and teleport guards all read it.
	Timer.isTimesUp = true;
// The game-over layout uses Screen.width and Screen.height directly, and the label relies on
// rich-text color and size tags.
GUI.Label( new Rect(Screen.width /3.15f ,Screen.height/2.8f  ,Screen.width, Screen.height),"<color=red><size=100>GAME OVER</size></color>");
GUI.DrawTexture( new Rect(Screen.width/2.3f,Screen.height/1.283f,Screen.width /12,Screen.height /6.85f), HomeButton );
  if ( GUI.Button(new Rect(Screen.width/2.3f,Screen.height/1.3f,Screen.width /12,Screen.height /7), string.Empty, GUIStyle.none))
			Application.LoadLevel("MainMenu");
			
GUI.DrawTexture( new Rect(Screen.width/1.65f,Screen.height/1.28f,Screen.width /12.3f,Screen.height /7), RetryButton );
  if ( GUI.Button(new Rect(Screen.width/1.65f,Screen.height/1.3f,Screen.width /12,Screen.height /7), string.Empty, GUIStyle.none))
			Application.LoadLevel(Application.loadedLevel);
			
		}

GUI.DrawTexture( new Rect(sw/12,sh/1.47f,sw/11,sh/5), Bomb );
// Because && short-circuits, no bomb hit area exists while any guard fails. bomb>=1 is tested
// after the button, so a click with zero bombs is consumed and does nothing.
if(!isPause && !isgameOver && !NumberOfEnemies8.PlayerHasWon && !Timer.isTimesUp && GUI.Button( new Rect(sw/12,sh/1.47f,sw/11,sh/6), string.Empty, GUIStyle.none) 
&& bomb>=1){
bomb--;
// This matches the eight cells around the player, where row and column each differ by at most 1
// but not both by 0. For example, with the player at (5,5), an enemy at (4,6) matches the Old_X-1,
// Old_Y+1 case. An enemy on the player's own cell is not hit.
if (
(E1_X==Old_X+1 && E1_Y==Old_Y) ||
 (E1_X==Old_X-1 && E1_Y==Old_Y) ||
 (E1_X==Old_X-1 && E1_Y==Old_Y-1) ||
 (E1_X==Old_X+1 && E1_Y==Old_Y+1) ||
 (E1_X==Old_X-1 && E1_Y==Old_Y+1) ||
 (E1_X==Old_X+1 && E1_Y==Old_Y-1) ||
 (E1_X==Old_X && E1_Y==Old_Y+1) ||
 (E1_X==Old_X && E1_Y==Old_Y-1)
 ){
// Score is counted before Destroy, and Unity's bool test on E1 is false for an object that has
// already been destroyed.
if(E1) Score++;
	// For E1_X=2 and E1_Y=3, this gives x = -25 + 2*1.5 = -22 and y = 15 - 1*1.5 = 13.5, with z
	// fixed at -6.
	Vector3  pos = new Vector3(-25+ (E1_Y-1)*1.5f,15- (E1_X-1)*1.5f,-6);
// The point and the spawn are both skipped when E1 is already gone, although its stored
// coordinates may still match a neighbouring cell.
if(E1){
// The bombed enemy is replaced by a StaticEnemy in its cell, and OnTriggerEnter treats touching
// one as a hit on the player.
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E1);}

// The same neighbour test and replacement repeats for E2 through E14. The blocks are independent,
// so one bomb clears every adjacent enemy.
if (
(E2_X==Old_X+1 && E2_Y==Old_Y) ||
 (E2_X==Old_X-1 && E2_Y==Old_Y) ||
 (E2_X==Old_X-1 && E2_Y==Old_Y-1) ||
 (E2_X==Old_X+1 && E2_Y==Old_Y+1) ||
 (E2_X==Old_X-1 && E2_Y==Old_Y+1) ||
 (E2_X==Old_X+1 && E2_Y==Old_Y-1) ||
 (E2_X==Old_X && E2_Y==Old_Y+1) ||
 (E2_X==Old_X && E2_Y==Old_Y-1)
 ){
if(E2) Score++;
	Vector3  pos = new Vector3(-25+ (E2_Y-1)*1.5f,15- (E2_X-1)*1.5f,-6);
if(E2){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E2);}

if (
(E3_X==Old_X+1 && E3_Y==Old_Y) ||
 (E3_X==Old_X-1 && E3_Y==Old_Y) ||
 (E3_X==Old_X-1 && E3_Y==Old_Y-1) ||
 (E3_X==Old_X+1 && E3_Y==Old_Y+1) ||
 (E3_X==Old_X-1 && E3_Y==Old_Y+1) ||
 (E3_X==Old_X+1 && E3_Y==Old_Y-1) ||
 (E3_X==Old_X && E3_Y==Old_Y+1) ||
 (E3_X==Old_X && E3_Y==Old_Y-1)
 ){
if(E3) Score++;
	Vector3  pos = new Vector3(-25+ (E3_Y-1)*1.5f,15- (E3_X-1)*1.5f,-6);
if(E3){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E3);}

if (
(E4_X==Old_X+1 && E4_Y==Old_Y) ||
 (E4_X==Old_X-1 && E4_Y==Old_Y) ||
 (E4_X==Old_X-1 && E4_Y==Old_Y-1) ||
 (E4_X==Old_X+1 && E4_Y==Old_Y+1) ||
 (E4_X==Old_X-1 && E4_Y==Old_Y+1) ||
 (E4_X==Old_X+1 && E4_Y==Old_Y-1) ||
 (E4_X==Old_X && E4_Y==Old_Y+1) ||
 (E4_X==Old_X && E4_Y==Old_Y-1)
 ){
if(E4) Score++;
	Vector3  pos = new Vector3(-25+ (E4_Y-1)*1.5f,15- (E4_X-1)*1.5f,-6);
if(E4){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E4);}

if (
(E5_X==Old_X+1 && E5_Y==Old_Y) ||
 (E5_X==Old_X-1 && E5_Y==Old_Y) ||
 (E5_X==Old_X-1 && E5_Y==Old_Y-1) ||
 (E5_X==Old_X+1 && E5_Y==Old_Y+1) ||
 (E5_X==Old_X-1 && E5_Y==Old_Y+1) ||
 (E5_X==Old_X+1 && E5_Y==Old_Y-1) ||
 (E5_X==Old_X && E5_Y==Old_Y+1) ||
 (E5_X==Old_X && E5_Y==Old_Y-1)
 ){
if(E5) Score++;
	Vector3  pos = new Vector3(-25+ (E5_Y-1)*1.5f,15- (E5_X-1)*1.5f,-6);
if(E5){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E5);}

if (
(E6_X==Old_X+1 && E6_Y==Old_Y) ||
 (E6_X==Old_X-1 && E6_Y==Old_Y) ||
 (E6_X==Old_X-1 && E6_Y==Old_Y-1) ||
 (E6_X==Old_X+1 && E6_Y==Old_Y+1) ||
 (E6_X==Old_X-1 && E6_Y==Old_Y+1) ||
 (E6_X==Old_X+1 && E6_Y==Old_Y-1) ||
 (E6_X==Old_X && E6_Y==Old_Y+1) ||
 (E6_X==Old_X && E6_Y==Old_Y-1)
 ){
if(E6) Score++;
	Vector3  pos = new Vector3(-25+ (E6_Y-1)*1.5f,15- (E6_X-1)*1.5f,-6);
if(E6){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E6);}

if (
(E7_X==Old_X+1 && E7_Y==Old_Y) ||
 (E7_X==Old_X-1 && E7_Y==Old_Y) ||
 (E7_X==Old_X-1 && E7_Y==Old_Y-1) ||
 (E7_X==Old_X+1 && E7_Y==Old_Y+1) ||
 (E7_X==Old_X-1 && E7_Y==Old_Y+1) ||
 (E7_X==Old_X+1 && E7_Y==Old_Y-1) ||
 (E7_X==Old_X && E7_Y==Old_Y+1) ||
 (E7_X==Old_X && E7_Y==Old_Y-1)
 ){
if(E7) Score++;
	Vector3  pos = new Vector3(-25+ (E7_Y-1)*1.5f,15- (E7_X-1)*1.5f,-6);
if(E7){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E7);}

if (
(E8_X==Old_X+1 && E8_Y==Old_Y) ||
 (E8_X==Old_X-1 && E8_Y==Old_Y) ||
 (E8_X==Old_X-1 && E8_Y==Old_Y-1) ||
 (E8_X==Old_X+1 && E8_Y==Old_Y+1) ||
 (E8_X==Old_X-1 && E8_Y==Old_Y+1) ||
 (E8_X==Old_X+1 && E8_Y==Old_Y-1) ||
 (E8_X==Old_X && E8_Y==Old_Y+1) ||
 (E8_X==Old_X && E8_Y==Old_Y-1)
 ){
if(E8) Score++;
	Vector3  pos = new Vector3(-25+ (E8_Y-1)*1.5f,15- (E8_X-1)*1.5f,-6);
if(E8){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E8);}

if (
(E9_X==Old_X+1 && E9_Y==Old_Y) ||
 (E9_X==Old_X-1 && E9_Y==Old_Y) ||
 (E9_X==Old_X-1 && E9_Y==Old_Y-1) ||
 (E9_X==Old_X+1 && E9_Y==Old_Y+1) ||
 (E9_X==Old_X-1 && E9_Y==Old_Y+1) ||
 (E9_X==Old_X+1 && E9_Y==Old_Y-1) ||
 (E9_X==Old_X && E9_Y==Old_Y+1) ||
 (E9_X==Old_X && E9_Y==Old_Y-1)
 ){
if(E9) Score++;
	Vector3  pos = new Vector3(-25+ (E9_Y-1)*1.5f,15- (E9_X-1)*1.5f,-6);
if(E9){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E9);}

if (
(E10_X==Old_X+1 && E10_Y==Old_Y) ||
 (E10_X==Old_X-1 && E10_Y==Old_Y) ||
 (E10_X==Old_X-1 && E10_Y==Old_Y-1) ||
 (E10_X==Old_X+1 && E10_Y==Old_Y+1) ||
 (E10_X==Old_X-1 && E10_Y==Old_Y+1) ||
 (E10_X==Old_X+1 && E10_Y==Old_Y-1) ||
 (E10_X==Old_X && E10_Y==Old_Y+1) ||
 (E10_X==Old_X && E10_Y==Old_Y-1)
 ){
if(E10) Score++;
	Vector3  pos = new Vector3(-25+ (E10_Y-1)*1.5f,15- (E10_X-1)*1.5f,-6);
if(E10){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E10);}

if (
(E11_X==Old_X+1 && E11_Y==Old_Y) ||
 (E11_X==Old_X-1 && E11_Y==Old_Y) ||
 (E11_X==Old_X-1 && E11_Y==Old_Y-1) ||
 (E11_X==Old_X+1 && E11_Y==Old_Y+1) ||
 (E11_X==Old_X-1 && E11_Y==Old_Y+1) ||
 (E11_X==Old_X+1 && E11_Y==Old_Y-1) ||
 (E11_X==Old_X && E11_Y==Old_Y+1) ||
 (E11_X==Old_X && E11_Y==Old_Y-1)
 ){
if(E11) Score++;
	Vector3  pos = new Vector3(-25+ (E11_Y-1)*1.5f,15- (E11_X-1)*1.5f,-6);
if(E11){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E11);}

if (
(E12_X==Old_X+1 && E12_Y==Old_Y) ||
 (E12_X==Old_X-1 && E12_Y==Old_Y) ||
 (E12_X==Old_X-1 && E12_Y==Old_Y-1) ||
 (E12_X==Old_X+1 && E12_Y==Old_Y+1) ||
 (E12_X==Old_X-1 && E12_Y==Old_Y+1) ||
 (E12_X==Old_X+1 && E12_Y==Old_Y-1) ||
 (E12_X==Old_X && E12_Y==Old_Y+1) ||
 (E12_X==Old_X && E12_Y==Old_Y-1)
 ){
if(E12) Score++;
	Vector3  pos = new Vector3(-25+ (E12_Y-1)*1.5f,15- (E12_X-1)*1.5f,-6);
if(E12){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E12);}

if (
(E13_X==Old_X+1 && E13_Y==Old_Y) ||
 (E13_X==Old_X-1 && E13_Y==Old_Y) ||
 (E13_X==Old_X-1 && E13_Y==Old_Y-1) ||
 (E13_X==Old_X+1 && E13_Y==Old_Y+1) ||
 (E13_X==Old_X-1 && E13_Y==Old_Y+1) ||
 (E13_X==Old_X+1 && E13_Y==Old_Y-1) ||
 (E13_X==Old_X && E13_Y==Old_Y+1) ||
 (E13_X==Old_X && E13_Y==Old_Y-1)
 ){
if(E13) Score++;
	Vector3  pos = new Vector3(-25+ (E13_Y-1)*1.5f,15- (E13_X-1)*1.5f,-6);
if(E13){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E13);}

if (
(E14_X==Old_X+1 && E14_Y==Old_Y) ||
 (E14_X==Old_X-1 && E14_Y==Old_Y) ||
 (E14_X==Old_X-1 && E14_Y==Old_Y-1) ||
 (E14_X==Old_X+1 && E14_Y==Old_Y+1) ||
 (E14_X==Old_X-1 && E14_Y==Old_Y+1) ||
 (E14_X==Old_X+1 && E14_Y==Old_Y-1) ||
 (E14_X==Old_X && E14_Y==Old_Y+1) ||
 (E14_X==Old_X && E14_Y==Old_Y-1)
 ){
if(E14) Score++;
	Vector3  pos = new Vector3(-25+ (E14_Y-1)*1.5f,15- (E14_X-1)*1.5f,-6);
if(E14){
Instantiate(StaticEnemy, pos, Quaternion.identity);
}
Destroy(E14);}
		}

GUI.DrawTexture( new Rect(sw/18,sh/2.6f,sw/7,sh/7), Teleport );
// The teleport button has the same guards and the same order of checks as the bomb button.
if(!isPause && !isgameOver && !NumberOfEnemies8.PlayerHasWon && !Timer.isTimesUp && GUI.Button( new Rect(sw/15,sh/2.6f,sw/10,sh/7), string.Empty, GUIStyle.none) && teleport>=1)
	{
		teleport--;
	// After this call the condition below reads Old_X/Old_Y. If that cell equals any enemy's
	// stored cell, ChangePosition is called once more, and no check follows the second call.
	ChangePosition();
if(
(Old_X==E1_X  && Old_Y==E1_Y) ||
(Old_X==E2_X  && Old_Y==E2_Y) ||
(Old_X==E3_X  && Old_Y==E3_Y) ||
(Old_X==E4_X  && Old_Y==E4_Y) ||
(Old_X==E5_X  && Old_Y==E5_Y) ||
(Old_X==E6_X  && Old_Y==E6_Y) ||
(Old_X==E7_X  && Old_Y==E7_Y) ||
(Old_X==E8_X  && Old_Y==E8_Y) ||
(Old_X==E9_X  && Old_Y==E9_Y) ||
(Old_X==E10_X  && Old_Y==E10_Y) ||
(Old_X==E11_X  && Old_Y==E11_Y) ||
(Old_X==E12_X  && Old_Y==E12_Y) ||
(Old_X==E13_X  && Old_Y==E13_Y) ||
(Old_X==E14_X  && Old_Y==E14_Y)
)ChangePosition();
		// x and y are written in two separate steps using the same cell-to-world formula as the
		// enemies, and z is left unchanged.
		Vector3 position = transform.position;
		position.x =-25+ (Old_Y-1)*1.5f;
		transform.position = position;
		position = transform.position;
		position.y =15- (Old_X-1)*1.5f;
		transform.position = position;
	}
	
	}


/// <summary>
/// Each pickup tag plays PowerUp, destroys the pickup and adds one to its counter. Since an object
/// has one tag, at most one branch matches.
/// </summary>
public virtual void OnTriggerEnter(Collider colli) {
	if (colli.gameObject.tag == "Superman") {
		audio.PlayOneShot(PowerUp);
		Destroy(colli.gameObject);
		isSuperMan = true;
	}
	if (colli.gameObject.tag == "bomb") {
	audio.PlayOneShot(PowerUp);
	Destroy(colli.gameObject);
	bomb += 1;
	}
	if (colli.gameObject.tag == "life") {
	audio.PlayOneShot(PowerUp);
	Destroy(colli.gameObject);
	life += 1;
	}
	if (colli.gameObject.tag == "teleport") {
	audio.PlayOneShot(PowerUp);
	Destroy(colli.gameObject);
	teleport += 1;
	}
	
	// With more than one life the current level reloads. With exactly one life the player objects
	// are removed and isgameOver switches OnGUI to the game-over screen. With a life of 0 or less,
	// nothing happens.
	if (colli.gameObject.tag == "StaticEnemy") {
		if (life > 1) {
		Application.LoadLevel (Application.loadedLevel);
		} else if (life == 1) {
		// Both destroys are guarded because either object may already be gone.
		if(player_Object)	Destroy(player_Object);
		if(Superman) Destroy(Superman);
		isgameOver = true;
		}
	}  
}

//wait for the enemy to move
public virtual IEnumerator WaitForEnemyTurn() {
	// WaitForSeconds counts scaled time, so while the game is paused the enemy move is held back.
	yield return new WaitForSeconds(0.5f);

	// isgameOver is checked again after the wait, because the player may have lost during the
	// delay.
	if (!isgameOver)MoveEnemy();
}
}
