/*
 * Checks the player's grid cell against sixteen enemy objects, E1 to E16, each with its own stored
 * cell, and applies the result of any match. Old_X and Old_Y hold the player's cell, and
 * isSuperMan picks one of two modes when the call starts. In the normal mode a match costs one
 * life, moves the player to another cell through ChangePosition, and then sets the transform from
 * that cell. On the last life the player object is destroyed and isgameOver is set. In super mode
 * a match destroys the enemy and clears isSuperMan instead. All effects go through shared fields;
 * nothing is returned.
 */
using UnityEngine;

public partial class MainPlayerScript9 : MonoBehaviour
{
    /// <summary>
    /// The sixteen enemy checks run one after another in fixed order, E1 first. Each one reads
    /// Old_X and Old_Y as they stand at that moment, so a move made by an earlier block changes
    /// what later blocks compare against. The mode is chosen once, from isSuperMan at entry, so
    /// setting the flag inside a block does not switch branches during this call.
    /// </summary>
    public virtual void CheckForCollisions()
    {
        // Check if Main Agent hit by the E agents
        if (isSuperMan == false)
        {
            // A match needs the enemy object to test true, meaning it is assigned and not
            // destroyed, and both of its stored coordinates to equal the player's cell. Without
            // the object test, the leftover coordinates of a removed enemy could still cost a
            // life.
            if (E1 && (E1_X == Old_X && E1_Y == Old_Y))
            {
                // Only life above 1 takes the lose-a-life-and-move path. Exactly 1 ends the game.
                // Zero or a negative value matches neither branch, so once the game is over a
                // later hit does nothing here.
                if (life > 1)
                {
                    // The decrement happens before the move, so the count is already lowered when
                    // ChangePosition runs.
                    life = life - 1;

                    // The world position below is computed from Old_X and Old_Y after this call,
                    // and so is the recheck. Those fields are the cell the player ends up in.
                    ChangePosition();

                    // After the first move the new cell is tested against all sixteen stored enemy
                    // cells, including E1's own. Unlike the outer test, this one does not check
                    // whether the enemy objects still exist. A destroyed enemy's last cell
                    // therefore still counts.
                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        // This second move is not checked again. A hit leads to at most two
                        // ChangePosition calls, whatever cell the second one picks.
                        ChangePosition();
                    }


                    // Old_Y selects the column and sets world x. Cells are 1.5 units apart and
                    // column 1 sits at x = -25. For example, Old_Y = 5 gives -25 + 4 * 1.5 = -19.
                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    // transform.position returns a Vector3 struct, so the copy is changed and then
                    // assigned back. Changing a field on the property directly would not move the
                    // object. Only x changes here; y and z keep their current values.
                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    // Old_X selects the row and sets world y, with row 1 at y = 15 and higher row
                    // numbers further down. For example, Old_X = 3 gives 15 - 2 * 1.5 = 12.
                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    // On the last life the transform is not moved. The count drops to 0, which
                    // also stops any later block in this call from taking either branch.
                    life = 0;
                    // player_Object is destroyed, but this script keeps running to the end of the
                    // call, and the remaining enemy checks still run.
                    Destroy(player_Object);
                    // The flag is set in the same step as the destroy, so any code reading
                    // isgameOver sees it together with life = 0.
                    isgameOver = true;
                }
            }

            // E2 is compared with the cell as it is after E1's block. If E1's hit moved the player
            // onto E2's cell, this block takes a second life in the same call.
            if (E2 && (E2_X == Old_X && E2_Y == Old_Y))
            {
                // The same life split as the other blocks applies: above 1 means a move, exactly 1
                // means game over, and anything lower does nothing.
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    // This recheck list names the same sixteen cell pairs as every other block,
                    // E2's own pair included.
                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // If an earlier block in this call already ended the game, life is 0. A matching E3
            // then passes the outer test, but neither inner branch runs.
            if (E3 && (E3_X == Old_X && E3_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // One call can cost several lives. For example, with life 3, a hit by E1 leaves 2. If
            // the moves then put the player on E4's cell, this block leaves 1.
            if (E4 && (E4_X == Old_X && E4_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // The existence test on E5 is checked before the coordinate comparison. Short-circuit
            // && skips reading E5_X and E5_Y when the object is gone.
            if (E5 && (E5_X == Old_X && E5_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    // Because this list has no existence tests, the stored cell of a removed enemy
                    // can still trigger the extra move, even though it can no longer cost a life.
                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // The transform is only moved in the above-1 branch. If this hit is on the last life,
            // the player object is destroyed where it stands.
            if (E6 && (E6_X == Old_X && E6_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // A full mapping example: cell Old_X = 7, Old_Y = 7 gives x = -25 + 6 * 1.5 = -16 and
            // y = 15 - 6 * 1.5 = 6.
            if (E7 && (E7_X == Old_X && E7_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // Neither write touches the z coordinate, so depth stays as it was before the hit.
            if (E8 && (E8_X == Old_X && E8_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // This block is reached only if isSuperMan was false when the call began. A power-up
            // gained elsewhere during the call would not protect against E9 here.
            if (E9 && (E9_X == Old_X && E9_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // Each life-losing hit calls ChangePosition once or twice, depending on whether the
            // first new cell is also an enemy's cell.
            if (E10 && (E10_X == Old_X && E10_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // Adjacent cells differ by exactly 1.5 world units. Moving from column 4 to column 5
            // shifts x from -20.5 to -19.
            if (E11 && (E11_X == Old_X && E11_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // The top-left cell (1, 1) maps to world (-25, 15). Raising Old_Y moves right, and
            // raising Old_X moves down.
            if (E12 && (E12_X == Old_X && E12_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // The destroy-and-flag step takes no other action, such as resetting the cell or
            // clearing enemies. What follows game over depends on code that reads isgameOver.
            if (E13 && (E13_X == Old_X && E13_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // With life 2, a hit here leaves 1 and moves the player. A hit in a later call then
            // takes the game-over branch instead of moving.
            if (E14 && (E14_X == Old_X && E14_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // Adding an enemy means adding a block like this one and also adding its cell pair to
            // every recheck list, including the one in each existing block.
            if (E15 && (E15_X == Old_X && E15_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }

            // This is the last damage check. When it finishes the method returns, and all results
            // are left in life, Old_X, Old_Y, the transform, isgameOver and player_Object.
            if (E16 && (E16_X == Old_X && E16_Y == Old_Y))
            {
                if (life > 1)
                {
                    life = life - 1;

                    ChangePosition();

                    if (Old_X == E1_X && Old_Y == E1_Y || Old_X == E2_X && Old_Y == E2_Y || Old_X == E3_X && Old_Y == E3_Y || Old_X == E4_X && Old_Y == E4_Y || Old_X == E5_X && Old_Y == E5_Y || Old_X == E6_X && Old_Y == E6_Y || Old_X == E7_X && Old_Y == E7_Y || Old_X == E8_X && Old_Y == E8_Y || Old_X == E9_X && Old_Y == E9_Y || Old_X == E10_X && Old_Y == E10_Y || Old_X == E11_X && Old_Y == E11_Y || Old_X == E12_X && Old_Y == E12_Y || Old_X == E13_X && Old_Y == E13_Y || Old_X == E14_X && Old_Y == E14_Y || Old_X == E15_X && Old_Y == E15_Y || Old_X == E16_X && Old_Y == E16_Y)
                    {
                        ChangePosition();
                    }


                    var newX = -25 + (Old_Y - 1) * 1.5F;

                    var pos = transform.position;
                    pos.x = newX;
                    transform.position = pos;


                    var newY = 15 - (Old_X - 1) * 1.5F;
                    var pos1 = transform.position;
                    pos1.y = newY;
                    transform.position = pos1;
                }
                else if (life == 1)
                {
                    life = 0;
                    Destroy(player_Object);
                    isgameOver = true;
                }
            }
        }
        else if (isSuperMan == true)
        {
            // This block is reached only while isSuperMan is true. The implicit bool skips enemies
            // that were never assigned or are already destroyed.
            if (E1 && (E1_X == Old_X && E1_Y == Old_Y))
            {
                // Clearing the flag does not end super mode for the rest of this call, because the
                // branch was chosen at entry. Every enemy sharing the player's cell is removed in
                // the same call. In super mode a hit never changes life or moves the player.
                isSuperMan = false;
                // Unity destroys the object at the end of the frame, so within this call E1 still
                // tests true. In later frames it tests false, and both the damage check and this
                // check skip it.
                Destroy(E1);
            }

            // As with E1, only the enemy is removed. E2_X and E2_Y keep their values, so that cell
            // still counts in the normal-mode rechecks.
            if (E2 && (E2_X == Old_X && E2_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E2);
            }

            if (E3 && (E3_X == Old_X && E3_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E3);
            }

            // The checks run in number order, but the order does not change the result here. Every
            // matching enemy is destroyed either way, and isSuperMan ends up false.
            if (E4 && (E4_X == Old_X && E4_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E4);
            }

            if (E5 && (E5_X == Old_X && E5_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E5);
            }

            if (E6 && (E6_X == Old_X && E6_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E6);
            }

            if (E7 && (E7_X == Old_X && E7_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E7);
            }

            // A match needs both stored coordinates of E8 to equal the player's cell. Matching
            // just a row or just a column has no effect.
            if (E8 && (E8_X == Old_X && E8_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E8);
            }

            if (E9 && (E9_X == Old_X && E9_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E9);
            }

            if (E10 && (E10_X == Old_X && E10_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E10);
            }

            if (E11 && (E11_X == Old_X && E11_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E11);
            }

            // If no enemy shares the player's cell, none of these blocks runs, and isSuperMan
            // stays true for a later call.
            if (E12 && (E12_X == Old_X && E12_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E12);
            }

            if (E13 && (E13_X == Old_X && E13_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E13);
            }

            if (E14 && (E14_X == Old_X && E14_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E14);
            }

            if (E15 && (E15_X == Old_X && E15_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E15);
            }

            // This is the final super-mode check. After it, isSuperMan is false if any enemy was
            // destroyed in this call, and unchanged otherwise.
            if (E16 && (E16_X == Old_X && E16_Y == Old_Y))
            {
                isSuperMan = false;
                Destroy(E16);
            }
        }
    }
}
