/*
 * Records the board index a goal sits on, as set through SetupGoal.
 */
using UnityEngine;

public class Goal : MonoBehaviour
{

		private int currentPos;
		private bool doIMove;
		private long lastTimeMoved;
		private long waitTime;

		public Goal ()
		{
		}

		public void SetupGoal (int startPos)
		{
				currentPos = startPos;
		}
		
		private int getPos ()
		{
				return currentPos;
		}
}
