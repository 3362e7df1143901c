using System.Collections;

public partial class MainPlayerScript9 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Draws the side panel counters and the pause, bomb and teleport buttons, and runs their
    /// actions. Unity may call OnGUI several times per frame, but GUI.Button returns true on only
    /// one event per click, so each action runs once per click.
    /// </summary>
    public virtual void OnGUI()
    {
        UnityEngine.GUI.Label(new UnityEngine.Rect(((float)sw ) / 15, ((float)sh ) / 5, (sw) / 9, (sh ) / 11), "Enemies: " + NumberOfEnemies9 .ChildCount, SmallFont );
        UnityEngine.GUI.Label(new UnityEngine.Rect((sw) / (11), ((float)sh ) / 3.5f, sw / 5, sh / 5), "Life: " + life, SmallFont );
        UnityEngine.GUI.Label(new UnityEngine.Rect((sw) / 18, sh / 1.85f, sw / 5, sh / 5), "Teleport: " + teleport, SmallFont );
        UnityEngine.GUI.Label(new UnityEngine.Rect(((float)sw ) / 13, ((float)sh ) / 1.15f, ((float)sw ) / 5, ((float)sh ) / 5), "Bomb: " + bomb, SmallFont );


        // The pause button is shown only during live play, so pause cannot stack on game over, a
        // win or a timeout.
        if (!isgameOver && !isPause && !NumberOfEnemies9 .PlayerHasWon && !Timer .isTimesUp )
        {

            // The texture and the invisible button below it are drawn at nearly the same rect.
            // GUIStyle.none keeps the button from hiding the texture. Move both rects together.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(((float)sw ) / 1.12f, ((float)sh ) / 30, ((float)sw ) / 10, ((float)sh ) / 6), PauseBtn);


            if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)sw ) / 1.12f, ((float)sh ) / 25, ((float)sw ) / 10, ((float)sh ) / 7), "", UnityEngine.GUIStyle.none ))
            {
                isPause = true;
                // timeScale 0 freezes scaled time. That includes WaitForSeconds in
                // WaitForEnemyTurn, so the enemy turn is held while paused.
                UnityEngine.Time .timeScale  = 0;
            }
        }
        // Pause menu drawing. The game over screen takes priority, so the menu is hidden once
        // isgameOver is set.
        if (isPause && !isgameOver )
        {

            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(((float)sw ) / 2.47f, ((float)sh ) / 3.5f, ((float)sw ) / 3, ((float)sh ) / 4), resume);
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)sw ) / 2.1f, ((float)sh ) / 3.1f, ((float)sw ) / 5, ((float)sh ) / 7), "", UnityEngine.GUIStyle.none ))
            {
                isPause = false;
                // Restores normal speed so the waiting enemy turn resumes.
                UnityEngine.Time .timeScale  = 1;
            }
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(((float)sw ) / 2.47f, sh / 2, ((float)sw ) / 3, ((float)sh ) / 4), Quit);
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)sw ) / 2.1f, sh / 1.86f, ((float)sw ) / 5, ((float)sh ) / 7), "", UnityEngine.GUIStyle.none ))
            {
                UnityEngine.Application .LoadLevel("MainMenu");
                // timeScale is global and survives a scene load, so it must be reset here. Without
                // this the main menu would open frozen.
                UnityEngine.Time .timeScale  = 1;


            }



        }
        if (isgameOver)
        {
            // Marks time as up so the bomb, teleport and pause guards below all disable themselves
            // for the rest of this scene.
            Timer .isTimesUp  = true;
            // Uses Screen size directly rather than sw and sh, so this overlay follows the live
            // window size.
            UnityEngine.GUI.Label(new UnityEngine.Rect((((float)UnityEngine.Screen .width) / 3.15f), (((float)UnityEngine.Screen .height) / 2.8f), UnityEngine.Screen .width, UnityEngine.Screen .height), "<color=red><size=100>" + "GAME OVER" + "</size></color>");
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(((float)UnityEngine.Screen .width) / 2.3f, ((float)UnityEngine.Screen .height) / 1.283f, UnityEngine.Screen .width / 12, UnityEngine.Screen .height / 6.85f), HomeButton);

            if (UnityEngine.GUI.Button (new UnityEngine.Rect (((float)UnityEngine.Screen .width) / 2.3f, ((float)UnityEngine.Screen .height) / 1.3f, UnityEngine.Screen .width / 12, UnityEngine.Screen .height / 7), "", UnityEngine.GUIStyle.none )) UnityEngine.Application .LoadLevel ("MainMenu");
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(((float)UnityEngine.Screen .width) / 1.65f, ((float)UnityEngine.Screen .height) / 1.28f, UnityEngine.Screen .width / 12.3f , UnityEngine.Screen .height / 7), RetryButton);
            // Reloads the current scene index, which restarts the level with its initial state.
            if (UnityEngine.GUI.Button (new UnityEngine.Rect (((float)UnityEngine.Screen .width) / 1.65f, ((float)UnityEngine.Screen .height) / 1.3f, UnityEngine.Screen .width / 12, UnityEngine.Screen .height / 7), "", UnityEngine.GUIStyle.none )) UnityEngine.Application .LoadLevel (UnityEngine.Application .loadedLevel );

        }
        // The bomb icon is drawn in every state, but its button is active only during live play.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(((float)sw ) / 12, ((float)sh ) / 1.47f, ((float)sw ) / 11, ((float)sh ) / 5), Bomb);

        if (!isPause && !isgameOver && !NumberOfEnemies9 .PlayerHasWon && !Timer .isTimesUp )
        {

            // Button is evaluated before the bomb count. A click with zero bombs is still consumed
            // and does nothing, and bomb never drops below zero here.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)sw ) / 12, ((float)sh ) / 1.47f, ((float)sw ) / 11, ((float)sh ) / 6), "", UnityEngine.GUIStyle.none ) && bomb >= 1)
            {
                // One bomb is spent per click even if no enemy is adjacent.
                bomb--;

                // True for any of the eight cells around the player's cell (Old_X, Old_Y),
                // diagonals included. The player's own cell is not tested. The same test repeats
                // for E2 to E16.
                if (E1_X == Old_X + 1 && E1_Y == Old_Y || E1_X == Old_X - 1 && E1_Y == Old_Y || E1_X == Old_X - 1 && E1_Y == Old_Y - 1 || E1_X == Old_X + 1 && E1_Y == Old_Y + 1 || E1_X == Old_X - 1 && E1_Y == Old_Y + 1 || E1_X == Old_X + 1 && E1_Y == Old_Y - 1 || E1_X == Old_X && E1_Y == Old_Y + 1 || E1_X == Old_X && E1_Y == Old_Y - 1)
                {

                    UnityEngine.Vector3 spawnPosition;
                    spawnPosition = new UnityEngine.Vector3();
                    // Converts grid cell to world position. The column (E1_Y) drives x and the row
                    // (E1_X) drives y, with rows counting downward from the top. Each cell is 1.5
                    // units and cell (1,1) sits at (-25, 15). Example: row 4, column 3 gives x =
                    // -25 + 2*1.5 = -22 and y = 15 - 3*1.5 = 10.5.
                    spawnPosition.x = -25 + (E1_Y - 1) * 1.5f;
                    spawnPosition.y = 15 - (E1_X - 1) * 1.5f;
                    // z = -6 places the obstacle on the same fixed depth plane used for every
                    // spawned static enemy.
                    spawnPosition.z = -6;
                    // The existence check stops a static obstacle from spawning for an enemy that
                    // was already destroyed, for example by an earlier bomb. Its stored
                    // coordinates may still point next to the player.
                    if (E1) { UnityEngine.GameObject gameObject = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition, UnityEngine.Quaternion.identity); }
                    // The moving enemy is removed after its static replacement is placed, so the
                    // cell stays occupied.
                    UnityEngine.Object.Destroy(E1);


                }

                if (E2_X == Old_X + 1 && E2_Y == Old_Y || E2_X == Old_X - 1 && E2_Y == Old_Y || E2_X == Old_X - 1 && E2_Y == Old_Y - 1 || E2_X == Old_X + 1 && E2_Y == Old_Y + 1 || E2_X == Old_X - 1 && E2_Y == Old_Y + 1 || E2_X == Old_X + 1 && E2_Y == Old_Y - 1 || E2_X == Old_X && E2_Y == Old_Y + 1 || E2_X == Old_X && E2_Y == Old_Y - 1)
                {
                    UnityEngine.Vector3 spawnPosition2;
                    spawnPosition2 = new UnityEngine.Vector3();
                    spawnPosition2.x = -25 + (E2_Y - 1) * 1.5f;
                    spawnPosition2.y = 15 - (E2_X - 1) * 1.5f;
                    spawnPosition2.z = -6;
                    if (E2) { UnityEngine.GameObject gameObject2 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition2, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E2);
                }

                if (E3_X == Old_X + 1 && E3_Y == Old_Y || E3_X == Old_X - 1 && E3_Y == Old_Y || E3_X == Old_X - 1 && E3_Y == Old_Y - 1 || E3_X == Old_X + 1 && E3_Y == Old_Y + 1 || E3_X == Old_X - 1 && E3_Y == Old_Y + 1 || E3_X == Old_X + 1 && E3_Y == Old_Y - 1 || E3_X == Old_X && E3_Y == Old_Y + 1 || E3_X == Old_X && E3_Y == Old_Y - 1)
                {
                    UnityEngine.Vector3 spawnPosition3;
                    spawnPosition3 = new UnityEngine.Vector3();
                    spawnPosition3.x = -25 + (E3_Y - 1) * 1.5f;
                    spawnPosition3.y = 15 - (E3_X - 1) * 1.5f;
                    spawnPosition3.z = -6;
                    if (E3) { UnityEngine.GameObject gameObject3 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition3, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E3);
                }

                if (E4_X == Old_X + 1 && E4_Y == Old_Y || E4_X == Old_X - 1 && E4_Y == Old_Y || E4_X == Old_X - 1 && E4_Y == Old_Y - 1 || E4_X == Old_X + 1 && E4_Y == Old_Y + 1 || E4_X == Old_X - 1 && E4_Y == Old_Y + 1 || E4_X == Old_X + 1 && E4_Y == Old_Y - 1 || E4_X == Old_X && E4_Y == Old_Y + 1 || E4_X == Old_X && E4_Y == Old_Y - 1)
                {
                    UnityEngine.Vector3 spawnPosition4;
                    spawnPosition4 = new UnityEngine.Vector3();
                    spawnPosition4.x = -25 + (E4_Y - 1) * 1.5f;
                    spawnPosition4.y = 15 - (E4_X - 1) * 1.5f;
                    spawnPosition4.z = -6;
                    if (E4) { UnityEngine.GameObject gameObject4 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition4, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E4);
                }

                if (E5_X == Old_X + 1 && E5_Y == Old_Y || E5_X == Old_X - 1 && E5_Y == Old_Y || E5_X == Old_X - 1 && E5_Y == Old_Y - 1 || E5_X == Old_X + 1 && E5_Y == Old_Y + 1 || E5_X == Old_X - 1 && E5_Y == Old_Y + 1 || E5_X == Old_X + 1 && E5_Y == Old_Y - 1 || E5_X == Old_X && E5_Y == Old_Y + 1 || E5_X == Old_X && E5_Y == Old_Y - 1)
                {
                    UnityEngine.Vector3 spawnPosition5;
                    spawnPosition5 = new UnityEngine.Vector3();
                    spawnPosition5.x = -25 + (E5_Y - 1) * 1.5f;
                    spawnPosition5.y = 15 - (E5_X - 1) * 1.5f;
                    spawnPosition5.z = -6;
                    if (E5) { UnityEngine.GameObject gameObject5 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition5, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E5);
                }

                if (E6_X == Old_X + 1 && E6_Y == Old_Y || E6_X == Old_X - 1 && E6_Y == Old_Y || E6_X == Old_X - 1 && E6_Y == Old_Y - 1 || E6_X == Old_X + 1 && E6_Y == Old_Y + 1 || E6_X == Old_X - 1 && E6_Y == Old_Y + 1 || E6_X == Old_X + 1 && E6_Y == Old_Y - 1 || E6_X == Old_X && E6_Y == Old_Y + 1 || E6_X == Old_X && E6_Y == Old_Y - 1)
                {
                    UnityEngine.Vector3 spawnPosition6;
                    spawnPosition6 = new UnityEngine.Vector3();
                    spawnPosition6.x = -25 + (E6_Y - 1) * 1.5f;
                    spawnPosition6.y = 15 - (E6_X - 1) * 1.5f;
                    spawnPosition6.z = -6;
                    if (E6) { UnityEngine.GameObject gameObject6 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition6, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E6);
                }

                if (E7_X == Old_X + 1 && E7_Y == Old_Y || E7_X == Old_X - 1 && E7_Y == Old_Y || E7_X == Old_X - 1 && E7_Y == Old_Y - 1 || E7_X == Old_X + 1 && E7_Y == Old_Y + 1 || E7_X == Old_X - 1 && E7_Y == Old_Y + 1 || E7_X == Old_X + 1 && E7_Y == Old_Y - 1 || E7_X == Old_X && E7_Y == Old_Y + 1 || E7_X == Old_X && E7_Y == Old_Y - 1)
                {
                    UnityEngine.Vector3 spawnPosition7;
                    spawnPosition7 = new UnityEngine.Vector3();
                    spawnPosition7.x = -25 + (E7_Y - 1) * 1.5f;
                    spawnPosition7.y = 15 - (E7_X - 1) * 1.5f;
                    spawnPosition7.z = -6;
                    if (E7) { UnityEngine.GameObject gameObject7 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition7, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E7);
                }

                if (E8_X == Old_X + 1 && E8_Y == Old_Y || E8_X == Old_X - 1 && E8_Y == Old_Y || E8_X == Old_X - 1 && E8_Y == Old_Y - 1 || E8_X == Old_X + 1 && E8_Y == Old_Y + 1 || E8_X == Old_X - 1 && E8_Y == Old_Y + 1 || E8_X == Old_X + 1 && E8_Y == Old_Y - 1 || E8_X == Old_X && E8_Y == Old_Y + 1 || E8_X == Old_X && E8_Y == Old_Y - 1)

                {
                    UnityEngine.Vector3 spawnPosition8;
                    spawnPosition8 = new UnityEngine.Vector3();
                    spawnPosition8.x = -25 + (E8_Y - 1) * 1.5f;
                    spawnPosition8.y = 15 - (E8_X - 1) * 1.5f;
                    spawnPosition8.z = -6;
                    if (E8) { UnityEngine.GameObject gameObject8 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition8, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E8);
                }

                if (E9_X == Old_X + 1 && E9_Y == Old_Y || E9_X == Old_X - 1 && E9_Y == Old_Y || E9_X == Old_X - 1 && E9_Y == Old_Y - 1 || E9_X == Old_X + 1 && E9_Y == Old_Y + 1 || E9_X == Old_X - 1 && E9_Y == Old_Y + 1 || E9_X == Old_X + 1 && E9_Y == Old_Y - 1 || E9_X == Old_X && E9_Y == Old_Y + 1 || E9_X == Old_X && E9_Y == Old_Y - 1)

                {
                    UnityEngine.Vector3 spawnPosition9;
                    spawnPosition9 = new UnityEngine.Vector3();
                    spawnPosition9.x = -25 + (E9_Y - 1) * 1.5f;
                    spawnPosition9.y = 15 - (E9_X - 1) * 1.5f;
                    spawnPosition9.z = -6;
                    if (E9) { UnityEngine.GameObject gameObject9 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition9, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E9);
                }

                if (E10_X == Old_X + 1 && E10_Y == Old_Y || E10_X == Old_X - 1 && E10_Y == Old_Y || E10_X == Old_X - 1 && E10_Y == Old_Y - 1 || E10_X == Old_X + 1 && E10_Y == Old_Y + 1 || E10_X == Old_X - 1 && E10_Y == Old_Y + 1 || E10_X == Old_X + 1 && E10_Y == Old_Y - 1 || E10_X == Old_X && E10_Y == Old_Y + 1 || E10_X == Old_X && E10_Y == Old_Y - 1)

                {
                    UnityEngine.Vector3 spawnPosition10;
                    spawnPosition10 = new UnityEngine.Vector3();
                    spawnPosition10.x = -25 + (E10_Y - 1) * 1.5f;
                    spawnPosition10.y = 15 - (E10_X - 1) * 1.5f;
                    spawnPosition10.z = -6;
                    if (E10) { UnityEngine.GameObject gameObject10 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition10, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E10);
                }

                if (E11_X == Old_X + 1 && E11_Y == Old_Y || E11_X == Old_X - 1 && E11_Y == Old_Y || E11_X == Old_X - 1 && E11_Y == Old_Y - 1 || E11_X == Old_X + 1 && E11_Y == Old_Y + 1 || E11_X == Old_X - 1 && E11_Y == Old_Y + 1 || E11_X == Old_X + 1 && E11_Y == Old_Y - 1 || E11_X == Old_X && E11_Y == Old_Y + 1 || E11_X == Old_X && E11_Y == Old_Y - 1)

                {
                    UnityEngine.Vector3 spawnPosition11;
                    spawnPosition11 = new UnityEngine.Vector3();
                    spawnPosition11.x = -25 + (E11_Y - 1) * 1.5f;
                    spawnPosition11.y = 15 - (E11_X - 1) * 1.5f;
                    spawnPosition11.z = -6;
                    if (E11) { UnityEngine.GameObject gameObject11 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition11, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E11);
                }

                if (E12_X == Old_X + 1 && E12_Y == Old_Y || E12_X == Old_X - 1 && E12_Y == Old_Y || E12_X == Old_X - 1 && E12_Y == Old_Y - 1 || E12_X == Old_X + 1 && E12_Y == Old_Y + 1 || E12_X == Old_X - 1 && E12_Y == Old_Y + 1 || E12_X == Old_X + 1 && E12_Y == Old_Y - 1 || E12_X == Old_X && E12_Y == Old_Y + 1 || E12_X == Old_X && E12_Y == Old_Y - 1)

                {
                    UnityEngine.Vector3 spawnPosition12;
                    spawnPosition12 = new UnityEngine.Vector3();
                    spawnPosition12.x = -25 + (E12_Y - 1) * 1.5f;
                    spawnPosition12.y = 15 - (E12_X - 1) * 1.5f;
                    spawnPosition12.z = -6;
                    if (E12) { UnityEngine.GameObject gameObject12 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition12, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E12);
                }

                if (E13_X == Old_X + 1 && E13_Y == Old_Y || E13_X == Old_X - 1 && E13_Y == Old_Y || E13_X == Old_X - 1 && E13_Y == Old_Y - 1 || E13_X == Old_X + 1 && E13_Y == Old_Y + 1 || E13_X == Old_X - 1 && E13_Y == Old_Y + 1 || E13_X == Old_X + 1 && E13_Y == Old_Y - 1 || E13_X == Old_X && E13_Y == Old_Y + 1 || E13_X == Old_X && E13_Y == Old_Y - 1)

                {
                    UnityEngine.Vector3 spawnPosition13;
                    spawnPosition13 = new UnityEngine.Vector3();
                    spawnPosition13.x = -25 + (E13_Y - 1) * 1.5f;
                    spawnPosition13.y = 15 - (E13_X - 1) * 1.5f;
                    spawnPosition13.z = -6;
                    if (E13) { UnityEngine.GameObject gameObject13 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition13, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E13);
                }

                if (E14_X == Old_X + 1 && E14_Y == Old_Y || E14_X == Old_X - 1 && E14_Y == Old_Y || E14_X == Old_X - 1 && E14_Y == Old_Y - 1 || E14_X == Old_X + 1 && E14_Y == Old_Y + 1 || E14_X == Old_X - 1 && E14_Y == Old_Y + 1 || E14_X == Old_X + 1 && E14_Y == Old_Y - 1 || E14_X == Old_X && E14_Y == Old_Y + 1 || E14_X == Old_X && E14_Y == Old_Y - 1)

                {
                    UnityEngine.Vector3 spawnPosition14;
                    spawnPosition14 = new UnityEngine.Vector3();
                    spawnPosition14.x = -25 + (E14_Y - 1) * 1.5f;
                    spawnPosition14.y = 15 - (E14_X - 1) * 1.5f;
                    spawnPosition14.z = -6;
                    if (E14) { UnityEngine.GameObject gameObject14 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition14, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E14);
                }

                if (E15_X == Old_X + 1 && E15_Y == Old_Y || E15_X == Old_X - 1 && E15_Y == Old_Y || E15_X == Old_X - 1 && E15_Y == Old_Y - 1 || E15_X == Old_X + 1 && E15_Y == Old_Y + 1 || E15_X == Old_X - 1 && E15_Y == Old_Y + 1 || E15_X == Old_X + 1 && E15_Y == Old_Y - 1 || E15_X == Old_X && E15_Y == Old_Y + 1 || E15_X == Old_X && E15_Y == Old_Y - 1)

                {
                    UnityEngine.Vector3 spawnPosition15;
                    spawnPosition15 = new UnityEngine.Vector3();
                    spawnPosition15.x = -25 + (E15_Y - 1) * 1.5f;
                    spawnPosition15.y = 15 - (E15_X - 1) * 1.5f;
                    spawnPosition15.z = -6;
                    if (E15) { UnityEngine.GameObject gameObject15 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition15, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E15);
                }

                if (E16_X == Old_X + 1 && E16_Y == Old_Y || E16_X == Old_X - 1 && E16_Y == Old_Y || E16_X == Old_X - 1 && E16_Y == Old_Y - 1 || E16_X == Old_X + 1 && E16_Y == Old_Y + 1 || E16_X == Old_X - 1 && E16_Y == Old_Y + 1 || E16_X == Old_X + 1 && E16_Y == Old_Y - 1 || E16_X == Old_X && E16_Y == Old_Y + 1 || E16_X == Old_X && E16_Y == Old_Y - 1)

                {
                    UnityEngine.Vector3 spawnPosition16;
                    spawnPosition16 = new UnityEngine.Vector3();
                    spawnPosition16.x = -25 + (E16_Y - 1) * 1.5f;
                    spawnPosition16.y = 15 - (E16_X - 1) * 1.5f;
                    spawnPosition16.z = -6;
                    if (E16) { UnityEngine.GameObject gameObject16 = ( UnityEngine.GameObject)UnityEngine.Object.Instantiate (StaticEnemy, spawnPosition16, UnityEngine.Quaternion.identity); }
                    UnityEngine.Object.Destroy(E16);
                }

            }

        }

        // The teleport icon is drawn in every state, but its button only works during live play.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(((float)sw ) / 18, ((float)sh ) / 2.6f, ((float)sw ) / 7, ((float)sh ) / 7), Teleport);
        if (!isPause && !isgameOver && !NumberOfEnemies9 .PlayerHasWon && !Timer .isTimesUp )
        {

            // Like the bomb button, the count is checked after the click, so teleport only
            // decreases while it is at least one.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)sw ) / 15, ((float)sh ) / 2.6f, ((float)sw ) / 10, ((float)sh ) / 7), "", UnityEngine.GUIStyle.none ) && teleport >= 1)
            {
                teleport--;
                ChangePosition();


                // If the new cell equals any enemy's cell, ChangePosition is called once more. The
                // result of that second call is not rechecked.
                if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                {
                    ChangePosition();
                }

                // Same grid-to-world mapping as the enemies: column to x, row to y. Example: Old_Y
                // = 5 gives x = -25 + 4*1.5 = -19.
                float tempX = -25 + (Old_Y - 1) * 1.5f;
                float tempY;
                // Only x and y are changed, and the player's z depth is kept from the current
                // transform.
                UnityEngine.Vector3 tempPosition2 = transform .position ;
                tempPosition2.x = tempX;
                transform .position  = tempPosition2;
                tempY = 15 - (Old_X - 1) * 1.5f;
                tempPosition2 = transform .position ;
                tempPosition2.y = tempY;
                transform .position  = tempPosition2;

            }
        }

    }

    /// <summary>
    /// Each tag is checked separately. Every pickup queues its sound before the picked object is
    /// destroyed, so the sound comes from this player's audio source and is not cut off.
    /// </summary>
    public virtual void OnTriggerEnter(UnityEngine.Collider colli)
    {
        if (colli .gameObject .tag == "Superman")
        {
            ((UnityEngine.Component )this).audio .PlayOneShot (PowerUp);
            UnityEngine.Object .Destroy (colli .gameObject );
            // Only sets the flag here. Whatever the power does must read isSuperMan elsewhere.
            isSuperMan = true;

        }
        if (colli .gameObject .tag == "bomb")
        {
            ((UnityEngine.Component )this).audio .PlayOneShot (PowerUp);
            UnityEngine.Object .Destroy (colli .gameObject );
            // Pickups have no upper limit on bomb, life or teleport counts.
            bomb++;

        }
        if (colli .gameObject .tag == "life")
        {
            ((UnityEngine.Component )this).audio .PlayOneShot (PowerUp);
            UnityEngine.Object .Destroy (colli .gameObject );
            life++;

        }
        if (colli .gameObject .tag == "teleport")
        {
            ((UnityEngine.Component )this).audio .PlayOneShot (PowerUp);
            UnityEngine.Object .Destroy (colli .gameObject );
            teleport++;

        }
        // Touching a static obstacle ends the attempt. With more than one life the level reloads.
        // With exactly one life the game is over. With zero or fewer lives neither branch runs.
        if (colli .gameObject .tag == "StaticEnemy")
            {
                if (life > 1)
                {
                    // A scene reload rebuilds this object, so any count kept only in this instance
                    // starts again from its scene value.
                    UnityEngine.Application .LoadLevel (UnityEngine.Application .loadedLevel );
                }
                else if (life == 1)
                {
                    // Each object is checked before Destroy, because either may already be gone.
                    if (player_Object)
                    UnityEngine.Object.Destroy(player_Object);
                    if (Superman)
                    UnityEngine.Object.Destroy(Superman);
                    // Setting this switches OnGUI to the game over screen and stops the next enemy
                    // move in WaitForEnemyTurn.
                    isgameOver = true;
                }
            }
    }

    /// <summary>
    /// Coroutine that delays the enemy turn by half a second of scaled time, so it stalls while
    /// timeScale is 0.
    /// </summary>
    public virtual System.Collections.IEnumerator WaitForEnemyTurn() 
    {
        yield return new UnityEngine.WaitForSeconds(0.5f);
        // The game may end during the wait. This check stops enemies from moving after game over.
        if (!isgameOver)
        MoveEnemy();
    }
}
