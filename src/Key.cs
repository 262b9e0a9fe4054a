/*
 * A key opens the lock it is paired with. connect stores a powerup as the key's lock and calls its
 * LockTile only when isALock reports true. go then waits until a triangle stands on the key's
 * square, opens the lock, removes the key from the tile and sets done so it acts once.
 */
using UnityEngine;

public class Key : Powerup
{
    Lock l;
    bool done;

    public Key()
    {

    }

    public void setUpLock(Lock l1)
    {
        l = l1;
    }

    private void setUpGraphics()
    {

    }



    public void KeyPowerUp(int startPos)
    {
        currentPos = startPos;
        isKey = true;
        graphics = (GameObject)Instantiate(Resources.Load("key2"));
    }

    public override void go(Board b, LevelController lc)
    {

        if (done)
        {
            return;
        }

        if (b.getTile(currentPos).hasTriangle())
        {
            l.open(b);
            b.getTile(currentPos).removePowerUp();

            done = true;
        }
    }

    public override bool connect(Powerup p, Board b)
    {
        bool returnValue = false;
        Debug.Log(p.isALock());
        if (p.isALock())
        {
            setUpLock((Lock)p);
            ((Lock) p).LockTile(b);

            returnValue = true;

            Debug.Log("SXX");
        }

        return returnValue;
    }
}
