/*
 * Steps each of fourteen enemies one grid cell toward the cell held in Old_X and Old_Y, moving
 * diagonally while both coordinates differ and straight once one of them matches. Each enemy has a
 * pair of integer counters (E1_X and E1_Y through E14_X and E14_Y) and a GameObject reference (E1
 * through E14). The counters change whenever a step is taken, while the transform shifts 1.5 units
 * only if the reference tests true. Grid Y follows world x (+1 is +1.5 on x) and grid X runs
 * against world y (+1 is −1.5 on y). After all fourteen enemies have stepped, EnableTap is set and
 * CheckForCollisions runs on the updated counters.
 */
using UnityEngine;

public partial class MainPlayerScript8 : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing; all input and output go through fields of this
    /// partial class. For each enemy it takes the signs of Old_X minus the enemy's X and Old_Y
    /// minus its Y, and the first matching branch of an if/else-if chain wins, so an enemy moves at
    /// most one cell per call. Because the method is virtual, an override that does not call
    /// base.MoveEnemy() also skips the EnableTap and CheckForCollisions calls at the end.
    /// </summary>
    public virtual void MoveEnemy()
    {
        // Both differences are target minus enemy, so a positive value means the enemy must
        // increase that counter. The eight branches cover every sign pair except (0, 0); an enemy
        // already on Old_X, Old_Y matches none of them, and neither its counters nor its transform
        // change. Example: E1 at (2, 5) with the target at (4, 5) gives differences (2, 0), which
        // falls to the third branch.
        if (Old_X - E1_X == 0 && (Old_Y - E1_Y > 0))
        {
            // Unity's implicit bool on an Object is false for a null or destroyed reference, so
            // this guard skips only the visual shift. The counter update after the block still
            // runs, and the enemy's grid cell keeps advancing without a transform.
            if (E1)
            {
                // Mathf.Lerp clamps its third argument to 0..1, and 4000 times smoothDeltaTime
                // exceeds 1 whenever frames are longer than 0.00025 s. At 60 frames per second t
                // is about 0.0167 × 4000 ≈ 66.7, which clamps to 1, so temp is x + 1.5 and the
                // object jumps a full cell in one call. Only with t below 1 does it move part way;
                // for example, t = 0.4 gives a shift of 0.6.
                float temp = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                // transform.position returns a Vector3 value, so editing pos changes nothing on
                // screen until it is assigned back. Copying the whole vector keeps y and z as they
                // were, while only x is replaced.
                Vector3 pos = E1.transform.position;
                pos.x = temp;
                E1.transform.position = pos;
            }

            // This branch runs when the target's Y is larger, and the shift above was +1.5 on x. A
            // Y step of +1 always pairs with +1.5 on x, and keeping that pairing is what keeps the
            // counters and the drawn position in agreement.
            E1_Y = E1_Y + 1;
        }
        else if ((Old_X - E1_X == 0) && (Old_Y - E1_Y < 0))
        {
            if (E1)
            {
                // Mirror of the branch above: the target's Y is smaller, so x drops by 1.5, for
                // example from 3.0 to 1.5.
                float temp = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E1.transform.position;
                pos.x = temp;
                E1.transform.position = pos;
            }

            // Decrementing Y matches the −1.5 on x. For example, E1_Y 6 with Old_Y 4 becomes 5 now
            // and 4 on the next call, after which this branch no longer matches.
            E1_Y = E1_Y - 1;
        }
        else if ((Old_X - E1_X > 0) && (Old_Y - E1_Y == 0))
        {

            if (E1)
            {
                // Here only the X counters differ, and the target's X is larger. Grid X runs
                // opposite to world y, so stepping toward a larger X lowers y by 1.5, for instance
                // from 2.0 to 0.5.
                float temp = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E1.transform.position;

                pos.y = temp;
                E1.transform.position = pos;
            }

            // X goes up by one to match the 1.5 drop in y; Y is left alone because its difference
            // is already zero.
            E1_X = E1_X + 1;
        }
        else if ((Old_X - E1_X < 0) && (Old_Y - E1_Y == 0))
        {
            if (E1)
            {
                // The target's X is smaller, so the enemy's world y rises by 1.5, the inverse of
                // the branch above.
                float temp = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E1.transform.position;
                pos.y = temp;
                E1.transform.position = pos;
            }

            // X falls by one, for example from 4 to 3 when Old_X is 1, leaving two more straight
            // steps.
            E1_X = E1_X - 1;
        }
        else if ((Old_X - E1_X < 0) && (Old_Y - E1_Y < 0))
        {
            if (E1)
            {
                // Both differences are negative, so the enemy steps one cell toward smaller X and
                // smaller Y at once. The x and y shifts are done as two separate read-modify-write
                // passes, x first.
                float temp = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E1.transform.position;
                pos.x = temp;
                E1.transform.position = pos;
                // The y end point is read from the transform after the x write. That write left y
                // unchanged, so this is the y from before the step, plus 1.5 because X is
                // decreasing.
                temp = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                // Fetching the position again before setting y means the vector written back
                // carries the x set just above. A vector captured before that write would put the
                // old x back and cancel the horizontal half of the diagonal.
                pos = E1.transform.position;
                pos.y = temp;
                E1.transform.position = pos;
            }

            // Each diagonal step shrinks both gaps by one. Example: E1 at (5, 7) chasing (2, 4)
            // has differences (−3, −3) and lands on (4, 6).
            E1_X = E1_X - 1;
            E1_Y = E1_Y - 1;
        }
        else if ((Old_X - E1_X < 0) && (Old_Y - E1_Y >= 0))
        {
            // This branch tests Old_Y − E1_Y >= 0, but the pair (negative, 0) was already taken by
            // the fourth branch. It therefore only runs with the Y difference strictly positive,
            // and both x and y rise by 1.5.
            if (E1)
            {
                float temp = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E1.transform.position;
                pos.x = temp;
                E1.transform.position = pos;
                temp = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E1.transform.position;
                pos.y = temp;
                E1.transform.position = pos;
            }

            // X falls and Y rises together; for example, (4, 1) chasing (1, 3) becomes (3, 2).
            E1_X = E1_X - 1;
            E1_Y = E1_Y + 1;
        }
        else if ((Old_X - E1_X >= 0) && (Old_Y - E1_Y < 0))
        {
            // The X test is >= 0, but (0, negative) was claimed by the second branch. So this runs
            // only when X must grow and Y must shrink, and both world coordinates fall by 1.5.
            if (E1)
            {
                float temp = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E1.transform.position;
                pos.x = temp;
                E1.transform.position = pos;
                temp = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E1.transform.position;
                pos.y = temp;
                E1.transform.position = pos;
            }

            // Example: (2, 8) chasing (5, 6) has differences (3, −2) and moves to (3, 7).
            E1_X = E1_X + 1;
            E1_Y = E1_Y - 1;
        }
        else if ((Old_X - E1_X > 0) && (Old_Y - E1_Y > 0))
        {
            // This is the last case, with both differences positive. An enemy that reaches the end
            // of the chain without a match is in the (0, 0) case and stays where it is.
            if (E1)
            {
                float temp = Mathf.Lerp(E1.transform.position.x, E1.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E1.transform.position;

                pos.x = temp;
                E1.transform.position = pos;
                temp = Mathf.Lerp(E1.transform.position.y, E1.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E1.transform.position;
                pos.y = temp;
                E1.transform.position = pos;
            }

            // Diagonal steps continue until one axis matches, and then a straight branch finishes
            // the other, so reaching the target takes as many calls as the larger gap. Trace: (0,
            // 0) to (3, 1) goes to (1, 1) here, then to (2, 1) and (3, 1) through the third
            // branch, three calls in all.
            E1_X = E1_X + 1;
            E1_Y = E1_Y + 1;
        }
        //Enemy2

        if (Old_X - E2_X == 0 && Old_Y - E2_Y > 0)
        {
            // Enemy 2 runs the same eight-way chain on its own E2_X, E2_Y and E2 reference.
            // Nothing in it reads another enemy's counters, so two enemies can land on the same
            // cell in the same call. E1's chain has already finished before this one starts.
            if (E2)
            {
                // As in every straight step, 4000 × smoothDeltaTime is normally far above 1, so
                // Lerp returns the end point and E2 moves exactly +1.5 on x in this call.
                float temp = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E2.transform.position;
                pos.x = temp;
                E2.transform.position = pos;
            }

            // Example: E2 at (3, 2) with the target at (3, 5) moves to (3, 3) and needs two more
            // calls to line up.
            E2_Y = E2_Y + 1;
        }
        else if (Old_X - E2_X == 0 && Old_Y - E2_Y < 0)
        {
            if (E2)
            {
                float temp = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E2.transform.position;
                pos.x = temp;
                E2.transform.position = pos;
            }

            E2_Y = E2_Y - 1;
        }
        else if (Old_X - E2_X > 0 && Old_Y - E2_Y == 0)
        {
            if (E2)
            {
                // With a larger target X, E2 drops 1.5 in world y; pos carries x and z through
                // unchanged.
                float temp = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E2.transform.position;

                pos.y = temp;
                E2.transform.position = pos;
            }

            E2_X = E2_X + 1;
        }
        else if (Old_X - E2_X < 0 && Old_Y - E2_Y == 0)
        {
            if (E2)
            {
                float temp = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E2.transform.position;
                pos.y = temp;
                E2.transform.position = pos;
            }

            E2_X = E2_X - 1;
        }
        else if (Old_X - E2_X < 0 && Old_Y - E2_Y < 0)
        {
            if (E2)
            {
                // This is the diagonal toward smaller X and Y. The x write lands on the transform
                // before the y end point is computed on the next lines.
                float temp = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E2.transform.position;
                pos.x = temp;
                E2.transform.position = pos;
                temp = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E2.transform.position;
                pos.y = temp;
                E2.transform.position = pos;
            }

            E2_X = E2_X - 1;
            E2_Y = E2_Y - 1;
        }
        else if (Old_X - E2_X < 0 && Old_Y - E2_Y >= 0)
        {
            if (E2)
            {
                // Reached only when E2's X gap is negative and its Y gap strictly positive; x and
                // y both rise by 1.5.
                float temp = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E2.transform.position;
                pos.x = temp;
                E2.transform.position = pos;
                temp = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E2.transform.position;
                pos.y = temp;
                E2.transform.position = pos;
            }

            E2_X = E2_X - 1;
            E2_Y = E2_Y + 1;
        }
        else if (Old_X - E2_X >= 0 && Old_Y - E2_Y < 0)
        {
            if (E2)
            {
                float temp = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E2.transform.position;
                pos.x = temp;
                E2.transform.position = pos;
                temp = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E2.transform.position;
                pos.y = temp;
                E2.transform.position = pos;
            }

            // Example: E2 at (0, 4) chasing (2, 2) steps to (1, 3), and then to (2, 2) on the next
            // call through this same branch.
            E2_X = E2_X + 1;
            E2_Y = E2_Y - 1;
        }
        else if (Old_X - E2_X > 0 && Old_Y - E2_Y > 0)
        {
            if (E2)
            {
                float temp = Mathf.Lerp(E2.transform.position.x, E2.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E2.transform.position;

                pos.x = temp;
                E2.transform.position = pos;
                temp = Mathf.Lerp(E2.transform.position.y, E2.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E2.transform.position;
                pos.y = temp;
                E2.transform.position = pos;
            }

            // When both gaps are equal, as with (1, 1) chasing (4, 4), this branch alone carries
            // E2 the whole way: (2, 2), (3, 3), (4, 4), and then no branch matches.
            E2_X = E2_X + 1;
            E2_Y = E2_Y + 1;
        }
        //Enemy3
        if (Old_X - E3_X == 0 && Old_Y - E3_Y > 0)
        {
            // Enemy 3 follows the same rules. Every enemy decides from Old_X and Old_Y as they
            // stand on entry, and this method never writes them, so all fourteen chase the same
            // cell during one call.
            if (E3)
            {
                float temp = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E3.transform.position;
                pos.x = temp;
                E3.transform.position = pos;
            }

            // Example: (6, 1) chasing (6, 3) becomes (6, 2), with x up 1.5.
            E3_Y = E3_Y + 1;
        }
        else if (Old_X - E3_X == 0 && Old_Y - E3_Y < 0)
        {
            if (E3)
            {
                float temp = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E3.transform.position;
                pos.x = temp;
                E3.transform.position = pos;
            }

            E3_Y = E3_Y - 1;
        }
        else if (Old_X - E3_X > 0 && Old_Y - E3_Y == 0)
        {
            if (E3)
            {
                // Example of the y drop: a y of −4.5 becomes −6.0 when E3's X counter must grow.
                float temp = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E3.transform.position;

                pos.y = temp;
                E3.transform.position = pos;
            }

            E3_X = E3_X + 1;
        }
        else if (Old_X - E3_X < 0 && Old_Y - E3_Y == 0)
        {
            if (E3)
            {
                float temp = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E3.transform.position;
                pos.y = temp;
                E3.transform.position = pos;
            }

            E3_X = E3_X - 1;
        }
        else if (Old_X - E3_X < 0 && Old_Y - E3_Y < 0)
        {
            if (E3)
            {
                // E3's up-left diagonal: x falls by 1.5 here, and y rises by 1.5 in the second
                // pass below.
                float temp = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E3.transform.position;
                pos.x = temp;
                E3.transform.position = pos;
                temp = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E3.transform.position;
                pos.y = temp;
                E3.transform.position = pos;
            }

            // Example: (9, 9) chasing (6, 8) has differences (−3, −1). This diagonal gives (8, 8),
            // and then the fourth branch gives (7, 8) and (6, 8).
            E3_X = E3_X - 1;
            E3_Y = E3_Y - 1;
        }
        else if (Old_X - E3_X < 0 && Old_Y - E3_Y >= 0)
        {
            if (E3)
            {
                // The y end point in this branch is computed after the x write, which is harmless
                // because that write does not touch y.
                float temp = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E3.transform.position;
                pos.x = temp;
                E3.transform.position = pos;
                temp = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E3.transform.position;
                pos.y = temp;
                E3.transform.position = pos;
            }

            E3_X = E3_X - 1;
            E3_Y = E3_Y + 1;
        }
        else if (Old_X - E3_X >= 0 && Old_Y - E3_Y < 0)
        {
            if (E3)
            {
                float temp = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E3.transform.position;
                pos.x = temp;
                E3.transform.position = pos;
                temp = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E3.transform.position;
                pos.y = temp;
                E3.transform.position = pos;
            }

            // Example: (4, 4) chasing (5, 2) goes to (5, 3), and then the second branch finishes
            // at (5, 2).
            E3_X = E3_X + 1;
            E3_Y = E3_Y - 1;
        }
        else if (Old_X - E3_X > 0 && Old_Y - E3_Y > 0)
        {
            if (E3)
            {
                float temp = Mathf.Lerp(E3.transform.position.x, E3.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E3.transform.position;

                pos.x = temp;
                E3.transform.position = pos;
                temp = Mathf.Lerp(E3.transform.position.y, E3.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E3.transform.position;
                pos.y = temp;
                E3.transform.position = pos;
            }

            // Both counters rise, with x up and y down by 1.5 each, matching the +1 on Y and the
            // +1 on X.
            E3_X = E3_X + 1;
            E3_Y = E3_Y + 1;
        }
        //Enemy4
        if (Old_X - E4_X == 0 && Old_Y - E4_Y > 0)
        {
            // Enemy 4 behaves like the others. If E4 was never assigned or has been destroyed,
            // only its counters move, and E4_X and E4_Y are still up to date when
            // CheckForCollisions runs.
            if (E4)
            {
                float temp = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E4.transform.position;
                pos.x = temp;
                E4.transform.position = pos;
            }

            // Example: E4_Y 0 chasing 1 with equal X takes one step, after which both differences
            // are zero and E4 stops.
            E4_Y = E4_Y + 1;
        }
        else if (Old_X - E4_X == 0 && Old_Y - E4_Y < 0)
        {
            if (E4)
            {
                float temp = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E4.transform.position;
                pos.x = temp;
                E4.transform.position = pos;
            }

            E4_Y = E4_Y - 1;
        }
        else if (Old_X - E4_X > 0 && Old_Y - E4_Y == 0)
        {
            if (E4)
            {
                // Larger target X: y drops from 3.0 to 1.5, for example, and E4_X rises by one
                // below.
                float temp = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E4.transform.position;

                pos.y = temp;
                E4.transform.position = pos;
            }

            E4_X = E4_X + 1;
        }
        else if (Old_X - E4_X < 0 && Old_Y - E4_Y == 0)
        {
            if (E4)
            {
                float temp = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E4.transform.position;
                pos.y = temp;
                E4.transform.position = pos;
            }

            // X falls by one; with Old_X 0 and E4_X 2 that takes two calls.
            E4_X = E4_X - 1;
        }
        else if (Old_X - E4_X < 0 && Old_Y - E4_Y < 0)
        {
            if (E4)
            {
                // x falls by 1.5 here, and y rises by 1.5 in the second pass, matching the
                // decrease of both counters.
                float temp = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E4.transform.position;
                pos.x = temp;
                E4.transform.position = pos;
                temp = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E4.transform.position;
                pos.y = temp;
                E4.transform.position = pos;
            }

            // Example: (4, 2) chasing (0, 0) goes to (3, 1), then (2, 0), and then the fourth
            // branch gives (1, 0) and (0, 0): four calls for a largest gap of 4.
            E4_X = E4_X - 1;
            E4_Y = E4_Y - 1;
        }
        else if (Old_X - E4_X < 0 && Old_Y - E4_Y >= 0)
        {
            if (E4)
            {
                float temp = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E4.transform.position;
                pos.x = temp;
                E4.transform.position = pos;
                temp = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E4.transform.position;
                pos.y = temp;
                E4.transform.position = pos;
            }

            // Example: (7, 3) chasing (5, 3) is not this case (Y gap 0), but (7, 3) chasing (5, 4)
            // is, and it moves to (6, 4).
            E4_X = E4_X - 1;
            E4_Y = E4_Y + 1;
        }
        else if (Old_X - E4_X >= 0 && Old_Y - E4_Y < 0)
        {
            if (E4)
            {
                float temp = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E4.transform.position;
                pos.x = temp;
                E4.transform.position = pos;
                temp = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E4.transform.position;
                pos.y = temp;
                E4.transform.position = pos;
            }

            // Example: (0, 5) chasing (3, 2) takes three diagonal calls through this branch: (1,
            // 4), (2, 3), (3, 2).
            E4_X = E4_X + 1;
            E4_Y = E4_Y - 1;
        }
        else if (Old_X - E4_X > 0 && Old_Y - E4_Y > 0)
        {
            if (E4)
            {
                float temp = Mathf.Lerp(E4.transform.position.x, E4.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E4.transform.position;

                pos.x = temp;
                E4.transform.position = pos;
                temp = Mathf.Lerp(E4.transform.position.y, E4.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E4.transform.position;
                pos.y = temp;
                E4.transform.position = pos;
            }

            // X and Y both increase, so y drops and x rises by 1.5 on the transform.
            E4_X = E4_X + 1;
            E4_Y = E4_Y + 1;
        }
        //Enemy5
        if (Old_X - E5_X == 0 && Old_Y - E5_Y > 0)
        {
            // Enemy 5 follows the same chain. The 1.5 added or subtracted is exactly representable
            // in binary floating point, so positions that start on multiples of 1.5 stay on that
            // lattice across many steps at ordinary coordinate sizes.
            if (E5)
            {
                float temp = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E5.transform.position;
                pos.x = temp;
                E5.transform.position = pos;
            }

            // Example: E5_Y 0 chasing Old_Y 2 with equal X goes to 1 and then 2 over two calls,
            // with x rising 1.5 each time, 3.0 in total.
            E5_Y = E5_Y + 1;
        }
        else if (Old_X - E5_X == 0 && Old_Y - E5_Y < 0)
        {
            if (E5)
            {
                float temp = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E5.transform.position;
                pos.x = temp;
                E5.transform.position = pos;
            }

            E5_Y = E5_Y - 1;
        }
        else if (Old_X - E5_X > 0 && Old_Y - E5_Y == 0)
        {
            if (E5)
            {
                // Larger target X: y falls by 1.5, for example from 7.5 to 6.0.
                float temp = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E5.transform.position;

                pos.y = temp;
                E5.transform.position = pos;
            }

            E5_X = E5_X + 1;
        }
        else if (Old_X - E5_X < 0 && Old_Y - E5_Y == 0)
        {
            if (E5)
            {
                // Smaller target X: y rises by 1.5, for example from −1.5 to 0.0.
                float temp = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E5.transform.position;
                pos.y = temp;
                E5.transform.position = pos;
            }

            E5_X = E5_X - 1;
        }
        else if (Old_X - E5_X < 0 && Old_Y - E5_Y < 0)
        {
            if (E5)
            {
                float temp = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E5.transform.position;
                pos.x = temp;
                E5.transform.position = pos;
                temp = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E5.transform.position;
                pos.y = temp;
                E5.transform.position = pos;
            }

            // Example: (3, 3) chasing (0, 2) moves diagonally to (2, 2), and then two straight X
            // steps through the fourth branch give (1, 2) and (0, 2).
            E5_X = E5_X - 1;
            E5_Y = E5_Y - 1;
        }
        else if (Old_X - E5_X < 0 && Old_Y - E5_Y >= 0)
        {
            if (E5)
            {
                float temp = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E5.transform.position;
                pos.x = temp;
                E5.transform.position = pos;
                temp = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E5.transform.position;
                pos.y = temp;
                E5.transform.position = pos;
            }

            // Example: (6, 0) chasing (4, 3) goes to (5, 1) and then (4, 2). The X difference is
            // now 0 and the Y difference 1, so the first branch finishes at (4, 3).
            E5_X = E5_X - 1;
            E5_Y = E5_Y + 1;
        }
        else if (Old_X - E5_X >= 0 && Old_Y - E5_Y < 0)
        {
            if (E5)
            {
                float temp = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E5.transform.position;
                pos.x = temp;
                E5.transform.position = pos;
                temp = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E5.transform.position;
                pos.y = temp;
                E5.transform.position = pos;
            }

            // Example: (1, 5) chasing (2, 3) moves to (2, 4), and then the second branch gives (2,
            // 3).
            E5_X = E5_X + 1;
            E5_Y = E5_Y - 1;
        }
        else if (Old_X - E5_X > 0 && Old_Y - E5_Y > 0)
        {
            if (E5)
            {
                float temp = Mathf.Lerp(E5.transform.position.x, E5.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E5.transform.position;

                pos.x = temp;
                E5.transform.position = pos;
                temp = Mathf.Lerp(E5.transform.position.y, E5.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E5.transform.position;
                pos.y = temp;
                E5.transform.position = pos;
            }

            // With a Y gap longer than the X gap, as from (0, 0) to (1, 4), one diagonal step to
            // (1, 1) is followed by three first-branch steps.
            E5_X = E5_X + 1;
            E5_Y = E5_Y + 1;
        }
        //Enemy6
        if (Old_X - E6_X == 0 && Old_Y - E6_Y > 0)
        {
            // Enemy 6 runs the same chain. The 1.5 shift and the ±1 counter step appear in every
            // branch of every enemy, so a change to either must be made everywhere, or the drawn
            // cell and the counters stop agreeing.
            if (E6)
            {
                float temp = Mathf.Lerp(E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E6.transform.position;
                pos.x = temp;
                E6.transform.position = pos;
            }

            // Example: E6_Y 2 chasing 9 with equal X needs seven calls, moving x up 10.5 in total.
            E6_Y = E6_Y + 1;
        }
        else if (Old_X - E6_X == 0 && Old_Y - E6_Y < 0)
        {
            if (E6)
            {
                float temp = Mathf.Lerp(E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E6.transform.position;
                pos.x = temp;
                E6.transform.position = pos;
            }

            E6_Y = E6_Y - 1;
        }
        else if (Old_X - E6_X > 0 && Old_Y - E6_Y == 0)
        {
            if (E6)
            {
                // t is the same expression in every branch. With a smoothDeltaTime of 0.02 it is
                // 80, which clamps to 1, so y falls exactly 1.5.
                float temp = Mathf.Lerp(E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E6.transform.position;

                pos.y = temp;
                E6.transform.position = pos;
            }

            E6_X = E6_X + 1;
        }
        else if (Old_X - E6_X < 0 && Old_Y - E6_Y == 0)
        {
            if (E6)
            {
                float temp = Mathf.Lerp(E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E6.transform.position;
                pos.y = temp;
                E6.transform.position = pos;
            }

            // X falls by one while Y already matches; the y rise above is the only visual change.
            E6_X = E6_X - 1;
        }
        else if (Old_X - E6_X < 0 && Old_Y - E6_Y < 0)
        {
            if (E6)
            {
                float temp = Mathf.Lerp(E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E6.transform.position;
                pos.x = temp;
                E6.transform.position = pos;
                temp = Mathf.Lerp(E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E6.transform.position;
                pos.y = temp;
                E6.transform.position = pos;
            }

            // Example: (10, 10) chasing (7, 7) reaches it in three calls through this branch
            // alone.
            E6_X = E6_X - 1;
            E6_Y = E6_Y - 1;
        }
        else if (Old_X - E6_X < 0 && Old_Y - E6_Y >= 0)
        {
            if (E6)
            {
                float temp = Mathf.Lerp(E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E6.transform.position;
                pos.x = temp;
                E6.transform.position = pos;
                temp = Mathf.Lerp(E6.transform.position.y, E6.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E6.transform.position;
                pos.y = temp;
                E6.transform.position = pos;
            }

            // Example: (5, 5) chasing (3, 6) goes to (4, 6), and then the fourth branch gives (3,
            // 6).
            E6_X = E6_X - 1;
            E6_Y = E6_Y + 1;
        }
        else if (Old_X - E6_X >= 0 && Old_Y - E6_Y < 0)
        {
            if (E6)
            {
                float temp = Mathf.Lerp(E6.transform.position.x, E6.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E6.transform.position;
                pos.x = temp;
                E6.transform.position = pos;
                temp = Mathf.Lerp(E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E6.transform.position;
                pos.y = temp;
                E6.transform.position = pos;
            }

            // Example: (2, 9) chasing (3, 6) goes to (3, 8), and then the second branch gives (3,
            // 7) and (3, 6).
            E6_X = E6_X + 1;
            E6_Y = E6_Y - 1;
        }
        else if (Old_X - E6_X > 0 && Old_Y - E6_Y > 0)
        {
            if (E6)
            {
                float temp = Mathf.Lerp(E6.transform.position.x, E6.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E6.transform.position;

                pos.x = temp;
                E6.transform.position = pos;
                temp = Mathf.Lerp(E6.transform.position.y, E6.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E6.transform.position;
                pos.y = temp;
                E6.transform.position = pos;
            }

            // Both counters rise, for example (0, 0) chasing (2, 2) becomes (1, 1).
            E6_X = E6_X + 1;
            E6_Y = E6_Y + 1;
        }
        //Enemy7
        if (Old_X - E7_X == 0 && Old_Y - E7_Y > 0)
        {
            // Enemy 7: when E7 is null or destroyed this test is false, but the counter lines
            // after the block still run, so the enemy keeps stepping on the grid.
            if (E7)
            {
                float temp = Mathf.Lerp(E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E7.transform.position;
                pos.x = temp;
                E7.transform.position = pos;
            }

            // Example: (2, 2) chasing (2, 4) becomes (2, 3).
            E7_Y = E7_Y + 1;
        }
        else if (Old_X - E7_X == 0 && Old_Y - E7_Y < 0)
        {
            if (E7)
            {
                float temp = Mathf.Lerp(E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E7.transform.position;
                pos.x = temp;
                E7.transform.position = pos;
            }

            E7_Y = E7_Y - 1;
        }
        else if (Old_X - E7_X > 0 && Old_Y - E7_Y == 0)
        {
            if (E7)
            {
                // Larger target X: y falls by 1.5 while x and z stay as they were in pos.
                float temp = Mathf.Lerp(E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E7.transform.position;

                pos.y = temp;
                E7.transform.position = pos;
            }

            E7_X = E7_X + 1;
        }
        else if (Old_X - E7_X < 0 && Old_Y - E7_Y == 0)
        {
            if (E7)
            {
                float temp = Mathf.Lerp(E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E7.transform.position;
                pos.y = temp;
                E7.transform.position = pos;
            }

            // Smaller target X: E7_X drops by one, for example from 8 to 7.
            E7_X = E7_X - 1;
        }
        else if (Old_X - E7_X < 0 && Old_Y - E7_Y < 0)
        {
            if (E7)
            {
                float temp = Mathf.Lerp(E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E7.transform.position;
                pos.x = temp;
                E7.transform.position = pos;
                temp = Mathf.Lerp(E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E7.transform.position;
                pos.y = temp;
                E7.transform.position = pos;
            }

            // Example: (6, 6) chasing (5, 3) moves diagonally to (5, 5), and then the second
            // branch gives (5, 4) and (5, 3).
            E7_X = E7_X - 1;
            E7_Y = E7_Y - 1;
        }
        else if (Old_X - E7_X < 0 && Old_Y - E7_Y >= 0)
        {
            if (E7)
            {
                float temp = Mathf.Lerp(E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E7.transform.position;
                pos.x = temp;
                E7.transform.position = pos;
                temp = Mathf.Lerp(E7.transform.position.y, E7.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E7.transform.position;
                pos.y = temp;
                E7.transform.position = pos;
            }

            // Example: (3, 0) chasing (1, 1) goes to (2, 1), and then the fourth branch gives (1,
            // 1).
            E7_X = E7_X - 1;
            E7_Y = E7_Y + 1;
        }
        else if (Old_X - E7_X >= 0 && Old_Y - E7_Y < 0)
        {
            if (E7)
            {
                float temp = Mathf.Lerp(E7.transform.position.x, E7.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E7.transform.position;
                pos.x = temp;
                E7.transform.position = pos;
                temp = Mathf.Lerp(E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E7.transform.position;
                pos.y = temp;
                E7.transform.position = pos;
            }

            // X rises and Y falls; for example, (0, 3) chasing (1, 0) moves to (1, 2), and then
            // straight down Y through the second branch.
            E7_X = E7_X + 1;
            E7_Y = E7_Y - 1;
        }
        else if (Old_X - E7_X > 0 && Old_Y - E7_Y > 0)
        {
            if (E7)
            {
                float temp = Mathf.Lerp(E7.transform.position.x, E7.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E7.transform.position;

                pos.x = temp;
                E7.transform.position = pos;
                temp = Mathf.Lerp(E7.transform.position.y, E7.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E7.transform.position;
                pos.y = temp;
                E7.transform.position = pos;
            }

            // Example: (1, 1) chasing (3, 2) goes to (2, 2), and then the third branch finishes at
            // (3, 2).
            E7_X = E7_X + 1;
            E7_Y = E7_Y + 1;
        }
        //Enemy8
        if (Old_X - E8_X == 0 && Old_Y - E8_Y > 0)
        {
            // Enemy 8 runs the same chain on E8_X, E8_Y and E8, after E1 through E7 have already
            // moved in this call.
            if (E8)
            {
                float temp = Mathf.Lerp(E8.transform.position.x, E8.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E8.transform.position;
                pos.x = temp;
                E8.transform.position = pos;
            }

            // Example: E8_Y −1 chasing 0 with equal X moves to 0, and E8 then stops until the
            // target changes.
            E8_Y = E8_Y + 1;
        }
        else if (Old_X - E8_X == 0 && Old_Y - E8_Y < 0)
        {
            if (E8)
            {
                float temp = Mathf.Lerp(E8.transform.position.x, E8.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E8.transform.position;
                pos.x = temp;
                E8.transform.position = pos;
            }

            E8_Y = E8_Y - 1;
        }
        else if (Old_X - E8_X > 0 && Old_Y - E8_Y == 0)
        {
            if (E8)
            {
                // A larger target X lowers y by 1.5; E8_X follows below.
                float temp = Mathf.Lerp(E8.transform.position.y, E8.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E8.transform.position;

                pos.y = temp;
                E8.transform.position = pos;
            }

            E8_X = E8_X + 1;
        }
        else if (Old_X - E8_X < 0 && Old_Y - E8_Y == 0)
        {
            if (E8)
            {
                float temp = Mathf.Lerp(E8.transform.position.y, E8.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E8.transform.position;
                pos.y = temp;
                E8.transform.position = pos;
            }

            // X falls by one; y rose by 1.5 above to match.
            E8_X = E8_X - 1;
        }
        else if (Old_X - E8_X < 0 && Old_Y - E8_Y < 0)
        {
            if (E8)
            {
                float temp = Mathf.Lerp(E8.transform.position.x, E8.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E8.transform.position;
                pos.x = temp;
                E8.transform.position = pos;
                temp = Mathf.Lerp(E8.transform.position.y, E8.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E8.transform.position;
                pos.y = temp;
                E8.transform.position = pos;
            }

            // Example: (3, 9) chasing (1, 7) takes two diagonal calls through this branch: (2, 8)
            // and then (1, 7).
            E8_X = E8_X - 1;
            E8_Y = E8_Y - 1;
        }
        else if (Old_X - E8_X < 0 && Old_Y - E8_Y >= 0)
        {
            if (E8)
            {
                float temp = Mathf.Lerp(E8.transform.position.x, E8.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E8.transform.position;
                pos.x = temp;
                E8.transform.position = pos;
                temp = Mathf.Lerp(E8.transform.position.y, E8.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E8.transform.position;
                pos.y = temp;
                E8.transform.position = pos;
            }

            // Example: (5, 2) chasing (2, 3) goes to (4, 3), and then the fourth branch gives (3,
            // 3) and (2, 3).
            E8_X = E8_X - 1;
            E8_Y = E8_Y + 1;
        }
        else if (Old_X - E8_X >= 0 && Old_Y - E8_Y < 0)
        {
            if (E8)
            {
                float temp = Mathf.Lerp(E8.transform.position.x, E8.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E8.transform.position;
                pos.x = temp;
                E8.transform.position = pos;
                temp = Mathf.Lerp(E8.transform.position.y, E8.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E8.transform.position;
                pos.y = temp;
                E8.transform.position = pos;
            }

            // Example: (0, 0) chasing (1, −2) goes to (1, −1), and then the second branch gives
            // (1, −2); the counters may go negative.
            E8_X = E8_X + 1;
            E8_Y = E8_Y - 1;
        }
        else if (Old_X - E8_X > 0 && Old_Y - E8_Y > 0)
        {
            if (E8)
            {
                float temp = Mathf.Lerp(E8.transform.position.x, E8.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E8.transform.position;

                pos.x = temp;
                E8.transform.position = pos;
                temp = Mathf.Lerp(E8.transform.position.y, E8.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E8.transform.position;
                pos.y = temp;
                E8.transform.position = pos;
            }

            // Example: (4, 4) chasing (6, 5) goes to (5, 5), and then the third branch gives (6,
            // 5).
            E8_X = E8_X + 1;
            E8_Y = E8_Y + 1;
        }
        //Enemy9
        if (Old_X - E9_X == 0 && Old_Y - E9_Y > 0)
        {
            // Enemy 9 follows the same eight branches, and the (0, 0) case again leaves it
            // untouched.
            if (E9)
            {
                float temp = Mathf.Lerp(E9.transform.position.x, E9.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E9.transform.position;
                pos.x = temp;
                E9.transform.position = pos;
            }

            // Example: (0, 0) chasing (0, 3) takes three calls, ending with x 4.5 higher.
            E9_Y = E9_Y + 1;
        }
        else if (Old_X - E9_X == 0 && Old_Y - E9_Y < 0)
        {
            if (E9)
            {
                float temp = Mathf.Lerp(E9.transform.position.x, E9.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E9.transform.position;
                pos.x = temp;
                E9.transform.position = pos;
            }

            E9_Y = E9_Y - 1;
        }
        else if (Old_X - E9_X > 0 && Old_Y - E9_Y == 0)
        {
            if (E9)
            {
                // Larger target X: y falls, for example from 0.0 to −1.5.
                float temp = Mathf.Lerp(E9.transform.position.y, E9.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E9.transform.position;

                pos.y = temp;
                E9.transform.position = pos;
            }

            E9_X = E9_X + 1;
        }
        else if (Old_X - E9_X < 0 && Old_Y - E9_Y == 0)
        {
            if (E9)
            {
                float temp = Mathf.Lerp(E9.transform.position.y, E9.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E9.transform.position;
                pos.y = temp;
                E9.transform.position = pos;
            }

            // Example: E9_X 5 chasing 4 with equal Y takes this single step.
            E9_X = E9_X - 1;
        }
        else if (Old_X - E9_X < 0 && Old_Y - E9_Y < 0)
        {
            if (E9)
            {
                float temp = Mathf.Lerp(E9.transform.position.x, E9.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E9.transform.position;
                pos.x = temp;
                E9.transform.position = pos;
                temp = Mathf.Lerp(E9.transform.position.y, E9.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E9.transform.position;
                pos.y = temp;
                E9.transform.position = pos;
            }

            // Example: (8, 8) chasing (4, 7) goes to (7, 7), and then three fourth-branch steps
            // give (6, 7), (5, 7) and (4, 7).
            E9_X = E9_X - 1;
            E9_Y = E9_Y - 1;
        }
        else if (Old_X - E9_X < 0 && Old_Y - E9_Y >= 0)
        {
            if (E9)
            {
                float temp = Mathf.Lerp(E9.transform.position.x, E9.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E9.transform.position;
                pos.x = temp;
                E9.transform.position = pos;
                temp = Mathf.Lerp(E9.transform.position.y, E9.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E9.transform.position;
                pos.y = temp;
                E9.transform.position = pos;
            }

            // Example: (2, 2) chasing (1, 6) goes to (1, 3), and then the first branch gives (1,
            // 4), (1, 5) and (1, 6).
            E9_X = E9_X - 1;
            E9_Y = E9_Y + 1;
        }
        else if (Old_X - E9_X >= 0 && Old_Y - E9_Y < 0)
        {
            if (E9)
            {
                float temp = Mathf.Lerp(E9.transform.position.x, E9.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E9.transform.position;
                pos.x = temp;
                E9.transform.position = pos;
                temp = Mathf.Lerp(E9.transform.position.y, E9.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E9.transform.position;
                pos.y = temp;
                E9.transform.position = pos;
            }

            // Example: (0, 4) chasing (1, 3) goes directly to (1, 3) in one diagonal call.
            E9_X = E9_X + 1;
            E9_Y = E9_Y - 1;
        }
        else if (Old_X - E9_X > 0 && Old_Y - E9_Y > 0)
        {
            if (E9)
            {
                float temp = Mathf.Lerp(E9.transform.position.x, E9.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E9.transform.position;

                pos.x = temp;
                E9.transform.position = pos;
                temp = Mathf.Lerp(E9.transform.position.y, E9.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E9.transform.position;
                pos.y = temp;
                E9.transform.position = pos;
            }

            // Both counters rise; x goes up 1.5 and y goes down 1.5 to match.
            E9_X = E9_X + 1;
            E9_Y = E9_Y + 1;
        }
        //Enemy10
        if (Old_X - E10_X == 0 && Old_Y - E10_Y > 0)
        {
            // Enemy 10 follows the same chain. Its decision depends only on its own counters and
            // the shared target, not on the order in which the enemies are handled.
            if (E10)
            {
                float temp = Mathf.Lerp(E10.transform.position.x, E10.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E10.transform.position;
                pos.x = temp;
                E10.transform.position = pos;
            }

            // Example: (4, 4) chasing (4, 6) moves to (4, 5).
            E10_Y = E10_Y + 1;
        }
        else if (Old_X - E10_X == 0 && Old_Y - E10_Y < 0)
        {
            if (E10)
            {
                float temp = Mathf.Lerp(E10.transform.position.x, E10.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E10.transform.position;
                pos.x = temp;
                E10.transform.position = pos;
            }

            E10_Y = E10_Y - 1;
        }
        else if (Old_X - E10_X > 0 && Old_Y - E10_Y == 0)
        {
            if (E10)
            {
                // Larger target X: y falls by 1.5, for example from 9.0 to 7.5.
                float temp = Mathf.Lerp(E10.transform.position.y, E10.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E10.transform.position;

                pos.y = temp;
                E10.transform.position = pos;
            }

            E10_X = E10_X + 1;
        }
        else if (Old_X - E10_X < 0 && Old_Y - E10_Y == 0)
        {
            if (E10)
            {
                float temp = Mathf.Lerp(E10.transform.position.y, E10.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E10.transform.position;
                pos.y = temp;
                E10.transform.position = pos;
            }

            // Smaller target X: E10_X drops by one, from 1 to 0 for example.
            E10_X = E10_X - 1;
        }
        else if (Old_X - E10_X < 0 && Old_Y - E10_Y < 0)
        {
            if (E10)
            {
                float temp = Mathf.Lerp(E10.transform.position.x, E10.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E10.transform.position;
                pos.x = temp;
                E10.transform.position = pos;
                temp = Mathf.Lerp(E10.transform.position.y, E10.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E10.transform.position;
                pos.y = temp;
                E10.transform.position = pos;
            }

            // Example: (2, 2) chasing (0, 0) takes two diagonal calls: (1, 1) and then (0, 0).
            E10_X = E10_X - 1;
            E10_Y = E10_Y - 1;
        }
        else if (Old_X - E10_X < 0 && Old_Y - E10_Y >= 0)
        {
            if (E10)
            {
                float temp = Mathf.Lerp(E10.transform.position.x, E10.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E10.transform.position;
                pos.x = temp;
                E10.transform.position = pos;
                temp = Mathf.Lerp(E10.transform.position.y, E10.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E10.transform.position;
                pos.y = temp;
                E10.transform.position = pos;
            }

            // Example: (9, 0) chasing (7, 1) goes to (8, 1), and then the fourth branch gives (7,
            // 1).
            E10_X = E10_X - 1;
            E10_Y = E10_Y + 1;
        }
        else if (Old_X - E10_X >= 0 && Old_Y - E10_Y < 0)
        {
            if (E10)
            {
                float temp = Mathf.Lerp(E10.transform.position.x, E10.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E10.transform.position;
                pos.x = temp;
                E10.transform.position = pos;
                temp = Mathf.Lerp(E10.transform.position.y, E10.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E10.transform.position;
                pos.y = temp;
                E10.transform.position = pos;
            }

            // Example: (3, 3) chasing (6, 0) takes three diagonal calls: (4, 2), (5, 1) and (6,
            // 0).
            E10_X = E10_X + 1;
            E10_Y = E10_Y - 1;
        }
        else if (Old_X - E10_X > 0 && Old_Y - E10_Y > 0)
        {
            if (E10)
            {
                float temp = Mathf.Lerp(E10.transform.position.x, E10.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E10.transform.position;

                pos.x = temp;
                E10.transform.position = pos;
                temp = Mathf.Lerp(E10.transform.position.y, E10.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E10.transform.position;
                pos.y = temp;
                E10.transform.position = pos;
            }

            // Example: (0, 0) chasing (5, 1) goes to (1, 1), and then four third-branch steps
            // reach (5, 1).
            E10_X = E10_X + 1;
            E10_Y = E10_Y + 1;
        }
        //Enemy11
        if (Old_X - E11_X == 0 && Old_Y - E11_Y > 0)
        {
            // Enemy 11 uses the same chain and the same ±1.5 world shifts.
            if (E11)
            {
                float temp = Mathf.Lerp(E11.transform.position.x, E11.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E11.transform.position;
                pos.x = temp;
                E11.transform.position = pos;
            }

            // Example: (7, 0) chasing (7, 2) moves to (7, 1).
            E11_Y = E11_Y + 1;
        }
        else if (Old_X - E11_X == 0 && Old_Y - E11_Y < 0)
        {
            if (E11)
            {
                float temp = Mathf.Lerp(E11.transform.position.x, E11.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E11.transform.position;
                pos.x = temp;
                E11.transform.position = pos;
            }

            E11_Y = E11_Y - 1;
        }
        else if (Old_X - E11_X > 0 && Old_Y - E11_Y == 0)
        {
            if (E11)
            {
                // Larger target X: y falls by 1.5 as E11_X rises below.
                float temp = Mathf.Lerp(E11.transform.position.y, E11.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E11.transform.position;

                pos.y = temp;
                E11.transform.position = pos;
            }

            E11_X = E11_X + 1;
        }
        else if (Old_X - E11_X < 0 && Old_Y - E11_Y == 0)
        {
            if (E11)
            {
                float temp = Mathf.Lerp(E11.transform.position.y, E11.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E11.transform.position;
                pos.y = temp;
                E11.transform.position = pos;
            }

            // X falls by one, matching the y rise above.
            E11_X = E11_X - 1;
        }
        else if (Old_X - E11_X < 0 && Old_Y - E11_Y < 0)
        {
            if (E11)
            {
                float temp = Mathf.Lerp(E11.transform.position.x, E11.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E11.transform.position;
                pos.x = temp;
                E11.transform.position = pos;
                temp = Mathf.Lerp(E11.transform.position.y, E11.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E11.transform.position;
                pos.y = temp;
                E11.transform.position = pos;
            }

            // Example: (1, 5) chasing (0, 0) goes to (0, 4), and then four second-branch steps
            // reach (0, 0).
            E11_X = E11_X - 1;
            E11_Y = E11_Y - 1;
        }
        else if (Old_X - E11_X < 0 && Old_Y - E11_Y >= 0)
        {
            if (E11)
            {
                float temp = Mathf.Lerp(E11.transform.position.x, E11.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E11.transform.position;
                pos.x = temp;
                E11.transform.position = pos;
                temp = Mathf.Lerp(E11.transform.position.y, E11.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E11.transform.position;
                pos.y = temp;
                E11.transform.position = pos;
            }

            // Example: (4, 4) chasing (0, 8) takes four diagonal calls through this branch.
            E11_X = E11_X - 1;
            E11_Y = E11_Y + 1;
        }
        else if (Old_X - E11_X >= 0 && Old_Y - E11_Y < 0)
        {
            if (E11)
            {
                float temp = Mathf.Lerp(E11.transform.position.x, E11.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E11.transform.position;
                pos.x = temp;
                E11.transform.position = pos;
                temp = Mathf.Lerp(E11.transform.position.y, E11.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E11.transform.position;
                pos.y = temp;
                E11.transform.position = pos;
            }

            // Example: (2, 6) chasing (4, 5) goes to (3, 5), and then the third branch gives (4,
            // 5).
            E11_X = E11_X + 1;
            E11_Y = E11_Y - 1;
        }
        else if (Old_X - E11_X > 0 && Old_Y - E11_Y > 0)
        {
            if (E11)
            {
                float temp = Mathf.Lerp(E11.transform.position.x, E11.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E11.transform.position;

                pos.x = temp;
                E11.transform.position = pos;
                temp = Mathf.Lerp(E11.transform.position.y, E11.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E11.transform.position;
                pos.y = temp;
                E11.transform.position = pos;
            }

            // Example: (5, 5) chasing (6, 9) goes to (6, 6), and then three first-branch steps
            // reach (6, 9).
            E11_X = E11_X + 1;
            E11_Y = E11_Y + 1;
        }
        //Enemy12
        if (Old_X - E12_X == 0 && Old_Y - E12_Y > 0)
        {
            // Enemy 12 is handled the same way; if E12 is null, these branches still pick and
            // apply the grid step.
            if (E12)
            {
                float temp = Mathf.Lerp(E12.transform.position.x, E12.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E12.transform.position;
                pos.x = temp;
                E12.transform.position = pos;
            }

            // Example: E12_Y 3 chasing 4 takes one step and then stops.
            E12_Y = E12_Y + 1;
        }
        else if (Old_X - E12_X == 0 && Old_Y - E12_Y < 0)
        {
            if (E12)
            {
                float temp = Mathf.Lerp(E12.transform.position.x, E12.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E12.transform.position;
                pos.x = temp;
                E12.transform.position = pos;
            }

            E12_Y = E12_Y - 1;
        }
        else if (Old_X - E12_X > 0 && Old_Y - E12_Y == 0)
        {
            if (E12)
            {
                // Larger target X: y falls, for example from 1.5 to 0.0.
                float temp = Mathf.Lerp(E12.transform.position.y, E12.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E12.transform.position;

                pos.y = temp;
                E12.transform.position = pos;
            }

            E12_X = E12_X + 1;
        }
        else if (Old_X - E12_X < 0 && Old_Y - E12_Y == 0)
        {
            if (E12)
            {
                float temp = Mathf.Lerp(E12.transform.position.y, E12.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E12.transform.position;
                pos.y = temp;
                E12.transform.position = pos;
            }

            // X falls by one; Y already matches.
            E12_X = E12_X - 1;
        }
        else if (Old_X - E12_X < 0 && Old_Y - E12_Y < 0)
        {
            if (E12)
            {
                float temp = Mathf.Lerp(E12.transform.position.x, E12.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E12.transform.position;
                pos.x = temp;
                E12.transform.position = pos;
                temp = Mathf.Lerp(E12.transform.position.y, E12.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E12.transform.position;
                pos.y = temp;
                E12.transform.position = pos;
            }

            // Example: (6, 3) chasing (3, 1) goes to (5, 2) and (4, 1), and then the fourth branch
            // gives (3, 1).
            E12_X = E12_X - 1;
            E12_Y = E12_Y - 1;
        }
        else if (Old_X - E12_X < 0 && Old_Y - E12_Y >= 0)
        {
            if (E12)
            {
                float temp = Mathf.Lerp(E12.transform.position.x, E12.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E12.transform.position;
                pos.x = temp;
                E12.transform.position = pos;
                temp = Mathf.Lerp(E12.transform.position.y, E12.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E12.transform.position;
                pos.y = temp;
                E12.transform.position = pos;
            }

            // Example: (1, 1) chasing (0, 3) goes to (0, 2), and then the first branch gives (0,
            // 3).
            E12_X = E12_X - 1;
            E12_Y = E12_Y + 1;
        }
        else if (Old_X - E12_X >= 0 && Old_Y - E12_Y < 0)
        {
            if (E12)
            {
                float temp = Mathf.Lerp(E12.transform.position.x, E12.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E12.transform.position;
                pos.x = temp;
                E12.transform.position = pos;
                temp = Mathf.Lerp(E12.transform.position.y, E12.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E12.transform.position;
                pos.y = temp;
                E12.transform.position = pos;
            }

            // Example: (0, 9) chasing (2, 6) goes to (1, 8) and (2, 7), and then the second branch
            // gives (2, 6).
            E12_X = E12_X + 1;
            E12_Y = E12_Y - 1;
        }
        else if (Old_X - E12_X > 0 && Old_Y - E12_Y > 0)
        {
            if (E12)
            {
                float temp = Mathf.Lerp(E12.transform.position.x, E12.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E12.transform.position;

                pos.x = temp;
                E12.transform.position = pos;
                temp = Mathf.Lerp(E12.transform.position.y, E12.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E12.transform.position;
                pos.y = temp;
                E12.transform.position = pos;
            }

            // Example: (2, 0) chasing (4, 4) goes to (3, 1) and (4, 2), and then the first branch
            // gives (4, 3) and (4, 4).
            E12_X = E12_X + 1;
            E12_Y = E12_Y + 1;
        }
        //Enemy13
        if (Old_X - E13_X == 0 && Old_Y - E13_Y > 0)
        {
            // Enemy 13 follows the same chain on E13_X, E13_Y and E13.
            if (E13)
            {
                float temp = Mathf.Lerp(E13.transform.position.x, E13.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E13.transform.position;
                pos.x = temp;
                E13.transform.position = pos;
            }

            // Example: (0, −3) chasing (0, 0) needs three calls, with x rising 4.5 overall.
            E13_Y = E13_Y + 1;
        }
        else if (Old_X - E13_X == 0 && Old_Y - E13_Y < 0)
        {
            if (E13)
            {
                float temp = Mathf.Lerp(E13.transform.position.x, E13.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E13.transform.position;
                pos.x = temp;
                E13.transform.position = pos;
            }

            E13_Y = E13_Y - 1;
        }
        else if (Old_X - E13_X > 0 && Old_Y - E13_Y == 0)
        {
            if (E13)
            {
                // Larger target X: y falls by 1.5 as E13_X steps up.
                float temp = Mathf.Lerp(E13.transform.position.y, E13.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E13.transform.position;

                pos.y = temp;
                E13.transform.position = pos;
            }

            E13_X = E13_X + 1;
        }
        else if (Old_X - E13_X < 0 && Old_Y - E13_Y == 0)
        {
            if (E13)
            {
                float temp = Mathf.Lerp(E13.transform.position.y, E13.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E13.transform.position;
                pos.y = temp;
                E13.transform.position = pos;
            }

            // Example: E13_X 3 chasing 0 with equal Y needs three calls through this branch.
            E13_X = E13_X - 1;
        }
        else if (Old_X - E13_X < 0 && Old_Y - E13_Y < 0)
        {
            if (E13)
            {
                float temp = Mathf.Lerp(E13.transform.position.x, E13.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E13.transform.position;
                pos.x = temp;
                E13.transform.position = pos;
                temp = Mathf.Lerp(E13.transform.position.y, E13.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E13.transform.position;
                pos.y = temp;
                E13.transform.position = pos;
            }

            // Example: (5, 5) chasing (4, 1) goes to (4, 4), and then three second-branch steps
            // reach (4, 1).
            E13_X = E13_X - 1;
            E13_Y = E13_Y - 1;
        }
        else if (Old_X - E13_X < 0 && Old_Y - E13_Y >= 0)
        {
            if (E13)
            {
                float temp = Mathf.Lerp(E13.transform.position.x, E13.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E13.transform.position;
                pos.x = temp;
                E13.transform.position = pos;
                temp = Mathf.Lerp(E13.transform.position.y, E13.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E13.transform.position;
                pos.y = temp;
                E13.transform.position = pos;
            }

            // Example: (3, 3) chasing (2, 4) is a single diagonal call to (2, 4).
            E13_X = E13_X - 1;
            E13_Y = E13_Y + 1;
        }
        else if (Old_X - E13_X >= 0 && Old_Y - E13_Y < 0)
        {
            if (E13)
            {
                float temp = Mathf.Lerp(E13.transform.position.x, E13.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E13.transform.position;
                pos.x = temp;
                E13.transform.position = pos;
                temp = Mathf.Lerp(E13.transform.position.y, E13.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E13.transform.position;
                pos.y = temp;
                E13.transform.position = pos;
            }

            // Example: (0, 2) chasing (4, 0) goes to (1, 1) and (2, 0), and then the third branch
            // gives (3, 0) and (4, 0).
            E13_X = E13_X + 1;
            E13_Y = E13_Y - 1;
        }
        else if (Old_X - E13_X > 0 && Old_Y - E13_Y > 0)
        {
            if (E13)
            {
                float temp = Mathf.Lerp(E13.transform.position.x, E13.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E13.transform.position;

                pos.x = temp;
                E13.transform.position = pos;
                temp = Mathf.Lerp(E13.transform.position.y, E13.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E13.transform.position;
                pos.y = temp;
                E13.transform.position = pos;
            }

            // Example: (7, 7) chasing (8, 8) is one diagonal call to (8, 8).
            E13_X = E13_X + 1;
            E13_Y = E13_Y + 1;
        }
        //Enemy14
        if (Old_X - E14_X == 0 && Old_Y - E14_Y > 0)
        {
            // Enemy 14 is the last enemy handled; once its chain finishes, every enemy has taken
            // its step for this call.
            if (E14)
            {
                float temp = Mathf.Lerp(E14.transform.position.x, E14.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E14.transform.position;
                pos.x = temp;
                E14.transform.position = pos;
            }

            // Example: (1, 1) chasing (1, 4) moves to (1, 2).
            E14_Y = E14_Y + 1;
        }
        else if (Old_X - E14_X == 0 && Old_Y - E14_Y < 0)
        {
            if (E14)
            {
                float temp = Mathf.Lerp(E14.transform.position.x, E14.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E14.transform.position;
                pos.x = temp;
                E14.transform.position = pos;
            }

            E14_Y = E14_Y - 1;
        }
        else if (Old_X - E14_X > 0 && Old_Y - E14_Y == 0)
        {
            if (E14)
            {
                // Larger target X: y falls by 1.5, for example from 4.5 to 3.0.
                float temp = Mathf.Lerp(E14.transform.position.y, E14.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E14.transform.position;

                pos.y = temp;
                E14.transform.position = pos;
            }

            E14_X = E14_X + 1;
        }
        else if (Old_X - E14_X < 0 && Old_Y - E14_Y == 0)
        {
            if (E14)
            {
                float temp = Mathf.Lerp(E14.transform.position.y, E14.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E14.transform.position;
                pos.y = temp;
                E14.transform.position = pos;
            }

            // X falls by one; y rose by 1.5 above.
            E14_X = E14_X - 1;
        }
        else if (Old_X - E14_X < 0 && Old_Y - E14_Y < 0)
        {
            if (E14)
            {
                float temp = Mathf.Lerp(E14.transform.position.x, E14.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E14.transform.position;
                pos.x = temp;
                E14.transform.position = pos;
                temp = Mathf.Lerp(E14.transform.position.y, E14.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);


                pos = E14.transform.position;
                pos.y = temp;
                E14.transform.position = pos;
            }

            // Example: (9, 4) chasing (6, 1) takes three diagonal calls: (8, 3), (7, 2) and (6,
            // 1).
            E14_X = E14_X - 1;
            E14_Y = E14_Y - 1;
        }
        else if (Old_X - E14_X < 0 && Old_Y - E14_Y >= 0)
        {
            if (E14)
            {
                float temp = Mathf.Lerp(E14.transform.position.x, E14.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E14.transform.position;
                pos.x = temp;
                E14.transform.position = pos;
                temp = Mathf.Lerp(E14.transform.position.y, E14.transform.position.y + 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E14.transform.position;
                pos.y = temp;
                E14.transform.position = pos;
            }

            // Example: (4, 0) chasing (3, 3) goes to (3, 1), and then the first branch gives (3,
            // 2) and (3, 3).
            E14_X = E14_X - 1;
            E14_Y = E14_Y + 1;
        }
        else if (Old_X - E14_X >= 0 && Old_Y - E14_Y < 0)
        {
            if (E14)
            {
                float temp = Mathf.Lerp(E14.transform.position.x, E14.transform.position.x - 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E14.transform.position;
                pos.x = temp;
                E14.transform.position = pos;
                temp = Mathf.Lerp(E14.transform.position.y, E14.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E14.transform.position;
                pos.y = temp;
                E14.transform.position = pos;
            }

            // Example: (1, 1) chasing (5, 0) goes to (2, 0), and then three third-branch steps
            // reach (5, 0).
            E14_X = E14_X + 1;
            E14_Y = E14_Y - 1;
        }
        else if (Old_X - E14_X > 0 && Old_Y - E14_Y > 0)
        {
            if (E14)
            {
                float temp = Mathf.Lerp(E14.transform.position.x, E14.transform.position.x + 1.5f, 4000 * Time.smoothDeltaTime);
                Vector3 pos = E14.transform.position;

                pos.x = temp;
                E14.transform.position = pos;
                temp = Mathf.Lerp(E14.transform.position.y, E14.transform.position.y - 1.5f, 4000 * Time.smoothDeltaTime);

                pos = E14.transform.position;
                pos.y = temp;
                E14.transform.position = pos;
            }

            // Example: (0, 0) chasing (1, 1) reaches it in one diagonal call.
            E14_X = E14_X + 1;
            E14_Y = E14_Y + 1;
        }
        // This method has no early return, so this line runs on every call, including one where
        // every enemy already sits on the target and nothing moved.
        EnableTap = true;
        // It is called after every counter update, so whatever it reads of the enemies reflects
        // this call's steps, and EnableTap is already true while it runs.
        CheckForCollisions();
    }
}
