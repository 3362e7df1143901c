/*
 * Settles what happens when the player's grid cell matches an enemy's cell, and schedules an enemy
 * move after a short delay. The player's cell is held as row Old_X and column Old_Y. Each of the
 * fourteen enemies has an object reference E1..E14 and its own E*_X/E*_Y pair. Without the
 * power-up flag, a hit costs a life and teleports the player to a random cell, which is then
 * mapped to world coordinates. On the last life the player object is destroyed and the game-over
 * flag is set. With the flag, a hit destroys the enemy, scores a point and clears the flag.
 */
using UnityEngine;
using System.Collections;

public partial class MainPlayerScript8 : MonoBehaviour
{
    /// <summary>
    /// Enemies are tested in fixed order, E1 to E14, against the shared Old_X/Old_Y. An earlier
    /// block can change those fields, so later blocks compare against the player's new cell, and
    /// one call can cost more than one life if a teleport lands on an occupied cell.
    /// </summary>
    public void CheckForCollisions()   // Checks if Player vs enemies are colliding 
    {
        // isSuperMan is a bool, so exactly one of the two branches runs per call; the else-if test
        // below is true whenever it is reached.
        if (isSuperMan == false)
        {
            // A hit needs a non-null enemy reference and a match on both grid coordinates. The
            // else-if pairs with the life test, not the collision test, because the outer if has
            // no braces. With life above 1, one life is taken and the player is re-placed:
            // ChangePosition is called, and called once more if the new cell equals any of the
            // fourteen coordinate pairs, even pairs of destroyed enemies, since that test has no
            // null checks. At exactly 1 life the player dies; once life is 0 neither inner branch
            // matches, so the remaining blocks in this call do nothing.
            if (E1 != null && E1_X == Old_X && E1_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    // Maps the grid cell to world space, with the column Old_Y driving x at 1.5
                    // units per cell from -25. For example, Old_X 3 and Old_Y 5 give x = -25 + 4 *
                    // 1.5 = -19. Across the 1 to 19 range from ChangePosition, x runs from -25 to
                    // 2. Only one retry is made, so the cell placed here can still hold an enemy.
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    // The row Old_X drives y, which falls 1.5 units per row from 15. Old_X 3 gives
                    // y = 15 - 2 * 1.5 = 12, and row 19 gives -12. Rereading transform.position
                    // keeps the x just written.
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // Same test for E2, but against the player's cell as left by the E1 block, which may
            // already have moved the player.
            if (E2 != null && E2_X == Old_X && E2_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    // Same grid-to-world mapping as in the E1 block; x depends only on the column
                    // Old_Y.
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // E3 check; it sees the cell after any teleports in the E1 and E2 blocks.
            if (E3 != null && E3_X == Old_X && E3_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // E4 check, with the same one-retry relocation and last-life handling as the blocks
            // above.
            if (E4 != null && E4_X == Old_X && E4_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // E5 check; if the player died earlier in this call, life is 0 and nothing here fires.
            if (E5 != null && E5_X == Old_X && E5_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // E6 check against the current Old_X/Old_Y.
            if (E6 != null && E6_X == Old_X && E6_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // E7 check; a second teleport in one call is possible if an earlier relocation landed
            // on this enemy's cell.
            if (E7 != null && E7_X == Old_X && E7_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // E8 check, same pattern.
            if (E8 != null && E8_X == Old_X && E8_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // E9 check, same pattern.
            if (E9 != null && E9_X == Old_X && E9_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // E10 check, same pattern.
            if (E10 != null && E10_X == Old_X && E10_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // E11 check, same pattern.
            if (E11 != null && E11_X == Old_X && E11_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // E12 check, same pattern.
            if (E12 != null && E12_X == Old_X && E12_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // E13 check, same pattern.
            if (E13 != null && E13_X == Old_X && E13_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }

            // E14 check, the last enemy tested in the damage branch.
            if (E14 != null && E14_X == Old_X && E14_Y == Old_Y)
                if (life > 1)
                { life = life - 1; ChangePosition(); if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y) ChangePosition();
                    Vector3 pos = transform.position; pos.x = -25 + (Old_Y - 1) * 1.5f; transform.position = pos;
                    // y mapping for E14's relocation; after this block the player's cell is final
                    // for this call.
                    pos = transform.position; pos.y = 15 - (Old_X - 1) * 1.5f; transform.position = pos;
                }
                else if (life == 1)
                { life = 0; Destroy(player_Object); isgameOver = true; }
        }
        else if (isSuperMan == true)
        {
            // Each enemy on the player's cell is destroyed and adds one to Score. The flag is
            // cleared on the first hit, but the remaining tests in this branch still run, so
            // several enemies sharing the cell are all removed in one call. Unity's Destroy takes
            // effect at the end of the frame, after which the reference compares equal to null and
            // later calls skip that enemy.
            if (E1 != null && E1_X == Old_X && E1_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E1); }
            // Also runs when E1 was just taken out in this call, since the branch was chosen
            // before the flag was cleared.
            if (E2 != null && E2_X == Old_X && E2_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E2); }
            if (E3 != null && E3_X == Old_X && E3_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E3); }
            if (E4 != null && E4_X == Old_X && E4_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E4); }
            if (E5 != null && E5_X == Old_X && E5_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E5); }
            if (E6 != null && E6_X == Old_X && E6_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E6); }
            if (E7 != null && E7_X == Old_X && E7_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E7); }
            // E8 onward follow the same pattern; the player is never moved in this branch.
            if (E8 != null && E8_X == Old_X && E8_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E8); }
            if (E9 != null && E9_X == Old_X && E9_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E9); }
            if (E10 != null && E10_X == Old_X && E10_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E10); }
            if (E11 != null && E11_X == Old_X && E11_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E11); }
            if (E12 != null && E12_X == Old_X && E12_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E12); }
            if (E13 != null && E13_X == Old_X && E13_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E13); }
            // Last power-up check; isSuperMan may now be false, which sends the next call to the
            // damage branch.
            if (E14 != null && E14_X == Old_X && E14_Y == Old_Y) { Score = Score + 1; isSuperMan = false; Destroy(E14); }
        }
    }

    /// <summary>
    /// Picks a random grid cell and writes it to Old_X/Old_Y only. Callers must update
    /// transform.position themselves, as the damage blocks do.
    /// </summary>
    public void ChangePosition()
    {
        // Unity's integer Random.Range excludes the upper bound, so the row falls in 1 to 19.
        Old_X = Random.Range(1, 20);
        // Column is drawn separately, also 1 to 19, so all 361 cells are possible, including
        // occupied ones.
        Old_Y = Random.Range(1, 20);
    }

    /// <summary>
    /// Coroutine body, run through StartCoroutine: it waits, then makes at most one MoveEnemy call
    /// and ends. It contains no loop, so each further enemy move needs the coroutine to be started
    /// again.
    /// </summary>
    IEnumerator MainLoop()
    {
        // WaitForSeconds counts scaled game time, so a Time.timeScale of 0 holds the coroutine
        // here.
        yield return new WaitForSeconds(0.5f);
        // Tested after the wait, so a game over during the half second cancels the pending move.
        if (!isgameOver)
            MoveEnemy();
    }

    /// <summary>
    /// Empty body, so calling it has no effect.
    /// </summary>
    public void Main() { }
}
