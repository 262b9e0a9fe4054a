using UnityEngine;

public class Lock : Powerup
{
    private void setUpGraphics()
    {
        //lock graphics
	}
    /// <summary>
    /// This acts as the constructor. The graphics are created here and positioned later by
    /// Tile.putOnPowerUp.
    /// </summary>
    public void LockPowerUp (int startPos)
    {
        setUpGraphics ();
        currentPos = startPos;
        isLock = true;
        graphics = (GameObject)Instantiate(Resources.Load("lock3"));
	}

    public void open(Board b)
    {
        //plays lock open sound
        GameObject g = GameObject.Find("PersistentObject");
        Params p = (Params)g.GetComponent("Params");
        p.playLock();

        //This will open the lock and let the triangle proceed to the goal if there is a string
        //of triangle proceeding to this locked tile

        //it will remove itself from the board
        b.getTile(currentPos).setType(0);
        // This also destroys the lock's graphics object.
        b.getTile(currentPos).removePowerUp();
    }
    //this function will replace an empty tile with a locked tile.
    //we will do this to a tile once it comes to that locked tile
    public void LockTile(Board b){
		// Type 1 is a locked tile, which Tile.draw hides.
		b.getTile (currentPos).setType(1);
    }

    /// <summary>
    /// Only a key pairs with a lock. The key keeps a reference to this lock, and the tile becomes
    /// locked at that moment.
    /// </summary>
    public override bool connect(Powerup p, Board b)
    {
        bool returnValue = false;
        if (p.isAKey())
        {
            ((Key)p).setUpLock(this);
            LockTile(b);
            returnValue = true;
        }
        return returnValue;
    }
}
