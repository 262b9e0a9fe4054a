using UnityEngine;

//class for a powerup. you can override connect
public class Powerup : MonoBehaviour
{
    int identifier;
    //this is the tile that will be affected when collided
    //ex portal will teleport you if you land on this tile
    public int currentPos;
    public bool isPortal;
    public bool isLock;
    public bool isKey;
    /// <summary>
    /// Portals set this flag, which marks a power-up that shares its tile with a character.
    /// </summary>
    public bool backgroundPowerup;
    public bool isInvincible;
    bool isDirectionChanger;
    public double timeToWait;
    bool hasTimer;
    public bool timerInUse;
    public GameObject graphics;
    bool isBackgroundPowerUp()
    {
        return backgroundPowerup;
    }

    void setId(int identifier2)
    {
        identifier = identifier2;
    }

    //access functions
    int getTile()
    {
        return currentPos;
    }

    /// <summary>
    /// The base class pairs with nothing. Lock and Portal override this to link with their partner.
    /// </summary>
    public virtual bool connect(Powerup p, Board b)
    {
        return false;
    }

    public bool isAPortal()
    {
        return isPortal;
    }

    public bool isAKey()
    {
        return isKey;
    }

    public bool isALock()
    {
        return isLock;
    }

    public bool isAnInvincible()
    {
        return isInvincible;
    }

    bool DirectionChanger()
    {
        return isDirectionChanger;
    }

    void cancelTimer()
    {

    }

    /// <summary>
    /// The base class has no per-update behaviour. Portal overrides this to teleport characters.
    /// </summary>
    public virtual void go(Board b, LevelController l)
    {
    }

    bool doesHaveTimer()
    {
        return false;
    }

    bool isTimerInUse()
    {
        return false;
    }

    void setTimeToWait(double t)
    {

    }

    double getTimeToWait()
    {
        return -1;
    }
}
