/*
 * Runs the in-game HUD, the bomb and teleport actions, and the player's pickups on a grid-based
 * level. OnGUI redraws several things every pass: the counters, the pause button and pause menu,
 * the game-over screen, and the bomb and teleport buttons. The bomb and teleport buttons act only
 * while isPause, isgameOver, NumberOfEnemies9.PlayerHasWon and Timer.isTimesUp are all false. Grid
 * cells are stored as pairs of _X and _Y fields, and both buttons turn them into world positions
 * with the same formula: the _Y value sets world x and the _X value sets world y. OnTriggerEnter
 * raises the counters that OnGUI shows and sets isgameOver, which both OnGUI and WaitForEnemyTurn
 * read to stop play.
 */
using UnityEngine;
using System.Collections;

public partial class MainPlayerScript9 : MonoBehaviour
{
    /// <summary>
    /// Unity calls OnGUI once for each GUI event, so it can run several times per frame. GUI.Button
    /// returns true only on the pass that handles the click, so each state change below happens
    /// once per click. Every rect is a fraction of sw and sh, or of Screen.width and Screen.height
    /// in the game-over block.
    /// </summary>
    public virtual void OnGUI()
    {
        // The enemy count is read from NumberOfEnemies9.ChildCount on every pass, so the label
        // follows the live value without storing it.
        GUI.Label(new Rect(sw / 15, sh / 5, sw / 9, sh / 11), "Enemies: " + NumberOfEnemies9.ChildCount, SmallFont);
        GUI.Label(new Rect(sw / 11, sh / 3.5f, sw / 5, sh / 5), "Life: " + life, SmallFont);
        GUI.Label(new Rect(sw / 18, sh / 1.85f, sw / 5, sh / 5), "Teleport: " + teleport, SmallFont);
        GUI.Label(new Rect(sw / 13, sh / 1.15f, sw / 5, sh / 5), "Bomb: " + bomb, SmallFont);


        // The pause button is offered only during active play. After a win, a timeout or a game
        // over, it is neither drawn nor clickable.
        if (!isgameOver && !isPause && !NumberOfEnemies9.PlayerHasWon && !Timer.isTimesUp)
        {

            // The texture is drawn first and a transparent GUIStyle.none button is laid over
            // roughly the same area. The picture is what the player sees, and the button is only
            // the hit area. Every button in this method follows this pattern.
            GUI.DrawTexture(new Rect(sw / 1.12f, sh / 30, sw / 10, sh / 6), PauseBtn);


            if (GUI.Button(new Rect(sw / 1.12f, sh / 25, sw / 10, sh / 7), "", GUIStyle.none))
            {
                isPause = true;
                // With timeScale at 0, scaled time stops, so the WaitForSeconds in
                // WaitForEnemyTurn also stalls until the resume button sets it back to 1.
                Time.timeScale = 0;
            }
        }
        // The pause menu is hidden once the game is over, even if isPause is still true.
        if (isPause && !isgameOver)
        {

            GUI.DrawTexture(new Rect(sw / 2.47f, sh / 3.5f, sw / 3, sh / 4), resume);
            if (GUI.Button(new Rect(sw / 2.1f, sh / 3.1f, sw / 5, sh / 7), "", GUIStyle.none))
            {
                isPause = false;
                Time.timeScale = 1;
            }
            GUI.DrawTexture(new Rect(sw / 2.47f, sh / 2, sw / 3, sh / 4), Quit);
            if (GUI.Button(new Rect(sw / 2.1f, sh / 1.86f, sw / 5, sh / 7), "", GUIStyle.none))
            {
                // Time.timeScale is global and is not reset by loading a scene. Setting it back to
                // 1 here keeps the main menu from opening frozen after quitting from the pause
                // menu.
                Application.LoadLevel("MainMenu");
                Time.timeScale = 1;


            }



        }
        if (isgameOver)
        {
            // Setting Timer.isTimesUp on every game-over pass makes the play-time conditions for
            // pause, bomb and teleport false. As a result, no action can be taken behind the
            // game-over screen.
            Timer.isTimesUp = true;
            GUI.Label(new Rect(Screen.width / 3.15f, Screen.height / 2.8f, Screen.width, Screen.height), "<color=red><size=100>GAME OVER</size></color>");
            GUI.DrawTexture(new Rect(Screen.width / 2.3f, Screen.height / 1.283f, Screen.width / 12, Screen.height / 6.85f), HomeButton);

            if (GUI.Button(new Rect(Screen.width / 2.3f, Screen.height / 1.3f, Screen.width / 12, Screen.height / 7), "", GUIStyle.none)) Application.LoadLevel("MainMenu");
            GUI.DrawTexture(new Rect(Screen.width / 1.65f, Screen.height / 1.28f, Screen.width / 12.3f, Screen.height / 7), RetryButton);
            // Loading Application.loadedLevel reloads the scene that is currently running, which
            // restarts the level.
            if (GUI.Button(new Rect(Screen.width / 1.65f, Screen.height / 1.3f, Screen.width / 12, Screen.height / 7), "", GUIStyle.none)) Application.LoadLevel(Application.loadedLevel);

        }
        // The bomb icon is always drawn, but the button over it exists only during active play.
        GUI.DrawTexture(new Rect(sw / 12, sh / 1.47f, sw / 11, sh / 5), Bomb);

        if (!isPause && !isgameOver && !NumberOfEnemies9.PlayerHasWon && !Timer.isTimesUp)
        {

            // GUI.Button is evaluated before the bomb check. With no bombs left, the click is
            // still consumed but nothing else happens.
            if (GUI.Button(new Rect(sw / 12, sh / 1.47f, sw / 11, sh / 6), "", GUIStyle.none) && bomb >= 1)
            {
                bomb--;

                // Because && binds tighter than ||, each pair of comparisons names one cell, and
                // the eight pairs cover the eight cells around (Old_X, Old_Y), diagonals included.
                // An enemy on the player's own cell is not hit. For example, with Old_X = 5 and
                // Old_Y = 5, an enemy at (4, 6) matches the pair E1_X == Old_X - 1 && E1_Y ==
                // Old_Y + 1.
                if (E1_X == Old_X + 1 && E1_Y == Old_Y || E1_X == Old_X - 1 && E1_Y == Old_Y || E1_X == Old_X - 1 && E1_Y == Old_Y - 1 || E1_X == Old_X + 1 && E1_Y == Old_Y + 1 || E1_X == Old_X - 1 && E1_Y == Old_Y + 1 || E1_X == Old_X + 1 && E1_Y == Old_Y - 1 || E1_X == Old_X && E1_Y == Old_Y + 1 || E1_X == Old_X && E1_Y == Old_Y - 1)
                {

                    Vector3 spawnPosition = new Vector3();
                    // Cells are 1.5 world units apart, with cell (1, 1) at (-25, 15). For example,
                    // E1_X = 3 and E1_Y = 4 give x = -25 + 3 * 1.5 = -20.5 and y = 15 - 2 * 1.5 =
                    // 12. The z value is fixed at -6.
                    spawnPosition.x = -25 + (E1_Y - 1) * 1.5f;
                    spawnPosition.y = 15 - (E1_X - 1) * 1.5f;
                    spawnPosition.z = -6;
                    // The if (E1) test uses Unity's object truth check, which turns false once the
                    // object has been destroyed. A StaticEnemy therefore replaces E1 only while E1
                    // still exists. E1_X and E1_Y are not changed, so a later bomb next to the
                    // same cell enters this block again but spawns nothing.
                    if (E1) { Instantiate(StaticEnemy, spawnPosition, Quaternion.identity); }
                    Destroy(E1);


                }

                // E2 gets the same neighbour test and replacement. The blocks for E2 through E16
                // differ only in the fields they read, and one bomb can replace any number of
                // adjacent enemies in the same click.
                if (E2_X == Old_X + 1 && E2_Y == Old_Y || E2_X == Old_X - 1 && E2_Y == Old_Y || E2_X == Old_X - 1 && E2_Y == Old_Y - 1 || E2_X == Old_X + 1 && E2_Y == Old_Y + 1 || E2_X == Old_X - 1 && E2_Y == Old_Y + 1 || E2_X == Old_X + 1 && E2_Y == Old_Y - 1 || E2_X == Old_X && E2_Y == Old_Y + 1 || E2_X == Old_X && E2_Y == Old_Y - 1)
                {
                    Vector3 spawnPosition2 = new Vector3();
                    spawnPosition2.x = -25 + (E2_Y - 1) * 1.5f;
                    spawnPosition2.y = 15 - (E2_X - 1) * 1.5f;
                    spawnPosition2.z = -6;
                    if (E2) { Instantiate(StaticEnemy, spawnPosition2, Quaternion.identity); }
                    Destroy(E2);
                }

                if (E3_X == Old_X + 1 && E3_Y == Old_Y || E3_X == Old_X - 1 && E3_Y == Old_Y || E3_X == Old_X - 1 && E3_Y == Old_Y - 1 || E3_X == Old_X + 1 && E3_Y == Old_Y + 1 || E3_X == Old_X - 1 && E3_Y == Old_Y + 1 || E3_X == Old_X + 1 && E3_Y == Old_Y - 1 || E3_X == Old_X && E3_Y == Old_Y + 1 || E3_X == Old_X && E3_Y == Old_Y - 1)
                {
                    Vector3 spawnPosition3 = new Vector3();
                    spawnPosition3.x = -25 + (E3_Y - 1) * 1.5f;
                    spawnPosition3.y = 15 - (E3_X - 1) * 1.5f;
                    spawnPosition3.z = -6;
                    if (E3) { Instantiate(StaticEnemy, spawnPosition3, Quaternion.identity); }
                    Destroy(E3);
                }

                if (E4_X == Old_X + 1 && E4_Y == Old_Y || E4_X == Old_X - 1 && E4_Y == Old_Y || E4_X == Old_X - 1 && E4_Y == Old_Y - 1 || E4_X == Old_X + 1 && E4_Y == Old_Y + 1 || E4_X == Old_X - 1 && E4_Y == Old_Y + 1 || E4_X == Old_X + 1 && E4_Y == Old_Y - 1 || E4_X == Old_X && E4_Y == Old_Y + 1 || E4_X == Old_X && E4_Y == Old_Y - 1)
                {
                    Vector3 spawnPosition4 = new Vector3();
                    spawnPosition4.x = -25 + (E4_Y - 1) * 1.5f;
                    spawnPosition4.y = 15 - (E4_X - 1) * 1.5f;
                    spawnPosition4.z = -6;
                    if (E4) { Instantiate(StaticEnemy, spawnPosition4, Quaternion.identity); }
                    Destroy(E4);
                }

                if (E5_X == Old_X + 1 && E5_Y == Old_Y || E5_X == Old_X - 1 && E5_Y == Old_Y || E5_X == Old_X - 1 && E5_Y == Old_Y - 1 || E5_X == Old_X + 1 && E5_Y == Old_Y + 1 || E5_X == Old_X - 1 && E5_Y == Old_Y + 1 || E5_X == Old_X + 1 && E5_Y == Old_Y - 1 || E5_X == Old_X && E5_Y == Old_Y + 1 || E5_X == Old_X && E5_Y == Old_Y - 1)
                {
                    Vector3 spawnPosition5 = new Vector3();
                    spawnPosition5.x = -25 + (E5_Y - 1) * 1.5f;
                    spawnPosition5.y = 15 - (E5_X - 1) * 1.5f;
                    spawnPosition5.z = -6;
                    if (E5) { Instantiate(StaticEnemy, spawnPosition5, Quaternion.identity); }
                    Destroy(E5);
                }

                if (E6_X == Old_X + 1 && E6_Y == Old_Y || E6_X == Old_X - 1 && E6_Y == Old_Y || E6_X == Old_X - 1 && E6_Y == Old_Y - 1 || E6_X == Old_X + 1 && E6_Y == Old_Y + 1 || E6_X == Old_X - 1 && E6_Y == Old_Y + 1 || E6_X == Old_X + 1 && E6_Y == Old_Y - 1 || E6_X == Old_X && E6_Y == Old_Y + 1 || E6_X == Old_X && E6_Y == Old_Y - 1)
                {
                    Vector3 spawnPosition6 = new Vector3();
                    spawnPosition6.x = -25 + (E6_Y - 1) * 1.5f;
                    spawnPosition6.y = 15 - (E6_X - 1) * 1.5f;
                    spawnPosition6.z = -6;
                    if (E6) { Instantiate(StaticEnemy, spawnPosition6, Quaternion.identity); }
                    Destroy(E6);
                }

                if (E7_X == Old_X + 1 && E7_Y == Old_Y || E7_X == Old_X - 1 && E7_Y == Old_Y || E7_X == Old_X - 1 && E7_Y == Old_Y - 1 || E7_X == Old_X + 1 && E7_Y == Old_Y + 1 || E7_X == Old_X - 1 && E7_Y == Old_Y + 1 || E7_X == Old_X + 1 && E7_Y == Old_Y - 1 || E7_X == Old_X && E7_Y == Old_Y + 1 || E7_X == Old_X && E7_Y == Old_Y - 1)
                {
                    Vector3 spawnPosition7 = new Vector3();
                    spawnPosition7.x = -25 + (E7_Y - 1) * 1.5f;
                    spawnPosition7.y = 15 - (E7_X - 1) * 1.5f;
                    spawnPosition7.z = -6;
                    if (E7) { Instantiate(StaticEnemy, spawnPosition7, Quaternion.identity); }
                    Destroy(E7);
                }

                if (E8_X == Old_X + 1 && E8_Y == Old_Y || E8_X == Old_X - 1 && E8_Y == Old_Y || E8_X == Old_X - 1 && E8_Y == Old_Y - 1 || E8_X == Old_X + 1 && E8_Y == Old_Y + 1 || E8_X == Old_X - 1 && E8_Y == Old_Y + 1 || E8_X == Old_X + 1 && E8_Y == Old_Y - 1 || E8_X == Old_X && E8_Y == Old_Y + 1 || E8_X == Old_X && E8_Y == Old_Y - 1)

                {
                    Vector3 spawnPosition8 = new Vector3();
                    spawnPosition8.x = -25 + (E8_Y - 1) * 1.5f;
                    spawnPosition8.y = 15 - (E8_X - 1) * 1.5f;
                    spawnPosition8.z = -6;
                    if (E8) { Instantiate(StaticEnemy, spawnPosition8, Quaternion.identity); }
                    Destroy(E8);
                }

                if (E9_X == Old_X + 1 && E9_Y == Old_Y || E9_X == Old_X - 1 && E9_Y == Old_Y || E9_X == Old_X - 1 && E9_Y == Old_Y - 1 || E9_X == Old_X + 1 && E9_Y == Old_Y + 1 || E9_X == Old_X - 1 && E9_Y == Old_Y + 1 || E9_X == Old_X + 1 && E9_Y == Old_Y - 1 || E9_X == Old_X && E9_Y == Old_Y + 1 || E9_X == Old_X && E9_Y == Old_Y - 1)

                {
                    Vector3 spawnPosition9 = new Vector3();
                    spawnPosition9.x = -25 + (E9_Y - 1) * 1.5f;
                    spawnPosition9.y = 15 - (E9_X - 1) * 1.5f;
                    spawnPosition9.z = -6;
                    if (E9) { Instantiate(StaticEnemy, spawnPosition9, Quaternion.identity); }
                    Destroy(E9);
                }

                if (E10_X == Old_X + 1 && E10_Y == Old_Y || E10_X == Old_X - 1 && E10_Y == Old_Y || E10_X == Old_X - 1 && E10_Y == Old_Y - 1 || E10_X == Old_X + 1 && E10_Y == Old_Y + 1 || E10_X == Old_X - 1 && E10_Y == Old_Y + 1 || E10_X == Old_X + 1 && E10_Y == Old_Y - 1 || E10_X == Old_X && E10_Y == Old_Y + 1 || E10_X == Old_X && E10_Y == Old_Y - 1)

                {
                    Vector3 spawnPosition10 = new Vector3();
                    spawnPosition10.x = -25 + (E10_Y - 1) * 1.5f;
                    spawnPosition10.y = 15 - (E10_X - 1) * 1.5f;
                    spawnPosition10.z = -6;
                    if (E10) { Instantiate(StaticEnemy, spawnPosition10, Quaternion.identity); }
                    Destroy(E10);
                }

                if (E11_X == Old_X + 1 && E11_Y == Old_Y || E11_X == Old_X - 1 && E11_Y == Old_Y || E11_X == Old_X - 1 && E11_Y == Old_Y - 1 || E11_X == Old_X + 1 && E11_Y == Old_Y + 1 || E11_X == Old_X - 1 && E11_Y == Old_Y + 1 || E11_X == Old_X + 1 && E11_Y == Old_Y - 1 || E11_X == Old_X && E11_Y == Old_Y + 1 || E11_X == Old_X && E11_Y == Old_Y - 1)

                {
                    Vector3 spawnPosition11 = new Vector3();
                    spawnPosition11.x = -25 + (E11_Y - 1) * 1.5f;
                    spawnPosition11.y = 15 - (E11_X - 1) * 1.5f;
                    spawnPosition11.z = -6;
                    if (E11) { Instantiate(StaticEnemy, spawnPosition11, Quaternion.identity); }
                    Destroy(E11);
                }

                if (E12_X == Old_X + 1 && E12_Y == Old_Y || E12_X == Old_X - 1 && E12_Y == Old_Y || E12_X == Old_X - 1 && E12_Y == Old_Y - 1 || E12_X == Old_X + 1 && E12_Y == Old_Y + 1 || E12_X == Old_X - 1 && E12_Y == Old_Y + 1 || E12_X == Old_X + 1 && E12_Y == Old_Y - 1 || E12_X == Old_X && E12_Y == Old_Y + 1 || E12_X == Old_X && E12_Y == Old_Y - 1)

                {
                    Vector3 spawnPosition12 = new Vector3();
                    spawnPosition12.x = -25 + (E12_Y - 1) * 1.5f;
                    spawnPosition12.y = 15 - (E12_X - 1) * 1.5f;
                    spawnPosition12.z = -6;
                    if (E12) { Instantiate(StaticEnemy, spawnPosition12, Quaternion.identity); }
                    Destroy(E12);
                }

                if (E13_X == Old_X + 1 && E13_Y == Old_Y || E13_X == Old_X - 1 && E13_Y == Old_Y || E13_X == Old_X - 1 && E13_Y == Old_Y - 1 || E13_X == Old_X + 1 && E13_Y == Old_Y + 1 || E13_X == Old_X - 1 && E13_Y == Old_Y + 1 || E13_X == Old_X + 1 && E13_Y == Old_Y - 1 || E13_X == Old_X && E13_Y == Old_Y + 1 || E13_X == Old_X && E13_Y == Old_Y - 1)

                {
                    Vector3 spawnPosition13 = new Vector3();
                    spawnPosition13.x = -25 + (E13_Y - 1) * 1.5f;
                    spawnPosition13.y = 15 - (E13_X - 1) * 1.5f;
                    spawnPosition13.z = -6;
                    if (E13) { Instantiate(StaticEnemy, spawnPosition13, Quaternion.identity); }
                    Destroy(E13);
                }

                if (E14_X == Old_X + 1 && E14_Y == Old_Y || E14_X == Old_X - 1 && E14_Y == Old_Y || E14_X == Old_X - 1 && E14_Y == Old_Y - 1 || E14_X == Old_X + 1 && E14_Y == Old_Y + 1 || E14_X == Old_X - 1 && E14_Y == Old_Y + 1 || E14_X == Old_X + 1 && E14_Y == Old_Y - 1 || E14_X == Old_X && E14_Y == Old_Y + 1 || E14_X == Old_X && E14_Y == Old_Y - 1)

                {
                    Vector3 spawnPosition14 = new Vector3();
                    spawnPosition14.x = -25 + (E14_Y - 1) * 1.5f;
                    spawnPosition14.y = 15 - (E14_X - 1) * 1.5f;
                    spawnPosition14.z = -6;
                    if (E14) { Instantiate(StaticEnemy, spawnPosition14, Quaternion.identity); }
                    Destroy(E14);
                }

                if (E15_X == Old_X + 1 && E15_Y == Old_Y || E15_X == Old_X - 1 && E15_Y == Old_Y || E15_X == Old_X - 1 && E15_Y == Old_Y - 1 || E15_X == Old_X + 1 && E15_Y == Old_Y + 1 || E15_X == Old_X - 1 && E15_Y == Old_Y + 1 || E15_X == Old_X + 1 && E15_Y == Old_Y - 1 || E15_X == Old_X && E15_Y == Old_Y + 1 || E15_X == Old_X && E15_Y == Old_Y - 1)

                {
                    Vector3 spawnPosition15 = new Vector3();
                    spawnPosition15.x = -25 + (E15_Y - 1) * 1.5f;
                    spawnPosition15.y = 15 - (E15_X - 1) * 1.5f;
                    spawnPosition15.z = -6;
                    if (E15) { Instantiate(StaticEnemy, spawnPosition15, Quaternion.identity); }
                    Destroy(E15);
                }

                if (E16_X == Old_X + 1 && E16_Y == Old_Y || E16_X == Old_X - 1 && E16_Y == Old_Y || E16_X == Old_X - 1 && E16_Y == Old_Y - 1 || E16_X == Old_X + 1 && E16_Y == Old_Y + 1 || E16_X == Old_X - 1 && E16_Y == Old_Y + 1 || E16_X == Old_X + 1 && E16_Y == Old_Y - 1 || E16_X == Old_X && E16_Y == Old_Y + 1 || E16_X == Old_X && E16_Y == Old_Y - 1)

                {
                    Vector3 spawnPosition16 = new Vector3();
                    spawnPosition16.x = -25 + (E16_Y - 1) * 1.5f;
                    spawnPosition16.y = 15 - (E16_X - 1) * 1.5f;
                    spawnPosition16.z = -6;
                    if (E16) { Instantiate(StaticEnemy, spawnPosition16, Quaternion.identity); }
                    Destroy(E16);
                }

            }

        }

        // The teleport icon is always drawn, while the button below follows the same play-time
        // condition as the bomb.
        GUI.DrawTexture(new Rect(sw / 18, sh / 2.6f, sw / 7, sh / 7), Teleport);
        if (!isPause && !isgameOver && !NumberOfEnemies9.PlayerHasWon && !Timer.isTimesUp)
        {

            // As with the bomb, GUI.Button runs before the teleport check, so a click with no
            // teleports left does nothing.
            if (GUI.Button(new Rect(sw / 15, sh / 2.6f, sw / 10, sh / 7), "", GUIStyle.none) && teleport >= 1)
            {
                teleport--;
                // The enemy check and the placement below both read Old_X and Old_Y after this
                // call.
                ChangePosition();


                // If the new cell matches any of the 16 stored enemy cells, ChangePosition is
                // called one more time. That second result is not checked again and is used as it
                // stands. Stored cells of enemies that are already destroyed still count, because
                // their fields are left in place.
                if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                {
                    ChangePosition();
                }

                // The player uses the same grid-to-world formula as the bomb replacements. Old_Y
                // sets world x and Old_X sets world y, while the player's z is kept.
                float tempX = -25 + (Old_Y - 1) * 1.5f;
                float tempY;
                // transform.position returns a Vector3 struct by value, so a single axis cannot be
                // assigned on it directly. The position is copied, changed and written back, once
                // for x and once for y.
                Vector3 tempPosition = transform.position;
                tempPosition.x = tempX;
                transform.position = tempPosition;
                tempY = 15 - (Old_X - 1) * 1.5f;
                tempPosition = transform.position;
                tempPosition.y = tempY;
                transform.position = tempPosition;

            }
        }

    }

