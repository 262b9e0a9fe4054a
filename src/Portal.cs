/*
 * A board power-up that moves the character standing on it to its paired portal. connect links two
 * portals by storing each one's tile position in the other. go, called with the board and level
 * controller, checks that the character here did not just arrive by portal and that the paired
 * tile is empty. When both hold, Transport moves the character across, then lets the level
 * controller resolve enemy collisions and a possible loss.
 */
using UnityEngine;

public class Portal : Powerup
{
    /// <summary>
    /// otherPortal is the board position of the paired portal, set only through connect.
    /// </summary>
    int otherPortal, animationCount;
    bool objectPutHereByPortal, inProgress, soundPlaying;
    public long timeUsed;
    Board b1;
    LevelController lc1;

    void cancelTimer()
    {

    }

    //functions for portal
    private int getPos()
    {
        return currentPos;
    }

    private void setUpGraphics()
    {

    }

    //constructor
    public void SetupPortal(int startPos, Board b)
    {
        inProgress = false;
        soundPlaying = false;
        backgroundPowerup = true;
        setUpGraphics();
        currentPos = startPos;
        isPortal = true;
        graphics = (GameObject)Instantiate(Resources.Load("portal"));
    }

    public void SetupPortal(int startPos)
    {
        inProgress = false;
        soundPlaying = false;
        backgroundPowerup = true;
        setUpGraphics();
        currentPos = startPos;
        isPortal = true;
        graphics = (GameObject)Instantiate(Resources.Load("portal"));
    }

    private void setOtherPortal(Portal op)
    {
        otherPortal = op.getPos();
    }

    public override void go(Board b, LevelController l)
    {
        // inProgress blocks re-entry while a transport is running.
        if (inProgress)
        {
            return;
        }
        //check if the space has a triangle. then teleport to other portal
        if (b.getTile(currentPos).isOccupied() == true && b.getTile(currentPos).getCharacter().didComeFromPortal() == false &&
            b.getTile(otherPortal).isOccupied() == false)
        {
            // The came-from-portal flag, set on arrival, stops the pair from sending a character
            // straight back; Triangle.jump clears it on its next move.
            Character c = b.getTile(currentPos).getCharacter();
            c.setInPortal(true);
            //plays portal sound
            GameObject g = GameObject.Find("PersistentObject");
            Params p = (Params)g.GetComponent("Params");
            p.playPortal();
            Transport(b, l);
        }
    }

    private void putObjectByPortal(Character tr, Board b)
    {
        tr.setCameFromPortal(true);
        b.getTile(currentPos).putOnCharacter(tr);
    }

    public override bool connect (Powerup p, Board b){
        bool returnValue = false;
        if (p.isAPortal()){
            // Linking is mutual, so connecting either portal to the other sets both positions.
            setOtherPortal((Portal)p);
            ((Portal)p).setOtherPortal(this);
            returnValue = true;
        }
        return returnValue;
    }

    bool hasTimer()
    {
        return true;
    }

    bool isTimerInUse()
    {
        return timerInUse;
    }

    void setTimeToWait(double t)
    {
        timeToWait = t;
    }

    double getTimeToWait()
    {
        return timeToWait;
    }

    //somehow transport the trangle
    private void Transport(Board b, LevelController l)
    {
        inProgress = true;
        Character tr = b.getTile(currentPos).getCharacter();
        // Reads the destination portal from the paired tile; the character is placed there before
        // being removed from the source tile.
        Portal pt = (Portal)b.getTile(otherPortal).getPowUp();
        pt.putObjectByPortal(tr, b);
        tr.setPos(pt.getPos());
        b.getTile(currentPos).removeCharacter();

        //check if a triangle has magicly jumped onto an enemy
        l.handleTrianglesJumpingOnEnemies();
        // A loss ends the level and returns before the in-portal flag is cleared.
        if (l.checkIfLost())
        {
            l.endLevel();
            l.levelOver(false);
            return;
        }
        timerInUse = false;
        animationCount = 0;
        inProgress = false;
        b.getTile(otherPortal).getCharacter().setInPortal(false);
    }
}
