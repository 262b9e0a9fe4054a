/*
 * Moves an enemy one step at a time toward the nearest triangle, or away from one that is
 * invincible. go throttles calls by waitTime. moveToNearestTriangle then converts the flat
 * position to x and y, picks a target with pickTargetSquare, ranks the four directions with
 * findDirections and takes the first one isValidSquare accepts. directionList is the state these
 * steps share, and it is rewritten on each move. Entering a triangle's square kills either the
 * triangle or, if it is invincible, this enemy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ChaseEnemy : Enemy
{

		/// <summary>
		/// Four direction codes in the order they are tried; 0 decreases y, 1 increases x, 2
		/// increases y, 3 decreases x.
		/// </summary>
		private int[] directionList;
		private int enemyDirection;
		/// <summary>
		/// Milliseconds since the last move, captured by pause and replayed by resume.
		/// </summary>
		public long timeUsed;

		public ChaseEnemy ()
		{
		}

		/// <summary>
		/// Must run before go: it allocates directionList and spawns the enemy GameObject from the
		/// Resources prefab named enemy.
		/// </summary>
		public void SetupChaseEnemy (int startPos)
		{

				triangle = false;
				enemy = true;
				inPortal = false;
				currentPos = startPos;
				enemyDirection = 0;

				e = (GameObject)Instantiate (Resources.Load ("enemy"));

				directionList = new int[4];

		}

		private int getPos ()
		{
				return currentPos;
		}

		/// <summary>
		/// Needs at least one triangle in tA, because tA[0] seeds the result. It tracks the nearest
		/// triangle by straight-line distance and, separately, the nearest invincible one. If any
		/// invincible triangle exists it wins regardless of distance. Example: a normal triangle at
		/// distance 2 and an invincible one at 5 returns the invincible one's tile.
		/// </summary>
		private Tile pickTargetSquare (List<Triangle> tA, Board b, int redPosX, int redPosY)
		{
				bool foundInvincible = false;
				double distanceInvincible = 10000;
				double distanceNormal = 10000;
				Triangle t = tA [0];
				Tile normalSquare = b.getTile (t.getPos ());
				Tile invincibleSquare = b.getTile (t.getPos ());
				for (int i = 0; i < tA.Count; i++) {
						Triangle t2 = tA [i];
						int t2x = getX (t2.getPos (), b.getWidth (), b.getHeight ()) - redPosX;
						int t2y = getY (t2.getPos (), b.getHeight ()) - redPosY;
						double distance = Mathf.Sqrt (Mathf.Pow (t2x, 2) + Mathf.Pow (t2y, 2));
						if (distance < distanceNormal) {
								distanceNormal = distance;
								normalSquare = b.getTile (t2.getPos ());
						}

						if (t2.isInvincible ()) {
								foundInvincible = true;
								if (distance < distanceInvincible) {
										distanceInvincible = distance;
										invincibleSquare = b.getTile (t2.getPos ());
								}
						}
				}
				if (foundInvincible) {
						normalSquare = invincibleSquare;
				}
		
				return normalSquare;
		}

		/// <summary>
		/// The neighbouring cell in the given direction must lie inside the board, must not be a
		/// tile of type 1 and must hold no other enemy. Triangles do not block, so moving onto one
		/// is allowed.
		/// </summary>
		private bool isValidSquare (Board b, int redPosX, int redPosY, int direction)
		{
				if (direction == 0) {
						redPosY--;
				} else if (direction == 1) {
						redPosX++;
				} else if (direction == 2) {
						redPosY++;
				} else if (direction == 3) {
						redPosX--;
				}

				if (redPosX < 0 || redPosY < 0) {
						return false;
				}
				if (redPosX >= b.getWidth () || redPosY >= b.getHeight ()) {
						return false;
				}
				// Cells are stored column by column at index x*height + y, matching getX and getY.
				if (b.getTile (redPosX * b.getHeight () + redPosY).getType () == 1) {
						return false;
				}

				if (b.getTile (redPosX * b.getHeight () + redPosY).hasEnemy ()) {
						return false;
				}

				return true;
		}

		/// <summary>
		/// Applies the same offsets as isValidSquare but without bounds checks, so use it only
		/// after that check passes. Example: height 5, x 2, y 1, direction 1 gives 3*5+1 = 16.
		/// </summary>
		private int getNewPosition (int redPosX, int redPosY, int direction, int height)
		{
				if (direction == 0) {
						redPosY--;
				} else if (direction == 1) {
						redPosX++;
				} else if (direction == 2) {
						redPosY++;
				} else if (direction == 3) {
						redPosX--;
				}
				return redPosX * height + redPosY;
		}

		/// <summary>
		/// Equals currentP / height for indices inside the board, found as the first column whose
		/// end exceeds currentP. Example: height 5, position 12 stops at i 3 (12 &lt; 15), giving x
		/// 2. Positions at or past width*height give 0.
		/// </summary>
		private int getX (int currentP, int width, int height)
		{
				int result = 0;
				for (int i = 1; i < width + 1; i++) {
						if (currentP < i * height) {
								result = i - 1;
								break;
						}
				}

				return result;
		}

		/// <summary>
		/// Finds the smallest offset i that makes currentP - i a multiple of height, which is
		/// currentP % height for non-negative input. Example: height 5, position 12 gives 2.
		/// </summary>
		private int getY (int currentP, int height)
		{
				int result = 0;
				for (int i = 0; i < height; i++) {
						if ((currentP - i) % (height) == 0) {
								result = i;
								break;
						}
				}

				return result;
		}

		/// <summary>
		/// Reverses the priority order, so the move heading straight away from the target is tried
		/// first and the closing move is tried last.
		/// </summary>
		private void reverse ()
		{
				int[] tempL = new int[4];
				int count = 0;
				for (int i = 3; i >= 0; i--) {
						tempL [count] = directionList [i];
						count++;
				} 

				for (int i = 0; i <= 3; i++) {
						directionList [i] = tempL [i];
				}
		}

		/// <summary>
		/// Ranks the directions for this move. The axis with the larger gap goes first and its
		/// opposite last, while the perpendicular moves fill the middle, the one closing the other
		/// gap first. A zero perpendicular gap, or equal gaps, is settled by a coin flip. Example:
		/// tx -3, ty 1 gives 3, 2, 0, 1. When both gaps are zero no slot is written, so the
		/// previous order is kept.
		/// </summary>
		private void findDirections (int redPosX, int redPosY, Tile targetTile, Board b)
		{
				int tx = getX (targetTile.getPos (), b.getWidth (), b.getHeight ()) - redPosX;
				int ty = getY (targetTile.getPos (), b.getHeight ()) - redPosY;

				if (Mathf.Abs (tx) > Mathf.Abs (ty)) {

						if (tx < 0) {
								directionList [0] = 3;
								directionList [3] = 1;
								if (ty < 0) {
										directionList [1] = 0;
										directionList [2] = 2;
								} else if (ty > 0) {
										directionList [1] = 2;
										directionList [2] = 0;
								} else {
										//must just be 50% of switching

										float r = UnityEngine.Random.value;

										if (r < .5) {
												directionList [1] = 0;
												directionList [2] = 2;
										} else {
												directionList [1] = 2;
												directionList [2] = 0;
										}
								}
						} else if (tx > 0) {
								directionList [0] = 1;
								directionList [3] = 3;
								if (ty < 0) {
										directionList [1] = 0;
										directionList [2] = 2;
								} else if (ty > 0) {
										directionList [1] = 2;
										directionList [2] = 0;
								} else {
										//must just be 50% of switching

										float r = UnityEngine.Random.value;

										if (r < .5) {
												directionList [1] = 0;
												directionList [2] = 2;
										} else {
												directionList [1] = 2;
												directionList [2] = 0;
										}
								}
						}




				} else if (Mathf.Abs (ty) > Mathf.Abs (tx)) {

				if (ty < 0) {
						directionList [0] = 0;
						directionList [3] = 2;
						if (tx < 0) {
								directionList [1] = 3;
								directionList [2] = 1;
						} else if (tx > 0) {
								directionList [1] = 1;
								directionList [2] = 3;
						} else {
								//must just be 50% of switching

								float r = UnityEngine.Random.value;

								if (r < .5) {
										directionList [1] = 3;
										directionList [2] = 1;
								} else {
										directionList [1] = 1;
										directionList [2] = 3;
								}



						}
				} else if (ty > 0) {
						directionList [0] = 2;
						directionList [3] = 0;
						if (tx < 0) {
								directionList [1] = 3;
								directionList [2] = 1;
						} else if (tx > 0) {
								directionList [1] = 1;
								directionList [2] = 3;
						} else {
								//must just be 50% of switching

								float r = UnityEngine.Random.value;

								if (r < .5) {
										directionList [1] = 3;
										directionList [2] = 1;
								} else {
										directionList [1] = 1;
										directionList [2] = 3;
								}
						}
				}

				}
				//if they are equal then must pick which one to check first..
				else {
						// With equal gaps, r picks whether the x or the y axis leads; the other
						// axis then fills slots 1 and 2.
						float r = UnityEngine.Random.value;
						if (r < .5) {
								if (tx < 0) {
										directionList [0] = 3;
										directionList [3] = 1;
										if (ty < 0) {
												directionList [1] = 0;
												directionList [2] = 2;

										} else if (ty > 0) {
												directionList [1] = 2;
												directionList [2] = 0;

										}

								} else if (tx > 0) {
										directionList [0] = 1;
										directionList [3] = 3;
										if (ty < 0) {
												directionList [1] = 0;
												directionList [2] = 2;

										} else if (ty > 0) {
												directionList [1] = 2;
												directionList [2] = 0;

										}



								}

						} else {
								if (ty < 0) {
										directionList [0] = 0;
										directionList [3] = 2;
										if (tx < 0) {
												directionList [1] = 3;
												directionList [2] = 1;

										} else if (tx > 0) {
												directionList [1] = 1;
												directionList [2] = 3;

										}

								} else if (ty > 0) {
										directionList [0] = 2;
										directionList [3] = 0;
										if (tx < 0) {
												directionList [1] = 3;
												directionList [2] = 1;

										} else if (tx > 0) {
												directionList [1] = 1;
												directionList [2] = 3;

										}

										
								}

						}


				}
		}

		/// <summary>
		/// Takes at most one step. If the target tile holds an invincible triangle, the ranked list
		/// is reversed so the enemy flees. The first valid direction wins; if none is valid the
		/// enemy stays put.
		/// </summary>
		private void moveToNearestTriangle (Board b, List<Triangle> tA)
		{

				int eX = getX (currentPos, b.getWidth (), b.getHeight ());
				int eY = getY (currentPos, b.getHeight ());

				Tile t = pickTargetSquare (tA, b, eX, eY);
				findDirections (eX, eY, t, b); 

				if (t.hasTriangle ()) {
						Triangle tr = t.getTriangle ();
						if (tr.isInvincible ()) {
								reverse ();
						}
				}
		
				bool validMove = false;
				for (int i = 0; i < 4; i++) {
						if (validMove) {
								break;
						}
						int direct = directionList [i];
						validMove = isValidSquare (b, eX, eY, direct);

						if (validMove) {
								// The enemy is lifted from its old tile before currentPos changes,
								// because the removal looks up the tile by the current index.
								b.getTile (currentPos).removeEnemy ();
								int newPosition = getNewPosition (eX, eY, direct, b.getHeight ());
								currentPos = newPosition;
								b.getTile (currentPos).putOnEnemy (this);
						
								// A normal triangle here is killed and its GameObject destroyed;
								// an invincible one kills this enemy, clears it from the tile and
								// destroys its GameObject.
								if (b.getTile (currentPos).hasTriangle ()) {
										Triangle tri = b.getTile (currentPos).getTriangle ();

										if (!tri.isInvincible ()) {
												tri.kill ();
												Destroy (tri.t); 
										} else {
												kill ();
												b.getTile (currentPos).removeEnemy ();
												Destroy (e);
										}
								}
								// Any completed step clears the portal flag.
								cameFromPortal = false;
								break;
						}
				}



		}



		/// <summary>
		/// Skips until waitTime milliseconds have passed since lastTimeMoved, and also while dead
		/// or inside a portal. The timestamp is refreshed after every move attempt, even one where
		/// no direction was valid.
		/// </summary>
		public override void go (Board b, List<Triangle> ta)
		{
				if ((DateTime.Now.Subtract (lastTimeMoved).TotalMilliseconds < waitTime)) {
						return;
				}

				if (dead) {
						return;
				}

				if (inPortal) {
						return;
				}

				moveToNearestTriangle (b, ta);
				lastTimeMoved = DateTime.Now;
		}

		public void pause ()
		{
				// Stores how much of the current wait has already passed.
				timeUsed = (long)DateTime.Now.Subtract (lastTimeMoved).TotalMilliseconds;
		}

		public void resume ()
		{ 
				// Backdates lastTimeMoved by the stored time so the wait resumes where it stopped.
				// Example: with waitTime 500 and a pause 200 ms after a move, the next move comes
				// 300 ms after resume.
				lastTimeMoved = DateTime.Now.Subtract (new TimeSpan (0, 0, 0, 0, (int)timeUsed));
		}

		private void turnLeft (Board b)
		{
		}

		private void Update ()
		{
		}
}