    /// <summary>
    /// Each tag is tested with its own if. Every pickup plays PowerUp, destroys the picked-up
    /// object so it cannot trigger again, and changes a value that OnGUI or other code reads.
    /// </summary>
    public virtual void OnTriggerEnter(Collider colli)
    {
        if (colli.gameObject.tag == "Superman")
        {
            audio.PlayOneShot(PowerUp);
            Destroy(colli.gameObject);
            // Nothing in this code sets isSuperMan back to false.
            isSuperMan = true;

        }
        if (colli.gameObject.tag == "bomb")
        {
            audio.PlayOneShot(PowerUp);
            Destroy(colli.gameObject);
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
        // On contact with a StaticEnemy, a life above 1 reloads the scene and a life of exactly 1
        // ends the game. When life is 0 or below, neither branch runs and the contact has no
        // effect.
        if (colli.gameObject.tag == "StaticEnemy")
            {
                if (life > 1)
                {
                    // The scene reload is the whole response here. Nothing in this branch changes
                    // life.
                    Application.LoadLevel(Application.loadedLevel);
                }
                else if (life == 1)
                {
                    // player_Object and Superman are each checked before being destroyed.
                    // isgameOver then switches OnGUI to the game-over screen and stops the enemy
                    // move in WaitForEnemyTurn.
                    if (player_Object)
                    Destroy(player_Object);
                    if (Superman)
                    Destroy(Superman);
                    isgameOver = true;
                }
            }
    }

    /// <summary>
    /// This coroutine waits half a second of scaled time and then triggers one enemy move, so the
    /// wait also stalls while the game is paused.
    /// </summary>
    public virtual IEnumerator WaitForEnemyTurn()
    {
        yield return new WaitForSeconds(0.5f);
        // isgameOver is checked after the wait, because the game can end during that half second
        // and the enemy should not move after it has.
        if (!isgameOver)
        MoveEnemy();
    }
}
