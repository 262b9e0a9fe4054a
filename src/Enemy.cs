/*
 * Common base for moving enemies: subclasses override go to take a step, using waitTime and
 * lastTimeMoved to throttle it, while e holds the spawned GameObject.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Enemy : Character
{

		public long waitTime;
		public GameObject e;
		private bool doIMove;
		public DateTime lastTimeMoved;
		
		public Enemy ()
		{
		}

		private void setUpGraphics ()
		{
		}

		private void EnemySetup ()
		{
		}
		
		public virtual void go (Board b, List<Triangle> ta)
		{
		}

		/// <summary>
		/// Casts the tile's character to Triangle. An invincible one kills this enemy and clears it
		/// from the tile; a normal one is killed. Returns whether a triangle was present.
		/// </summary>
		private bool didOneJumpOnMe (Board b)
		{
				if (b.getTile (currentPos).hasTriangle ()) {
						Character c = b.getTile (currentPos).getCharacter ();
						if (((Triangle)c).isInvincible ()) {
								this.kill ();
								b.getTile (currentPos).removeEnemy ();
						} else {
								((Triangle)c).kill ();
						}

						return true;
				} else {
						return false;
				}
		}

		private long getWaitTime ()
		{
				return waitTime;
		}

		public void setWaitTime (long w)
		{
				waitTime = w;
		}

		private void turnleft ()
		{
		}
}
