/*
 * Base state for every board piece: a flat position index plus dead, enemy, triangle and portal
 * flags. kill only sets the flag, while reallyKill also clears the piece from its tile on the
 * given board.
 */
using UnityEngine;

public class Character : MonoBehaviour
{

		public int currentPos;
		public bool dead;
		public bool enemy;
		public bool triangle;
		public bool inPortal;
		public bool cameFromPortal;

		public Character ()
		{

		}

		public void kill ()
		{
				dead = true;
		}

		/// <summary>
		/// The enemy flag is checked first, so a piece flagged both enemy and triangle is removed
		/// from its tile only as an enemy.
		/// </summary>
		public void reallyKill (Board b)
		{
				dead = true;
				if (isEnemy ()) {
						b.getTile (currentPos).removeEnemy ();
				} else if (isTriangle ()) {
						b.getTile (currentPos).removeTriangle ();
				}
		}

		public bool isDead ()
		{
				return dead;
		}

		public bool isEnemy ()
		{
				return enemy;
		}

		public bool isTriangle ()
		{
				return triangle;
		}

		public void setPos (int pos)
		{
				currentPos = pos;
		}

		public void setInPortal (bool p)
		{
				inPortal = p;
		}

		public void setCameFromPortal (bool b)
		{
				cameFromPortal = b;
		}

		public bool didComeFromPortal ()
		{
				return cameFromPortal;
		}

}
