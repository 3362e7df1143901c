/*
 * Steps each of sixteen enemies, E1 to E16, one grid cell toward the cell stored in Old_X and
 * Old_Y. Each step updates that enemy's grid pair (Ek_X, Ek_Y) and shifts its transform by the
 * matching world offset. Grid X runs along world -y, grid Y runs along world +x, and one cell is
 * 1.5 world units. Each block reads the same Old_X and Old_Y, which this method never writes, and
 * touches only its own enemy's fields, so the blocks do not affect one another and their order
 * does not change the result. After all sixteen steps the method sets EnableTap to true and calls
 * CheckForCollisions.
 */
using UnityEngine;

public partial class MainPlayerScript9 : MonoBehaviour
{
	/// <summary>
	/// For each enemy, an else-if chain tests the signs of dX = Old_X - Ek_X and dY = Old_Y - Ek_Y
	/// across all eight combinations where at least one is non-zero. At most one branch runs, so
	/// the enemy moves at most one cell per call, and when both differences are zero it stays put.
	/// Each differing axis moves one unit toward the target, a king-style step. Example: an enemy
	/// at (2,5) with target (4,3) has dX = 2 and dY = -2, so it moves to (3,4), then to (4,3), and
	/// on the third call matches no branch.
	/// </summary>
	public virtual void  MoveEnemy (){
		// dX == 0 and dY > 0 means the target shares the enemy's grid X and has a larger grid Y,
		// so only grid Y grows, which is a +1.5 step on world x.
		if(Old_X - E1_X == 0 && Old_Y - E1_Y>0){
			// UnityEngine.Object's bool conversion is false for a null reference and for a
			// destroyed object, so a missing E1 is skipped here instead of throwing when its
			// transform is read.
			if(E1){
				// Mathf.Lerp clamps t to [0,1], and t = 4000 * smoothDeltaTime reaches 1 once
				// smoothDeltaTime is 0.00025 s or more. At 60 fps, t is about 0.0167 * 4000 =
				// 66.7, which clamps to 1, so newPos is exactly x + 1.5 and the whole step lands
				// in this call. If smoothDeltaTime were 0, t would be 0 and newPos would equal x,
				// so the transform would stay in place while the grid counter below still changes.
				float newPos = Mathf.Lerp(E1.transform.position.x,E1.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				// Vector3 is a struct, so the position is copied to a local, edited and written
				// back. C# rejects assigning to transform.position.x directly because that would
				// only change a temporary copy.
				Vector3 E1Pos = E1.transform.position;
				
				// Only x is replaced here; y and z keep their current values, and no line in this
				// method writes z.
				E1Pos.x = newPos;
				E1.transform.position = E1Pos;
			}
			
			// The counter changes outside the if(E1) guard, so it still advances when E1 is null
			// or destroyed. The world move above is relative to the current transform rather than
			// derived from E1_X and E1_Y, so the transform matches the grid pair only as long as
			// both started in step.
			E1_Y = E1_Y +1;
		}
		else if(Old_X - E1_X == 0 && Old_Y - E1_Y<0){
			if(E1){
				// This is the same clamped interpolation with the offset negated; at normal frame
				// rates newPos comes out as x - 1.5, so 4.5 becomes 3.0.
				float newPos = Mathf.Lerp(E1.transform.position.x,E1.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E1Pos = E1.transform.position;
				
				E1Pos.x = newPos;
				E1.transform.position = E1Pos;
			}
			
			// Decrementing E1_Y keeps the grid pair consistent with the world x that just moved
			// down by 1.5.
			E1_Y = E1_Y-1;
		}
		else if(Old_X - E1_X >0 && Old_Y - E1_Y==0){
			if(E1){
				// Here y is interpolated instead of x; with the enemy at world y 3.0, the clamped
				// result is 1.5.
				float newPos = Mathf.Lerp(E1.transform.position.y,E1.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E1Pos = E1.transform.position;
				
				E1Pos.y = newPos;
				E1.transform.position = E1Pos;
			}
			// This pairs with the world-y decrease above: +1 in grid X equals -1.5 in world y
			// throughout this method.
			E1_X = E1_X+1;
		}
		else if(Old_X -E1_X <0 && Old_Y - E1_Y==0){
			if(E1){
				// This mirrors the branch above, raising world y by 1.5, for example from -1.5 to
				// 0.
				float newPos = Mathf.Lerp(E1.transform.position.y,E1.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E1Pos = E1.transform.position;
				
				E1Pos.y = newPos;
				E1.transform.position = E1Pos;
			}
			E1_X = E1_X-1;
		}
		else if(Old_X -E1_X <0 && Old_Y - E1_Y<0){
			if(E1){
				float newPos = Mathf.Lerp(E1.transform.position.x,E1.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E1Pos = E1.transform.position;
				
				E1Pos.x = newPos;
				E1.transform.position = E1Pos;
				
				// The position is read again after the x write, so E1Pos1 already carries the new
				// x and this write changes only y. Both axes therefore move within the same call,
				// one diagonal cell in total.
				float newPos1 = Mathf.Lerp(E1.transform.position.y,E1.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E1Pos1 = E1.transform.position;
				
				E1Pos1.y = newPos1;
				E1.transform.position = E1Pos1;
			}
			// Both counters change in the same call, matching the two world moves: grid X -1 pairs
			// with world y +1.5, and grid Y -1 pairs with world x -1.5. Example: an enemy at (4,4)
			// with target (1,2) has dX = -3 and dY = -2 and becomes (3,3).
			E1_X = E1_X -1;
			E1_Y = E1_Y-1;
		}
		else if(Old_X - E1_X <0 && Old_Y - E1_Y>0){
			if(E1){
				float newPos = Mathf.Lerp(E1.transform.position.x,E1.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E1Pos = E1.transform.position;
				
				E1Pos.x = newPos;
				E1.transform.position = E1Pos;
				
				// Re-reading the transform keeps the +1.5 already applied to x while y is moved;
				// both writes land on the final position.
				float newPos1 = Mathf.Lerp(E1.transform.position.y,E1.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E1Pos1 = E1.transform.position;
				
				E1Pos1.y = newPos1;
				E1.transform.position = E1Pos1;
			}
			// Example: an enemy at (3,1) with target (0,4) has dX = -3 and dY = 3, so this branch
			// yields (2,2).
			E1_X = E1_X -1;
			E1_Y = E1_Y+1;
		}
		else if(Old_X - E1_X >0 && Old_Y - E1_Y<0){
			if(E1){
				float newPos = Mathf.Lerp(E1.transform.position.x,E1.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E1Pos = E1.transform.position;
				
				E1Pos.x = newPos;
				E1.transform.position = E1Pos;
				
				// With the x step already written, this lowers y by 1.5, so a transform at (3.0,
				// 3.0) ends at (1.5, 1.5) after both writes.
				float newPos1 = Mathf.Lerp(E1.transform.position.y,E1.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E1Pos1 = E1.transform.position;
				
				E1Pos1.y = newPos1;
				E1.transform.position = E1Pos1;
			}
			// Example: an enemy at (0,5) with target (2,2) has dX = 2 and dY = -3, giving (1,4).
			E1_X = E1_X+1;
			E1_Y = E1_Y-1;
		}
		else if(Old_X - E1_X >0 && Old_Y - E1_Y >0){
			if(E1){
				float newPos = Mathf.Lerp(E1.transform.position.x,E1.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E1Pos = E1.transform.position;
				
				E1Pos.x = newPos;
				E1.transform.position = E1Pos;
				
				// World y falls here because growth in grid X always maps to a drop in world y,
				// even though the growth in grid Y raised x above.
				float newPos1 = Mathf.Lerp(E1.transform.position.y,E1.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E1Pos1 = E1.transform.position;
				
				E1Pos1.y = newPos1;
				E1.transform.position = E1Pos1;
			}
			// Example: an enemy at (0,0) with target (2,1) has dX = 2 and dY = 1, giving (1,1).
			// The next call then has dX = 1 and dY = 0 and takes the straight grid-X branch to
			// (2,1).
			E1_X = E1_X+1;
			E1_Y = E1_Y+1;
		}
		
		// E2 runs the same eight-way chain on its own fields. It starts a fresh if rather than an
		// else, so E2 is evaluated whatever E1 did, and it still compares against Old_X and Old_Y,
		// which nothing above changed. Example: E2 at (0,0) with target (0,3) takes this branch on
		// three calls, reaching (0,3) with its world x raised by 4.5 in total.
		if(Old_X - E2_X == 0 && Old_Y - E2_Y>0){
			// A destroyed or unassigned E2 skips only the transform update; the grid counters
			// after each guard still change.
			if(E2){
				float newPos = Mathf.Lerp(E2.transform.position.x,E2.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E2Pos = E2.transform.position;
				
				E2Pos.x = newPos;
				E2.transform.position = E2Pos;
			}
			
			// No block compares one enemy's grid pair with another's, so E2 can land on the same
			// cell as another enemy.
			E2_Y = E2_Y +1;
		}
		else if(Old_X - E2_X == 0 && Old_Y - E2_Y<0){
			if(E2){
				float newPos = Mathf.Lerp(E2.transform.position.x,E2.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E2Pos = E2.transform.position;
				
				E2Pos.x = newPos;
				E2.transform.position = E2Pos;
			}
			
			E2_Y = E2_Y-1;
		}
		else if(Old_X - E2_X >0 && Old_Y - E2_Y==0){
			if(E2){
				float newPos = Mathf.Lerp(E2.transform.position.y,E2.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E2Pos = E2.transform.position;
				
				E2Pos.y = newPos;
				E2.transform.position = E2Pos;
			}
			// Only E2_X changes in the straight grid-X branches, since E2_Y already equals Old_Y
			// there.
			E2_X = E2_X+1;
		}
		else if(Old_X -E2_X <0 && Old_Y - E2_Y==0){
			if(E2){
				float newPos = Mathf.Lerp(E2.transform.position.y,E2.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E2Pos = E2.transform.position;
				
				E2Pos.y = newPos;
				E2.transform.position = E2Pos;
			}
			E2_X = E2_X-1;
		}
		else if(Old_X -E2_X <0 && Old_Y - E2_Y<0){
			if(E2){
				float newPos = Mathf.Lerp(E2.transform.position.x,E2.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E2Pos = E2.transform.position;
				
				E2Pos.x = newPos;
				E2.transform.position = E2Pos;
				
				// The transform is read again so the x step written just above is kept when y is
				// written.
				float newPos1 = Mathf.Lerp(E2.transform.position.y,E2.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E2Pos1 = E2.transform.position;
				
				E2Pos1.y = newPos1;
				E2.transform.position = E2Pos1;
			}
			E2_X = E2_X -1;
			E2_Y = E2_Y-1;
		}
		else if(Old_X - E2_X <0 && Old_Y - E2_Y>0){
			if(E2){
				float newPos = Mathf.Lerp(E2.transform.position.x,E2.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E2Pos = E2.transform.position;
				
				E2Pos.x = newPos;
				E2.transform.position = E2Pos;
				
				float newPos1 = Mathf.Lerp(E2.transform.position.y,E2.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E2Pos1 = E2.transform.position;
				
				E2Pos1.y = newPos1;
				E2.transform.position = E2Pos1;
			}
			E2_X = E2_X -1;
			E2_Y = E2_Y+1;
		}
		else if(Old_X - E2_X >0 && Old_Y - E2_Y<0){
			if(E2){
				float newPos = Mathf.Lerp(E2.transform.position.x,E2.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E2Pos = E2.transform.position;
				
				E2Pos.x = newPos;
				E2.transform.position = E2Pos;
				
				float newPos1 = Mathf.Lerp(E2.transform.position.y,E2.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E2Pos1 = E2.transform.position;
				
				E2Pos1.y = newPos1;
				E2.transform.position = E2Pos1;
			}
			E2_X = E2_X+1;
			E2_Y = E2_Y-1;
		}
		else if(Old_X - E2_X >0 && Old_Y - E2_Y >0){
			if(E2){
				float newPos = Mathf.Lerp(E2.transform.position.x,E2.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E2Pos = E2.transform.position;
				
				E2Pos.x = newPos;
				E2.transform.position = E2Pos;
				
				float newPos1 = Mathf.Lerp(E2.transform.position.y,E2.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E2Pos1 = E2.transform.position;
				
				E2Pos1.y = newPos1;
				E2.transform.position = E2Pos1;
			}
			// After this chain, E2's grid pair is at most one cell closer on each axis and never
			// past the target. A difference of 1 becomes 0, and no branch fires once both
			// differences reach 0.
			E2_X = E2_X+1;
			E2_Y = E2_Y+1;
		}
		
		// This is E3's chain. The tests compare the differences exactly with zero, so equality on
		// one axis is what switches an enemy from diagonal to straight moves. Example: E3 at (2,0)
		// with target (2,4) has dX = 0 and dY = 4, so this branch adds 1 to E3_Y.
		if(Old_X - E3_X == 0 && Old_Y - E3_Y>0){
			if(E3){
				float newPos = Mathf.Lerp(E3.transform.position.x,E3.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E3Pos = E3.transform.position;
				
				E3Pos.x = newPos;
				E3.transform.position = E3Pos;
			}
			
			// Continuing the example, E3_Y goes from 0 to 1 here, and three more calls bring it to
			// 4.
			E3_Y = E3_Y +1;
		}
		else if(Old_X - E3_X == 0 && Old_Y - E3_Y<0){
			if(E3){
				float newPos = Mathf.Lerp(E3.transform.position.x,E3.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E3Pos = E3.transform.position;
				
				E3Pos.x = newPos;
				E3.transform.position = E3Pos;
			}
			
			E3_Y = E3_Y-1;
		}
		else if(Old_X - E3_X >0 && Old_Y - E3_Y==0){
			if(E3){
				float newPos = Mathf.Lerp(E3.transform.position.y,E3.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E3Pos = E3.transform.position;
				
				E3Pos.y = newPos;
				E3.transform.position = E3Pos;
			}
			E3_X = E3_X+1;
		}
		else if(Old_X -E3_X <0 && Old_Y - E3_Y==0){
			if(E3){
				float newPos = Mathf.Lerp(E3.transform.position.y,E3.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E3Pos = E3.transform.position;
				
				E3Pos.y = newPos;
				E3.transform.position = E3Pos;
			}
			E3_X = E3_X-1;
		}
		else if(Old_X -E3_X <0 && Old_Y - E3_Y<0){
			if(E3){
				float newPos = Mathf.Lerp(E3.transform.position.x,E3.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E3Pos = E3.transform.position;
				
				E3Pos.x = newPos;
				E3.transform.position = E3Pos;
				
				// If y were written from a copy taken before the x write, the x step would be
				// undone; this copy is taken after it.
				float newPos1 = Mathf.Lerp(E3.transform.position.y,E3.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E3Pos1 = E3.transform.position;
				
				E3Pos1.y = newPos1;
				E3.transform.position = E3Pos1;
			}
			E3_X = E3_X -1;
			E3_Y = E3_Y-1;
		}
		else if(Old_X - E3_X <0 && Old_Y - E3_Y>0){
			if(E3){
				float newPos = Mathf.Lerp(E3.transform.position.x,E3.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E3Pos = E3.transform.position;
				
				E3Pos.x = newPos;
				E3.transform.position = E3Pos;
				
				float newPos1 = Mathf.Lerp(E3.transform.position.y,E3.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E3Pos1 = E3.transform.position;
				
				E3Pos1.y = newPos1;
				E3.transform.position = E3Pos1;
			}
			E3_X = E3_X -1;
			E3_Y = E3_Y+1;
		}
		else if(Old_X - E3_X >0 && Old_Y - E3_Y<0){
			if(E3){
				float newPos = Mathf.Lerp(E3.transform.position.x,E3.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E3Pos = E3.transform.position;
				
				E3Pos.x = newPos;
				E3.transform.position = E3Pos;
				
				float newPos1 = Mathf.Lerp(E3.transform.position.y,E3.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E3Pos1 = E3.transform.position;
				
				E3Pos1.y = newPos1;
				E3.transform.position = E3Pos1;
			}
			E3_X = E3_X+1;
			E3_Y = E3_Y-1;
		}
		else if(Old_X - E3_X >0 && Old_Y - E3_Y >0){
			if(E3){
				float newPos = Mathf.Lerp(E3.transform.position.x,E3.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E3Pos = E3.transform.position;
				
				E3Pos.x = newPos;
				E3.transform.position = E3Pos;
				
				float newPos1 = Mathf.Lerp(E3.transform.position.y,E3.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E3Pos1 = E3.transform.position;
				
				E3Pos1.y = newPos1;
				E3.transform.position = E3Pos1;
			}
			E3_X = E3_X+1;
			E3_Y = E3_Y+1;
		}
		
		// This is E4's chain. Example: E4 at (7,3) with target (2,3) has dX = -5 and dY = 0, so it
		// skips the grid-Y branches and the grid-X-up branch and takes the straight -1 grid-X step
		// to (6,3).
		if(Old_X - E4_X == 0 && Old_Y - E4_Y>0){
			// Only the transform code is guarded, so a missing E4 does not throw while its grid
			// pair still advances.
			if(E4){
				float newPos = Mathf.Lerp(E4.transform.position.x,E4.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E4Pos = E4.transform.position;
				
				E4Pos.x = newPos;
				E4.transform.position = E4Pos;
			}
			
			E4_Y = E4_Y +1;
		}
		else if(Old_X - E4_X == 0 && Old_Y - E4_Y<0){
			if(E4){
				float newPos = Mathf.Lerp(E4.transform.position.x,E4.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E4Pos = E4.transform.position;
				
				E4Pos.x = newPos;
				E4.transform.position = E4Pos;
			}
			
			E4_Y = E4_Y-1;
		}
		else if(Old_X - E4_X >0 && Old_Y - E4_Y==0){
			if(E4){
				float newPos = Mathf.Lerp(E4.transform.position.y,E4.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E4Pos = E4.transform.position;
				
				E4Pos.y = newPos;
				E4.transform.position = E4Pos;
			}
			E4_X = E4_X+1;
		}
		else if(Old_X -E4_X <0 && Old_Y - E4_Y==0){
			if(E4){
				float newPos = Mathf.Lerp(E4.transform.position.y,E4.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E4Pos = E4.transform.position;
				
				E4Pos.y = newPos;
				E4.transform.position = E4Pos;
			}
			E4_X = E4_X-1;
		}
		else if(Old_X -E4_X <0 && Old_Y - E4_Y<0){
			if(E4){
				float newPos = Mathf.Lerp(E4.transform.position.x,E4.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E4Pos = E4.transform.position;
				
				E4Pos.x = newPos;
				E4.transform.position = E4Pos;
				
				float newPos1 = Mathf.Lerp(E4.transform.position.y,E4.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E4Pos1 = E4.transform.position;
				
				E4Pos1.y = newPos1;
				E4.transform.position = E4Pos1;
			}
			E4_X = E4_X -1;
			E4_Y = E4_Y-1;
		}
		else if(Old_X - E4_X <0 && Old_Y - E4_Y>0){
			if(E4){
				float newPos = Mathf.Lerp(E4.transform.position.x,E4.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E4Pos = E4.transform.position;
				
				E4Pos.x = newPos;
				E4.transform.position = E4Pos;
				
				float newPos1 = Mathf.Lerp(E4.transform.position.y,E4.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E4Pos1 = E4.transform.position;
				
				E4Pos1.y = newPos1;
				E4.transform.position = E4Pos1;
			}
			E4_X = E4_X -1;
			E4_Y = E4_Y+1;
		}
		else if(Old_X - E4_X >0 && Old_Y - E4_Y<0){
			if(E4){
				float newPos = Mathf.Lerp(E4.transform.position.x,E4.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E4Pos = E4.transform.position;
				
				E4Pos.x = newPos;
				E4.transform.position = E4Pos;
				
				float newPos1 = Mathf.Lerp(E4.transform.position.y,E4.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E4Pos1 = E4.transform.position;
				
				E4Pos1.y = newPos1;
				E4.transform.position = E4Pos1;
			}
			E4_X = E4_X+1;
			E4_Y = E4_Y-1;
		}
		else if(Old_X - E4_X >0 && Old_Y - E4_Y >0){
			if(E4){
				float newPos = Mathf.Lerp(E4.transform.position.x,E4.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E4Pos = E4.transform.position;
				
				E4Pos.x = newPos;
				E4.transform.position = E4Pos;
				
				float newPos1 = Mathf.Lerp(E4.transform.position.y,E4.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E4Pos1 = E4.transform.position;
				
				E4Pos1.y = newPos1;
				E4.transform.position = E4Pos1;
			}
			E4_X = E4_X+1;
			E4_Y = E4_Y+1;
		}
		
		// This is E5's chain, with the same mapping as the others: one grid step is 1.5 world
		// units on exactly the axes whose difference is non-zero.
		if(Old_X - E5_X == 0 && Old_Y - E5_Y>0){
			if(E5){
				float newPos = Mathf.Lerp(E5.transform.position.x,E5.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E5Pos = E5.transform.position;
				
				E5Pos.x = newPos;
				E5.transform.position = E5Pos;
			}
			
			// E5_Y grows by exactly 1 however large dY is, so a target 10 cells away along grid Y
			// takes 10 calls to reach.
			E5_Y = E5_Y +1;
		}
		else if(Old_X - E5_X == 0 && Old_Y - E5_Y<0){
			if(E5){
				float newPos = Mathf.Lerp(E5.transform.position.x,E5.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E5Pos = E5.transform.position;
				
				E5Pos.x = newPos;
				E5.transform.position = E5Pos;
			}
			
			E5_Y = E5_Y-1;
		}
		else if(Old_X - E5_X >0 && Old_Y - E5_Y==0){
			if(E5){
				float newPos = Mathf.Lerp(E5.transform.position.y,E5.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E5Pos = E5.transform.position;
				
				E5Pos.y = newPos;
				E5.transform.position = E5Pos;
			}
			E5_X = E5_X+1;
		}
		else if(Old_X -E5_X <0 && Old_Y - E5_Y==0){
			if(E5){
				float newPos = Mathf.Lerp(E5.transform.position.y,E5.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E5Pos = E5.transform.position;
				
				E5Pos.y = newPos;
				E5.transform.position = E5Pos;
			}
			E5_X = E5_X-1;
		}
		else if(Old_X -E5_X <0 && Old_Y - E5_Y<0){
			if(E5){
				float newPos = Mathf.Lerp(E5.transform.position.x,E5.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E5Pos = E5.transform.position;
				
				E5Pos.x = newPos;
				E5.transform.position = E5Pos;
				
				float newPos1 = Mathf.Lerp(E5.transform.position.y,E5.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E5Pos1 = E5.transform.position;
				
				E5Pos1.y = newPos1;
				E5.transform.position = E5Pos1;
			}
			E5_X = E5_X -1;
			E5_Y = E5_Y-1;
		}
		else if(Old_X - E5_X <0 && Old_Y - E5_Y>0){
			if(E5){
				float newPos = Mathf.Lerp(E5.transform.position.x,E5.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E5Pos = E5.transform.position;
				
				E5Pos.x = newPos;
				E5.transform.position = E5Pos;
				
				float newPos1 = Mathf.Lerp(E5.transform.position.y,E5.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E5Pos1 = E5.transform.position;
				
				E5Pos1.y = newPos1;
				E5.transform.position = E5Pos1;
			}
			E5_X = E5_X -1;
			E5_Y = E5_Y+1;
		}
		else if(Old_X - E5_X >0 && Old_Y - E5_Y<0){
			if(E5){
				float newPos = Mathf.Lerp(E5.transform.position.x,E5.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E5Pos = E5.transform.position;
				
				E5Pos.x = newPos;
				E5.transform.position = E5Pos;
				
				float newPos1 = Mathf.Lerp(E5.transform.position.y,E5.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E5Pos1 = E5.transform.position;
				
				E5Pos1.y = newPos1;
				E5.transform.position = E5Pos1;
			}
			E5_X = E5_X+1;
			E5_Y = E5_Y-1;
		}
		else if(Old_X - E5_X >0 && Old_Y - E5_Y >0){
			if(E5){
				float newPos = Mathf.Lerp(E5.transform.position.x,E5.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E5Pos = E5.transform.position;
				
				E5Pos.x = newPos;
				E5.transform.position = E5Pos;
				
				float newPos1 = Mathf.Lerp(E5.transform.position.y,E5.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E5Pos1 = E5.transform.position;
				
				E5Pos1.y = newPos1;
				E5.transform.position = E5Pos1;
			}
			E5_X = E5_X+1;
			E5_Y = E5_Y+1;
		}
		
		// This is E6's chain. Example: E6 at (5,5) with target (5,5) matches no branch, so its
		// transform and counters are left as they are on this call.
		if(Old_X - E6_X == 0 && Old_Y - E6_Y>0){
			// As with every enemy, E6's transform is touched only inside this kind of guard.
			if(E6){
				float newPos = Mathf.Lerp(E6.transform.position.x,E6.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E6Pos = E6.transform.position;
				
				E6Pos.x = newPos;
				E6.transform.position = E6Pos;
			}
			
			E6_Y = E6_Y +1;
		}
		else if(Old_X - E6_X == 0 && Old_Y - E6_Y<0){
			if(E6){
				float newPos = Mathf.Lerp(E6.transform.position.x,E6.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E6Pos = E6.transform.position;
				
				E6Pos.x = newPos;
				E6.transform.position = E6Pos;
			}
			
			E6_Y = E6_Y-1;
		}
		else if(Old_X - E6_X >0 && Old_Y - E6_Y==0){
			if(E6){
				float newPos = Mathf.Lerp(E6.transform.position.y,E6.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E6Pos = E6.transform.position;
				
				E6Pos.y = newPos;
				E6.transform.position = E6Pos;
			}
			E6_X = E6_X+1;
		}
		else if(Old_X -E6_X <0 && Old_Y - E6_Y==0){
			if(E6){
				float newPos = Mathf.Lerp(E6.transform.position.y,E6.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E6Pos = E6.transform.position;
				
				E6Pos.y = newPos;
				E6.transform.position = E6Pos;
			}
			E6_X = E6_X-1;
		}
		else if(Old_X -E6_X <0 && Old_Y - E6_Y<0){
			if(E6){
				float newPos = Mathf.Lerp(E6.transform.position.x,E6.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E6Pos = E6.transform.position;
				
				E6Pos.x = newPos;
				E6.transform.position = E6Pos;
				
				float newPos1 = Mathf.Lerp(E6.transform.position.y,E6.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E6Pos1 = E6.transform.position;
				
				E6Pos1.y = newPos1;
				E6.transform.position = E6Pos1;
			}
			E6_X = E6_X -1;
			E6_Y = E6_Y-1;
		}
		else if(Old_X - E6_X <0 && Old_Y - E6_Y>0){
			if(E6){
				float newPos = Mathf.Lerp(E6.transform.position.x,E6.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E6Pos = E6.transform.position;
				
				E6Pos.x = newPos;
				E6.transform.position = E6Pos;
				
				float newPos1 = Mathf.Lerp(E6.transform.position.y,E6.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E6Pos1 = E6.transform.position;
				
				E6Pos1.y = newPos1;
				E6.transform.position = E6Pos1;
			}
			E6_X = E6_X -1;
			E6_Y = E6_Y+1;
		}
		else if(Old_X - E6_X >0 && Old_Y - E6_Y<0){
			if(E6){
				float newPos = Mathf.Lerp(E6.transform.position.x,E6.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E6Pos = E6.transform.position;
				
				E6Pos.x = newPos;
				E6.transform.position = E6Pos;
				
				float newPos1 = Mathf.Lerp(E6.transform.position.y,E6.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E6Pos1 = E6.transform.position;
				
				E6Pos1.y = newPos1;
				E6.transform.position = E6Pos1;
			}
			E6_X = E6_X+1;
			E6_Y = E6_Y-1;
		}
		else if(Old_X - E6_X >0 && Old_Y - E6_Y >0){
			if(E6){
				float newPos = Mathf.Lerp(E6.transform.position.x,E6.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E6Pos = E6.transform.position;
				
				E6Pos.x = newPos;
				E6.transform.position = E6Pos;
				
				float newPos1 = Mathf.Lerp(E6.transform.position.y,E6.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E6Pos1 = E6.transform.position;
				
				E6Pos1.y = newPos1;
				E6.transform.position = E6Pos1;
			}
			E6_X = E6_X+1;
			E6_Y = E6_Y+1;
		}
		
		// This is E7's chain. Example: E7 at (1,1) with target (0,3) has dX = -1 and dY = 2, so
		// the grid-X-down, grid-Y-up diagonal runs and E7 ends at (0,2). After that dX is 0, and
		// the first branch finishes at (0,3).
		if(Old_X - E7_X == 0 && Old_Y - E7_Y>0){
			if(E7){
				float newPos = Mathf.Lerp(E7.transform.position.x,E7.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E7Pos = E7.transform.position;
				
				E7Pos.x = newPos;
				E7.transform.position = E7Pos;
			}
			
			E7_Y = E7_Y +1;
		}
		else if(Old_X - E7_X == 0 && Old_Y - E7_Y<0){
			if(E7){
				float newPos = Mathf.Lerp(E7.transform.position.x,E7.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E7Pos = E7.transform.position;
				
				E7Pos.x = newPos;
				E7.transform.position = E7Pos;
			}
			
			E7_Y = E7_Y-1;
		}
		else if(Old_X - E7_X >0 && Old_Y - E7_Y==0){
			if(E7){
				float newPos = Mathf.Lerp(E7.transform.position.y,E7.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E7Pos = E7.transform.position;
				
				E7Pos.y = newPos;
				E7.transform.position = E7Pos;
			}
			E7_X = E7_X+1;
		}
		else if(Old_X -E7_X <0 && Old_Y - E7_Y==0){
			if(E7){
				float newPos = Mathf.Lerp(E7.transform.position.y,E7.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E7Pos = E7.transform.position;
				
				E7Pos.y = newPos;
				E7.transform.position = E7Pos;
			}
			E7_X = E7_X-1;
		}
		else if(Old_X -E7_X <0 && Old_Y - E7_Y<0){
			if(E7){
				float newPos = Mathf.Lerp(E7.transform.position.x,E7.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E7Pos = E7.transform.position;
				
				E7Pos.x = newPos;
				E7.transform.position = E7Pos;
				
				float newPos1 = Mathf.Lerp(E7.transform.position.y,E7.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E7Pos1 = E7.transform.position;
				
				E7Pos1.y = newPos1;
				E7.transform.position = E7Pos1;
			}
			E7_X = E7_X -1;
			E7_Y = E7_Y-1;
		}
		else if(Old_X - E7_X <0 && Old_Y - E7_Y>0){
			if(E7){
				float newPos = Mathf.Lerp(E7.transform.position.x,E7.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E7Pos = E7.transform.position;
				
				E7Pos.x = newPos;
				E7.transform.position = E7Pos;
				
				float newPos1 = Mathf.Lerp(E7.transform.position.y,E7.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E7Pos1 = E7.transform.position;
				
				E7Pos1.y = newPos1;
				E7.transform.position = E7Pos1;
			}
			// The counters move together, so dX and dY each shrink by one in magnitude on this
			// call.
			E7_X = E7_X -1;
			E7_Y = E7_Y+1;
		}
		else if(Old_X - E7_X >0 && Old_Y - E7_Y<0){
			if(E7){
				float newPos = Mathf.Lerp(E7.transform.position.x,E7.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E7Pos = E7.transform.position;
				
				E7Pos.x = newPos;
				E7.transform.position = E7Pos;
				
				float newPos1 = Mathf.Lerp(E7.transform.position.y,E7.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E7Pos1 = E7.transform.position;
				
				E7Pos1.y = newPos1;
				E7.transform.position = E7Pos1;
			}
			E7_X = E7_X+1;
			E7_Y = E7_Y-1;
		}
		else if(Old_X - E7_X >0 && Old_Y - E7_Y >0){
			if(E7){
				float newPos = Mathf.Lerp(E7.transform.position.x,E7.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E7Pos = E7.transform.position;
				
				E7Pos.x = newPos;
				E7.transform.position = E7Pos;
				
				float newPos1 = Mathf.Lerp(E7.transform.position.y,E7.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E7Pos1 = E7.transform.position;
				
				E7Pos1.y = newPos1;
				E7.transform.position = E7Pos1;
			}
			E7_X = E7_X+1;
			E7_Y = E7_Y+1;
		}
		
		// This is E8's chain. Its branches pair the same world offsets with the same counter
		// changes as every other enemy's, so changing the grid-to-world mapping means changing all
		// sixteen blocks alike.
		if(Old_X - E8_X == 0 && Old_Y - E8_Y>0){
			if(E8){
				float newPos = Mathf.Lerp(E8.transform.position.x,E8.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E8Pos = E8.transform.position;
				
				E8Pos.x = newPos;
				E8.transform.position = E8Pos;
			}
			
			E8_Y = E8_Y +1;
		}
		else if(Old_X - E8_X == 0 && Old_Y - E8_Y<0){
			if(E8){
				float newPos = Mathf.Lerp(E8.transform.position.x,E8.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E8Pos = E8.transform.position;
				
				E8Pos.x = newPos;
				E8.transform.position = E8Pos;
			}
			
			E8_Y = E8_Y-1;
		}
		else if(Old_X - E8_X >0 && Old_Y - E8_Y==0){
			if(E8){
				float newPos = Mathf.Lerp(E8.transform.position.y,E8.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E8Pos = E8.transform.position;
				
				E8Pos.y = newPos;
				E8.transform.position = E8Pos;
			}
			E8_X = E8_X+1;
		}
		else if(Old_X -E8_X <0 && Old_Y - E8_Y==0){
			if(E8){
				float newPos = Mathf.Lerp(E8.transform.position.y,E8.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E8Pos = E8.transform.position;
				
				E8Pos.y = newPos;
				E8.transform.position = E8Pos;
			}
			E8_X = E8_X-1;
		}
		else if(Old_X -E8_X <0 && Old_Y - E8_Y<0){
			if(E8){
				float newPos = Mathf.Lerp(E8.transform.position.x,E8.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E8Pos = E8.transform.position;
				
				E8Pos.x = newPos;
				E8.transform.position = E8Pos;
				
				float newPos1 = Mathf.Lerp(E8.transform.position.y,E8.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E8Pos1 = E8.transform.position;
				
				E8Pos1.y = newPos1;
				E8.transform.position = E8Pos1;
			}
			E8_X = E8_X -1;
			E8_Y = E8_Y-1;
		}
		else if(Old_X - E8_X <0 && Old_Y - E8_Y>0){
			if(E8){
				float newPos = Mathf.Lerp(E8.transform.position.x,E8.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E8Pos = E8.transform.position;
				
				E8Pos.x = newPos;
				E8.transform.position = E8Pos;
				
				float newPos1 = Mathf.Lerp(E8.transform.position.y,E8.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E8Pos1 = E8.transform.position;
				
				E8Pos1.y = newPos1;
				E8.transform.position = E8Pos1;
			}
			E8_X = E8_X -1;
			E8_Y = E8_Y+1;
		}
		else if(Old_X - E8_X >0 && Old_Y - E8_Y<0){
			if(E8){
				float newPos = Mathf.Lerp(E8.transform.position.x,E8.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E8Pos = E8.transform.position;
				
				E8Pos.x = newPos;
				E8.transform.position = E8Pos;
				
				float newPos1 = Mathf.Lerp(E8.transform.position.y,E8.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E8Pos1 = E8.transform.position;
				
				E8Pos1.y = newPos1;
				E8.transform.position = E8Pos1;
			}
			E8_X = E8_X+1;
			E8_Y = E8_Y-1;
		}
		else if(Old_X - E8_X >0 && Old_Y - E8_Y >0){
			if(E8){
				float newPos = Mathf.Lerp(E8.transform.position.x,E8.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E8Pos = E8.transform.position;
				
				E8Pos.x = newPos;
				E8.transform.position = E8Pos;
				
				float newPos1 = Mathf.Lerp(E8.transform.position.y,E8.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E8Pos1 = E8.transform.position;
				
				E8Pos1.y = newPos1;
				E8.transform.position = E8Pos1;
			}
			E8_X = E8_X+1;
			E8_Y = E8_Y+1;
		}
		
		// This is E9's chain. Example: E9 at (-2,0) with target (0,0) has dX = 2 and dY = 0, so
		// the straight grid-X branch runs on two calls, lowering world y by 3.0 in total.
		if(Old_X - E9_X == 0 && Old_Y - E9_Y>0){
			if(E9){
				float newPos = Mathf.Lerp(E9.transform.position.x,E9.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E9Pos = E9.transform.position;
				
				E9Pos.x = newPos;
				E9.transform.position = E9Pos;
			}
			
			E9_Y = E9_Y +1;
		}
		else if(Old_X - E9_X == 0 && Old_Y - E9_Y<0){
			if(E9){
				float newPos = Mathf.Lerp(E9.transform.position.x,E9.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E9Pos = E9.transform.position;
				
				E9Pos.x = newPos;
				E9.transform.position = E9Pos;
			}
			
			E9_Y = E9_Y-1;
		}
		else if(Old_X - E9_X >0 && Old_Y - E9_Y==0){
			if(E9){
				float newPos = Mathf.Lerp(E9.transform.position.y,E9.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E9Pos = E9.transform.position;
				
				E9Pos.y = newPos;
				E9.transform.position = E9Pos;
			}
			E9_X = E9_X+1;
		}
		else if(Old_X -E9_X <0 && Old_Y - E9_Y==0){
			if(E9){
				float newPos = Mathf.Lerp(E9.transform.position.y,E9.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E9Pos = E9.transform.position;
				
				E9Pos.y = newPos;
				E9.transform.position = E9Pos;
			}
			E9_X = E9_X-1;
		}
		else if(Old_X -E9_X <0 && Old_Y - E9_Y<0){
			if(E9){
				float newPos = Mathf.Lerp(E9.transform.position.x,E9.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E9Pos = E9.transform.position;
				
				E9Pos.x = newPos;
				E9.transform.position = E9Pos;
				
				float newPos1 = Mathf.Lerp(E9.transform.position.y,E9.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E9Pos1 = E9.transform.position;
				
				E9Pos1.y = newPos1;
				E9.transform.position = E9Pos1;
			}
			E9_X = E9_X -1;
			E9_Y = E9_Y-1;
		}
		else if(Old_X - E9_X <0 && Old_Y - E9_Y>0){
			if(E9){
				float newPos = Mathf.Lerp(E9.transform.position.x,E9.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E9Pos = E9.transform.position;
				
				E9Pos.x = newPos;
				E9.transform.position = E9Pos;
				
				float newPos1 = Mathf.Lerp(E9.transform.position.y,E9.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E9Pos1 = E9.transform.position;
				
				E9Pos1.y = newPos1;
				E9.transform.position = E9Pos1;
			}
			E9_X = E9_X -1;
			E9_Y = E9_Y+1;
		}
		else if(Old_X - E9_X >0 && Old_Y - E9_Y<0){
			if(E9){
				float newPos = Mathf.Lerp(E9.transform.position.x,E9.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E9Pos = E9.transform.position;
				
				E9Pos.x = newPos;
				E9.transform.position = E9Pos;
				
				float newPos1 = Mathf.Lerp(E9.transform.position.y,E9.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E9Pos1 = E9.transform.position;
				
				E9Pos1.y = newPos1;
				E9.transform.position = E9Pos1;
			}
			E9_X = E9_X+1;
			E9_Y = E9_Y-1;
		}
		else if(Old_X - E9_X >0 && Old_Y - E9_Y >0){
			if(E9){
				float newPos = Mathf.Lerp(E9.transform.position.x,E9.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E9Pos = E9.transform.position;
				
				E9Pos.x = newPos;
				E9.transform.position = E9Pos;
				
				float newPos1 = Mathf.Lerp(E9.transform.position.y,E9.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E9Pos1 = E9.transform.position;
				
				E9Pos1.y = newPos1;
				E9.transform.position = E9Pos1;
			}
			E9_X = E9_X+1;
			E9_Y = E9_Y+1;
		}
		
		// This is E10's chain. Example: E10 at (4,2) with target (1,5) has dX = -3 and dY = 3, so
		// it moves (3,3), (2,4), (1,5) over three diagonal calls, raising world x and y by 4.5
		// each.
		if(Old_X - E10_X == 0 && Old_Y - E10_Y>0){
			if(E10){
				float newPos = Mathf.Lerp(E10.transform.position.x,E10.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E10Pos = E10.transform.position;
				
				E10Pos.x = newPos;
				E10.transform.position = E10Pos;
			}
			
			E10_Y = E10_Y +1;
		}
		else if(Old_X - E10_X == 0 && Old_Y - E10_Y<0){
			if(E10){
				float newPos = Mathf.Lerp(E10.transform.position.x,E10.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E10Pos = E10.transform.position;
				
				E10Pos.x = newPos;
				E10.transform.position = E10Pos;
			}
			
			E10_Y = E10_Y-1;
		}
		else if(Old_X - E10_X >0 && Old_Y - E10_Y==0){
			if(E10){
				float newPos = Mathf.Lerp(E10.transform.position.y,E10.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E10Pos = E10.transform.position;
				
				E10Pos.y = newPos;
				E10.transform.position = E10Pos;
			}
			E10_X = E10_X+1;
		}
		else if(Old_X -E10_X <0 && Old_Y - E10_Y==0){
			if(E10){
				float newPos = Mathf.Lerp(E10.transform.position.y,E10.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E10Pos = E10.transform.position;
				
				E10Pos.y = newPos;
				E10.transform.position = E10Pos;
			}
			E10_X = E10_X-1;
		}
		else if(Old_X -E10_X <0 && Old_Y - E10_Y<0){
			if(E10){
				float newPos = Mathf.Lerp(E10.transform.position.x,E10.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E10Pos = E10.transform.position;
				
				E10Pos.x = newPos;
				E10.transform.position = E10Pos;
				
				float newPos1 = Mathf.Lerp(E10.transform.position.y,E10.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E10Pos1 = E10.transform.position;
				
				E10Pos1.y = newPos1;
				E10.transform.position = E10Pos1;
			}
			E10_X = E10_X -1;
			E10_Y = E10_Y-1;
		}
		else if(Old_X - E10_X <0 && Old_Y - E10_Y>0){
			if(E10){
				float newPos = Mathf.Lerp(E10.transform.position.x,E10.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E10Pos = E10.transform.position;
				
				E10Pos.x = newPos;
				E10.transform.position = E10Pos;
				
				float newPos1 = Mathf.Lerp(E10.transform.position.y,E10.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E10Pos1 = E10.transform.position;
				
				E10Pos1.y = newPos1;
				E10.transform.position = E10Pos1;
			}
			E10_X = E10_X -1;
			E10_Y = E10_Y+1;
		}
		else if(Old_X - E10_X >0 && Old_Y - E10_Y<0){
			if(E10){
				float newPos = Mathf.Lerp(E10.transform.position.x,E10.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E10Pos = E10.transform.position;
				
				E10Pos.x = newPos;
				E10.transform.position = E10Pos;
				
				float newPos1 = Mathf.Lerp(E10.transform.position.y,E10.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E10Pos1 = E10.transform.position;
				
				E10Pos1.y = newPos1;
				E10.transform.position = E10Pos1;
			}
			E10_X = E10_X+1;
			E10_Y = E10_Y-1;
		}
		else if(Old_X - E10_X >0 && Old_Y - E10_Y >0){
			if(E10){
				float newPos = Mathf.Lerp(E10.transform.position.x,E10.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E10Pos = E10.transform.position;
				
				E10Pos.x = newPos;
				E10.transform.position = E10Pos;
				
				float newPos1 = Mathf.Lerp(E10.transform.position.y,E10.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E10Pos1 = E10.transform.position;
				
				E10Pos1.y = newPos1;
				E10.transform.position = E10Pos1;
			}
			E10_X = E10_X+1;
			E10_Y = E10_Y+1;
		}
		
		// This is E11's chain; at most one of its eight branches runs per call.
		if(Old_X - E11_X == 0 && Old_Y - E11_Y>0){
			if(E11){
				float newPos = Mathf.Lerp(E11.transform.position.x,E11.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E11Pos = E11.transform.position;
				
				E11Pos.x = newPos;
				E11.transform.position = E11Pos;
			}
			
			E11_Y = E11_Y +1;
		}
		else if(Old_X - E11_X == 0 && Old_Y - E11_Y<0){
			if(E11){
				float newPos = Mathf.Lerp(E11.transform.position.x,E11.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E11Pos = E11.transform.position;
				
				E11Pos.x = newPos;
				E11.transform.position = E11Pos;
			}
			
			E11_Y = E11_Y-1;
		}
		else if(Old_X - E11_X >0 && Old_Y - E11_Y==0){
			if(E11){
				float newPos = Mathf.Lerp(E11.transform.position.y,E11.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E11Pos = E11.transform.position;
				
				E11Pos.y = newPos;
				E11.transform.position = E11Pos;
			}
			E11_X = E11_X+1;
		}
		else if(Old_X -E11_X <0 && Old_Y - E11_Y==0){
			if(E11){
				float newPos = Mathf.Lerp(E11.transform.position.y,E11.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E11Pos = E11.transform.position;
				
				E11Pos.y = newPos;
				E11.transform.position = E11Pos;
			}
			E11_X = E11_X-1;
		}
		else if(Old_X -E11_X <0 && Old_Y - E11_Y<0){
			if(E11){
				float newPos = Mathf.Lerp(E11.transform.position.x,E11.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E11Pos = E11.transform.position;
				
				E11Pos.x = newPos;
				E11.transform.position = E11Pos;
				
				float newPos1 = Mathf.Lerp(E11.transform.position.y,E11.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E11Pos1 = E11.transform.position;
				
				E11Pos1.y = newPos1;
				E11.transform.position = E11Pos1;
			}
			E11_X = E11_X -1;
			E11_Y = E11_Y-1;
		}
		else if(Old_X - E11_X <0 && Old_Y - E11_Y>0){
			if(E11){
				float newPos = Mathf.Lerp(E11.transform.position.x,E11.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E11Pos = E11.transform.position;
				
				E11Pos.x = newPos;
				E11.transform.position = E11Pos;
				
				float newPos1 = Mathf.Lerp(E11.transform.position.y,E11.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E11Pos1 = E11.transform.position;
				
				E11Pos1.y = newPos1;
				E11.transform.position = E11Pos1;
			}
			E11_X = E11_X -1;
			E11_Y = E11_Y+1;
		}
		else if(Old_X - E11_X >0 && Old_Y - E11_Y<0){
			if(E11){
				float newPos = Mathf.Lerp(E11.transform.position.x,E11.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E11Pos = E11.transform.position;
				
				E11Pos.x = newPos;
				E11.transform.position = E11Pos;
				
				float newPos1 = Mathf.Lerp(E11.transform.position.y,E11.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E11Pos1 = E11.transform.position;
				
				E11Pos1.y = newPos1;
				E11.transform.position = E11Pos1;
			}
			E11_X = E11_X+1;
			E11_Y = E11_Y-1;
		}
		else if(Old_X - E11_X >0 && Old_Y - E11_Y >0){
			if(E11){
				float newPos = Mathf.Lerp(E11.transform.position.x,E11.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E11Pos = E11.transform.position;
				
				E11Pos.x = newPos;
				E11.transform.position = E11Pos;
				
				float newPos1 = Mathf.Lerp(E11.transform.position.y,E11.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E11Pos1 = E11.transform.position;
				
				E11Pos1.y = newPos1;
				E11.transform.position = E11Pos1;
			}
			E11_X = E11_X+1;
			E11_Y = E11_Y+1;
		}
		
		// This is E12's chain, which tests against the same unchanged Old_X and Old_Y as the
		// blocks above.
		if(Old_X - E12_X == 0 && Old_Y - E12_Y>0){
			if(E12){
				float newPos = Mathf.Lerp(E12.transform.position.x,E12.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E12Pos = E12.transform.position;
				
				E12Pos.x = newPos;
				E12.transform.position = E12Pos;
			}
			
			E12_Y = E12_Y +1;
		}
		else if(Old_X - E12_X == 0 && Old_Y - E12_Y<0){
			if(E12){
				float newPos = Mathf.Lerp(E12.transform.position.x,E12.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E12Pos = E12.transform.position;
				
				E12Pos.x = newPos;
				E12.transform.position = E12Pos;
			}
			
			E12_Y = E12_Y-1;
		}
		else if(Old_X - E12_X >0 && Old_Y - E12_Y==0){
			if(E12){
				float newPos = Mathf.Lerp(E12.transform.position.y,E12.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E12Pos = E12.transform.position;
				
				E12Pos.y = newPos;
				E12.transform.position = E12Pos;
			}
			E12_X = E12_X+1;
		}
		else if(Old_X -E12_X <0 && Old_Y - E12_Y==0){
			if(E12){
				float newPos = Mathf.Lerp(E12.transform.position.y,E12.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E12Pos = E12.transform.position;
				
				E12Pos.y = newPos;
				E12.transform.position = E12Pos;
			}
			E12_X = E12_X-1;
		}
		else if(Old_X -E12_X <0 && Old_Y - E12_Y<0){
			if(E12){
				float newPos = Mathf.Lerp(E12.transform.position.x,E12.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E12Pos = E12.transform.position;
				
				E12Pos.x = newPos;
				E12.transform.position = E12Pos;
				
				float newPos1 = Mathf.Lerp(E12.transform.position.y,E12.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E12Pos1 = E12.transform.position;
				
				E12Pos1.y = newPos1;
				E12.transform.position = E12Pos1;
			}
			E12_X = E12_X -1;
			E12_Y = E12_Y-1;
		}
		else if(Old_X - E12_X <0 && Old_Y - E12_Y>0){
			if(E12){
				float newPos = Mathf.Lerp(E12.transform.position.x,E12.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E12Pos = E12.transform.position;
				
				E12Pos.x = newPos;
				E12.transform.position = E12Pos;
				
				float newPos1 = Mathf.Lerp(E12.transform.position.y,E12.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E12Pos1 = E12.transform.position;
				
				E12Pos1.y = newPos1;
				E12.transform.position = E12Pos1;
			}
			E12_X = E12_X -1;
			E12_Y = E12_Y+1;
		}
		else if(Old_X - E12_X >0 && Old_Y - E12_Y<0){
			if(E12){
				float newPos = Mathf.Lerp(E12.transform.position.x,E12.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E12Pos = E12.transform.position;
				
				E12Pos.x = newPos;
				E12.transform.position = E12Pos;
				
				float newPos1 = Mathf.Lerp(E12.transform.position.y,E12.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E12Pos1 = E12.transform.position;
				
				E12Pos1.y = newPos1;
				E12.transform.position = E12Pos1;
			}
			E12_X = E12_X+1;
			E12_Y = E12_Y-1;
		}
		else if(Old_X - E12_X >0 && Old_Y - E12_Y >0){
			if(E12){
				float newPos = Mathf.Lerp(E12.transform.position.x,E12.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E12Pos = E12.transform.position;
				
				E12Pos.x = newPos;
				E12.transform.position = E12Pos;
				
				float newPos1 = Mathf.Lerp(E12.transform.position.y,E12.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E12Pos1 = E12.transform.position;
				
				E12Pos1.y = newPos1;
				E12.transform.position = E12Pos1;
			}
			E12_X = E12_X+1;
			E12_Y = E12_Y+1;
		}
		
		// This is E13's chain. Example: E13 at (3,8) with target (3,6) has dX = 0 and dY = -2, so
		// the second branch runs on two calls, lowering world x by 3.0.
		if(Old_X - E13_X == 0 && Old_Y - E13_Y>0){
			if(E13){
				float newPos = Mathf.Lerp(E13.transform.position.x,E13.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E13Pos = E13.transform.position;
				
				E13Pos.x = newPos;
				E13.transform.position = E13Pos;
			}
			
			E13_Y = E13_Y +1;
		}
		else if(Old_X - E13_X == 0 && Old_Y - E13_Y<0){
			if(E13){
				float newPos = Mathf.Lerp(E13.transform.position.x,E13.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E13Pos = E13.transform.position;
				
				E13Pos.x = newPos;
				E13.transform.position = E13Pos;
			}
			
			E13_Y = E13_Y-1;
		}
		else if(Old_X - E13_X >0 && Old_Y - E13_Y==0){
			if(E13){
				float newPos = Mathf.Lerp(E13.transform.position.y,E13.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E13Pos = E13.transform.position;
				
				E13Pos.y = newPos;
				E13.transform.position = E13Pos;
			}
			E13_X = E13_X+1;
		}
		else if(Old_X -E13_X <0 && Old_Y - E13_Y==0){
			if(E13){
				float newPos = Mathf.Lerp(E13.transform.position.y,E13.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E13Pos = E13.transform.position;
				
				E13Pos.y = newPos;
				E13.transform.position = E13Pos;
			}
			E13_X = E13_X-1;
		}
		else if(Old_X -E13_X <0 && Old_Y - E13_Y<0){
			if(E13){
				float newPos = Mathf.Lerp(E13.transform.position.x,E13.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E13Pos = E13.transform.position;
				
				E13Pos.x = newPos;
				E13.transform.position = E13Pos;
				
				float newPos1 = Mathf.Lerp(E13.transform.position.y,E13.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E13Pos1 = E13.transform.position;
				
				E13Pos1.y = newPos1;
				E13.transform.position = E13Pos1;
			}
			E13_X = E13_X -1;
			E13_Y = E13_Y-1;
		}
		else if(Old_X - E13_X <0 && Old_Y - E13_Y>0){
			if(E13){
				float newPos = Mathf.Lerp(E13.transform.position.x,E13.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E13Pos = E13.transform.position;
				
				E13Pos.x = newPos;
				E13.transform.position = E13Pos;
				
				float newPos1 = Mathf.Lerp(E13.transform.position.y,E13.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E13Pos1 = E13.transform.position;
				
				E13Pos1.y = newPos1;
				E13.transform.position = E13Pos1;
			}
			E13_X = E13_X -1;
			E13_Y = E13_Y+1;
		}
		else if(Old_X - E13_X >0 && Old_Y - E13_Y<0){
			if(E13){
				float newPos = Mathf.Lerp(E13.transform.position.x,E13.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E13Pos = E13.transform.position;
				
				E13Pos.x = newPos;
				E13.transform.position = E13Pos;
				
				float newPos1 = Mathf.Lerp(E13.transform.position.y,E13.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E13Pos1 = E13.transform.position;
				
				E13Pos1.y = newPos1;
				E13.transform.position = E13Pos1;
			}
			E13_X = E13_X+1;
			E13_Y = E13_Y-1;
		}
		else if(Old_X - E13_X >0 && Old_Y - E13_Y >0){
			if(E13){
				float newPos = Mathf.Lerp(E13.transform.position.x,E13.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E13Pos = E13.transform.position;
				
				E13Pos.x = newPos;
				E13.transform.position = E13Pos;
				
				float newPos1 = Mathf.Lerp(E13.transform.position.y,E13.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E13Pos1 = E13.transform.position;
				
				E13Pos1.y = newPos1;
				E13.transform.position = E13Pos1;
			}
			E13_X = E13_X+1;
			E13_Y = E13_Y+1;
		}
		
		// This is E14's chain, with the same grid-to-world mapping: grid Y maps to world +x and
		// grid X maps to world -y.
		if(Old_X - E14_X == 0 && Old_Y - E14_Y>0){
			if(E14){
				float newPos = Mathf.Lerp(E14.transform.position.x,E14.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E14Pos = E14.transform.position;
				
				E14Pos.x = newPos;
				E14.transform.position = E14Pos;
			}
			
			E14_Y = E14_Y +1;
		}
		else if(Old_X - E14_X == 0 && Old_Y - E14_Y<0){
			if(E14){
				float newPos = Mathf.Lerp(E14.transform.position.x,E14.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E14Pos = E14.transform.position;
				
				E14Pos.x = newPos;
				E14.transform.position = E14Pos;
			}
			
			E14_Y = E14_Y-1;
		}
		else if(Old_X - E14_X >0 && Old_Y - E14_Y==0){
			if(E14){
				float newPos = Mathf.Lerp(E14.transform.position.y,E14.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E14Pos = E14.transform.position;
				
				E14Pos.y = newPos;
				E14.transform.position = E14Pos;
			}
			E14_X = E14_X+1;
		}
		else if(Old_X -E14_X <0 && Old_Y - E14_Y==0){
			if(E14){
				float newPos = Mathf.Lerp(E14.transform.position.y,E14.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E14Pos = E14.transform.position;
				
				E14Pos.y = newPos;
				E14.transform.position = E14Pos;
			}
			E14_X = E14_X-1;
		}
		else if(Old_X -E14_X <0 && Old_Y - E14_Y<0){
			if(E14){
				float newPos = Mathf.Lerp(E14.transform.position.x,E14.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E14Pos = E14.transform.position;
				
				E14Pos.x = newPos;
				E14.transform.position = E14Pos;
				
				float newPos1 = Mathf.Lerp(E14.transform.position.y,E14.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E14Pos1 = E14.transform.position;
				
				E14Pos1.y = newPos1;
				E14.transform.position = E14Pos1;
			}
			E14_X = E14_X -1;
			E14_Y = E14_Y-1;
		}
		else if(Old_X - E14_X <0 && Old_Y - E14_Y>0){
			if(E14){
				float newPos = Mathf.Lerp(E14.transform.position.x,E14.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E14Pos = E14.transform.position;
				
				E14Pos.x = newPos;
				E14.transform.position = E14Pos;
				
				float newPos1 = Mathf.Lerp(E14.transform.position.y,E14.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E14Pos1 = E14.transform.position;
				
				E14Pos1.y = newPos1;
				E14.transform.position = E14Pos1;
			}
			E14_X = E14_X -1;
			E14_Y = E14_Y+1;
		}
		else if(Old_X - E14_X >0 && Old_Y - E14_Y<0){
			if(E14){
				float newPos = Mathf.Lerp(E14.transform.position.x,E14.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E14Pos = E14.transform.position;
				
				E14Pos.x = newPos;
				E14.transform.position = E14Pos;
				
				float newPos1 = Mathf.Lerp(E14.transform.position.y,E14.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E14Pos1 = E14.transform.position;
				
				E14Pos1.y = newPos1;
				E14.transform.position = E14Pos1;
			}
			E14_X = E14_X+1;
			E14_Y = E14_Y-1;
		}
		else if(Old_X - E14_X >0 && Old_Y - E14_Y >0){
			if(E14){
				float newPos = Mathf.Lerp(E14.transform.position.x,E14.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E14Pos = E14.transform.position;
				
				E14Pos.x = newPos;
				E14.transform.position = E14Pos;
				
				float newPos1 = Mathf.Lerp(E14.transform.position.y,E14.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E14Pos1 = E14.transform.position;
				
				E14Pos1.y = newPos1;
				E14.transform.position = E14Pos1;
			}
			E14_X = E14_X+1;
			E14_Y = E14_Y+1;
		}
		
		// This is E15's chain; an E15 already on the target cell skips every branch.
		if(Old_X - E15_X == 0 && Old_Y - E15_Y>0){
			if(E15){
				float newPos = Mathf.Lerp(E15.transform.position.x,E15.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E15Pos = E15.transform.position;
				
				E15Pos.x = newPos;
				E15.transform.position = E15Pos;
			}
			
			E15_Y = E15_Y +1;
		}
		else if(Old_X - E15_X == 0 && Old_Y - E15_Y<0){
			if(E15){
				float newPos = Mathf.Lerp(E15.transform.position.x,E15.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E15Pos = E15.transform.position;
				
				E15Pos.x = newPos;
				E15.transform.position = E15Pos;
			}
			
			E15_Y = E15_Y-1;
		}
		else if(Old_X - E15_X >0 && Old_Y - E15_Y==0){
			if(E15){
				float newPos = Mathf.Lerp(E15.transform.position.y,E15.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E15Pos = E15.transform.position;
				
				E15Pos.y = newPos;
				E15.transform.position = E15Pos;
			}
			E15_X = E15_X+1;
		}
		else if(Old_X -E15_X <0 && Old_Y - E15_Y==0){
			if(E15){
				float newPos = Mathf.Lerp(E15.transform.position.y,E15.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E15Pos = E15.transform.position;
				
				E15Pos.y = newPos;
				E15.transform.position = E15Pos;
			}
			E15_X = E15_X-1;
		}
		else if(Old_X -E15_X <0 && Old_Y - E15_Y<0){
			if(E15){
				float newPos = Mathf.Lerp(E15.transform.position.x,E15.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E15Pos = E15.transform.position;
				
				E15Pos.x = newPos;
				E15.transform.position = E15Pos;
				
				float newPos1 = Mathf.Lerp(E15.transform.position.y,E15.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E15Pos1 = E15.transform.position;
				
				E15Pos1.y = newPos1;
				E15.transform.position = E15Pos1;
			}
			E15_X = E15_X -1;
			E15_Y = E15_Y-1;
		}
		else if(Old_X - E15_X <0 && Old_Y - E15_Y>0){
			if(E15){
				float newPos = Mathf.Lerp(E15.transform.position.x,E15.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E15Pos = E15.transform.position;
				
				E15Pos.x = newPos;
				E15.transform.position = E15Pos;
				
				float newPos1 = Mathf.Lerp(E15.transform.position.y,E15.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E15Pos1 = E15.transform.position;
				
				E15Pos1.y = newPos1;
				E15.transform.position = E15Pos1;
			}
			E15_X = E15_X -1;
			E15_Y = E15_Y+1;
		}
		else if(Old_X - E15_X >0 && Old_Y - E15_Y<0){
			if(E15){
				float newPos = Mathf.Lerp(E15.transform.position.x,E15.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E15Pos = E15.transform.position;
				
				E15Pos.x = newPos;
				E15.transform.position = E15Pos;
				
				float newPos1 = Mathf.Lerp(E15.transform.position.y,E15.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E15Pos1 = E15.transform.position;
				
				E15Pos1.y = newPos1;
				E15.transform.position = E15Pos1;
			}
			E15_X = E15_X+1;
			E15_Y = E15_Y-1;
		}
		else if(Old_X - E15_X >0 && Old_Y - E15_Y >0){
			if(E15){
				float newPos = Mathf.Lerp(E15.transform.position.x,E15.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E15Pos = E15.transform.position;
				
				E15Pos.x = newPos;
				E15.transform.position = E15Pos;
				
				float newPos1 = Mathf.Lerp(E15.transform.position.y,E15.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E15Pos1 = E15.transform.position;
				
				E15Pos1.y = newPos1;
				E15.transform.position = E15Pos1;
			}
			E15_X = E15_X+1;
			E15_Y = E15_Y+1;
		}
		
		// This is the last enemy's chain; once it ends, each of the sixteen grid pairs has been
		// stepped or left in place.
		if(Old_X - E16_X == 0 && Old_Y - E16_Y>0){
			if(E16){
				float newPos = Mathf.Lerp(E16.transform.position.x,E16.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E16Pos = E16.transform.position;
				
				E16Pos.x = newPos;
				E16.transform.position = E16Pos;
			}
			
			E16_Y = E16_Y +1;
		}
		else if(Old_X - E16_X == 0 && Old_Y - E16_Y<0){
			if(E16){
				float newPos = Mathf.Lerp(E16.transform.position.x,E16.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E16Pos = E16.transform.position;
				
				E16Pos.x = newPos;
				E16.transform.position = E16Pos;
			}
			
			E16_Y = E16_Y-1;
		}
		else if(Old_X - E16_X >0 && Old_Y - E16_Y==0){
			if(E16){
				float newPos = Mathf.Lerp(E16.transform.position.y,E16.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E16Pos = E16.transform.position;
				
				E16Pos.y = newPos;
				E16.transform.position = E16Pos;
			}
			E16_X = E16_X+1;
		}
		else if(Old_X -E16_X <0 && Old_Y - E16_Y==0){
			if(E16){
				float newPos = Mathf.Lerp(E16.transform.position.y,E16.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E16Pos = E16.transform.position;
				
				E16Pos.y = newPos;
				E16.transform.position = E16Pos;
			}
			E16_X = E16_X-1;
		}
		else if(Old_X -E16_X <0 && Old_Y - E16_Y<0){
			if(E16){
				float newPos = Mathf.Lerp(E16.transform.position.x,E16.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E16Pos = E16.transform.position;
				
				E16Pos.x = newPos;
				E16.transform.position = E16Pos;
				
				float newPos1 = Mathf.Lerp(E16.transform.position.y,E16.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E16Pos1 = E16.transform.position;
				
				E16Pos1.y = newPos1;
				E16.transform.position = E16Pos1;
			}
			E16_X = E16_X -1;
			E16_Y = E16_Y-1;
		}
		else if(Old_X - E16_X <0 && Old_Y - E16_Y>0){
			if(E16){
				float newPos = Mathf.Lerp(E16.transform.position.x,E16.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E16Pos = E16.transform.position;
				
				E16Pos.x = newPos;
				E16.transform.position = E16Pos;
				
				float newPos1 = Mathf.Lerp(E16.transform.position.y,E16.transform.position.y+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E16Pos1 = E16.transform.position;
				
				E16Pos1.y = newPos1;
				E16.transform.position = E16Pos1;
			}
			E16_X = E16_X -1;
			E16_Y = E16_Y+1;
		}
		else if(Old_X - E16_X >0 && Old_Y - E16_Y<0){
			if(E16){
				float newPos = Mathf.Lerp(E16.transform.position.x,E16.transform.position.x-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E16Pos = E16.transform.position;
				
				E16Pos.x = newPos;
				E16.transform.position = E16Pos;
				
				float newPos1 = Mathf.Lerp(E16.transform.position.y,E16.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E16Pos1 = E16.transform.position;
				
				E16Pos1.y = newPos1;
				E16.transform.position = E16Pos1;
			}
			E16_X = E16_X+1;
			E16_Y = E16_Y-1;
		}
		else if(Old_X - E16_X >0 && Old_Y - E16_Y >0){
			if(E16){
				float newPos = Mathf.Lerp(E16.transform.position.x,E16.transform.position.x+1.5f,4000*Time.smoothDeltaTime);
				Vector3 E16Pos = E16.transform.position;
				
				E16Pos.x = newPos;
				E16.transform.position = E16Pos;
				
				float newPos1 = Mathf.Lerp(E16.transform.position.y,E16.transform.position.y-1.5f,4000*Time.smoothDeltaTime);
				Vector3 E16Pos1 = E16.transform.position;
				
				E16Pos1.y = newPos1;
				E16.transform.position = E16Pos1;
			}
			E16_X = E16_X+1;
			E16_Y = E16_Y+1;
		}
		
		// This line runs on every call, whichever branches ran, including a call where no enemy
		// moved.
		EnableTap = true;
		// This call runs once, after all sixteen grid pairs have been updated, so any enemy grid
		// coordinates it reads are already the post-step values for every enemy.
		CheckForCollisions();
	}
}
