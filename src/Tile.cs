using UnityEngine;

public class Tile : MonoBehaviour
{

    //<summary>
    //currentPos and goalPos is referring to the location its set to and
    //corresponding where they start out
    //type is for the tile from 0-3 (normal, locked, goal)
    //for each have a specific color/texture they will represent their type
    //boolean variables check if they are occupied
    //</summary>
    private Triangle tri;
    private Powerup powUp;
    private Enemy em;
    private int tileType;
    private bool triangle, powerUp, enemy;
    public int currentPos;
    /// <summary>
    /// These codes match Triangle's directions: 0 up, 1 right, 2 down, 3 left.
    /// </summary>
    int UP = 0, RIGHT = 1, DOWN = 2, LEFT = 3;

    //<summary>
    //this functions sets the velociy based upon the triangle's direct
    //setPostion will help you move your triangles wheter they have powerups or not
    //we will have two version where the triangle will get infromation about the tile it just step on
    //removeTriangle will reset the verity to false since the player stepped on it
    //move on is true/false base on whether a tri is occupied
    //</summary>
    public void removeCharacter()
    {
        // This clears both the triangle and the enemy slots, so it works for whichever character
        // is on the tile.
        tri = null; em = null; triangle = false; enemy = false;
    }
    public void setupTile(int type, int cp)
    {
		//renders the arrow pointing towards the goal to be invisable
        tileType = type;
        currentPos = cp;
        // Child 0 is the goal arrow. It stays hidden until draw shows it on a goal tile.
        transform.GetChild(0).renderer.enabled = false;
    }
    //functions
    public int getType()
    {
        return tileType;
    }

    public void setType(int t)
    {
        tileType = t;
    }

    //set functions
    public void putOnTriangle(Triangle tr)
    {
        tri = tr;
        triangle = true;
        // Parenting the triangle to the tile means the local positions below place it relative to
        // this tile.
        tri.t.transform.parent = transform;

        //set up triangle to be flat position back on the map
        tri.t.transform.localScale = new Vector3(1f, .1f, .7f);
        // Each direction needs its own small offset and rotation to center the arrow.
        // Triangle.turnLeft and turnRight repeat these same values.
        if (tri.direction == UP)
        {
            tri.t.transform.localPosition = new Vector3(0.01f, 0.5f, 0.08f);
            tri.t.transform.localRotation = Quaternion.Euler(0f, 270f, 0f);
        }
        else if (tri.direction == RIGHT)
        {
            tri.t.transform.localPosition = new Vector3(0.083f, 0.5f, 0.019f);
            tri.t.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
        }
        else if (tri.direction == LEFT)
        {
            tri.t.transform.localPosition = new Vector3(-0.073f, 0.5f, 0.004f);
            tri.t.transform.localRotation = Quaternion.Euler(0f, 180f, 0f);
        }
        else if (tri.direction == DOWN)
        {
            tri.t.transform.localPosition = new Vector3(0.01f, 0.5f, -0.067f);
            tri.t.transform.localRotation = Quaternion.Euler(0f, 90f, 0f);
        }
    }

    public void putOnPowerUp(Powerup p)
    {
        powUp = p;
        powerUp = true;
        // Each power-up kind is posed relative to the tile. Portals sit flat at the tile's origin.
        powUp.graphics.transform.parent = transform;
        if (powUp.isAKey())
        {
            powUp.graphics.transform.localPosition = new Vector3(0f, 0.7f, 0f);
            powUp.graphics.transform.localRotation = Quaternion.Euler(0f, 45f, 0f);
            powUp.graphics.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
        }
        else if (powUp.isALock())
        {
            powUp.graphics.transform.localPosition = new Vector3(0f, 0.8f, 0f);
            powUp.graphics.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
            powUp.graphics.transform.localRotation = Quaternion.Euler(0f, -90f, 0f);
        }
        else if (powUp.isAnInvincible())
        {
            powUp.graphics.transform.localPosition = new Vector3(0f, 0.65f, 0.1f);
            powUp.graphics.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
            powUp.graphics.transform.localRotation = Quaternion.Euler(0f, 45f, 0f);
        }
        else if (powUp.isAPortal())
        {
            powUp.graphics.transform.localPosition = new Vector3(0f, 0f, 0f);
            powUp.graphics.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
            powUp.graphics.transform.localRotation = Quaternion.Euler(0f, 45f, 0f);
        }
    }

    //this function puts an enemy on a tile
    public void putOnEnemy(Enemy e)
    {
        em = e;
        enemy = true;
        em.e.transform.parent = transform;
        em.e.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    /// <summary>
    /// A character that is neither a triangle nor an enemy is ignored.
    /// </summary>
    public void putOnCharacter(Character c1)
    {
        if (c1.isTriangle())
            putOnTriangle((Triangle)c1);
        else if (c1.isEnemy())
            putOnEnemy((Enemy)c1);
    }

    public void removeTriangle()
    {
        triangle = false;
        tri = null;
    }

    public void removePowerUp()
    {
        // Removing a power-up destroys its graphics too, so the power-up cannot be shown again
        // later.
        Destroy(powUp.graphics);
        powerUp = false;
        powUp = null;
    }

    public void removeEnemy()
    {
        enemy = false;
        em = null;
    }

    //access functions
    public bool hasTriangle()
    {
        return triangle;
    }

    bool hasPowerUp()
    {
        return powerUp;
    }

    public bool hasEnemy()
    {
        return enemy;
    }

    //this is true if an enemy has a triangle occupying this space
    public bool isOccupied()
    {
        // Power-ups do not count as occupying a tile. Only triangles and enemies do.
        return triangle || enemy;
    }

    //gets what is on the tile
    public Character getCharacter()
    {
        // A triangle takes priority when both a triangle and an enemy are on the tile.
        if (triangle)
            return tri;
        else if (enemy)
            return em;
        return null;
    }

    public int getPos()
    {
        return currentPos;
    }

    //used in the Powerup class's connect function
    public Powerup getPowUp()
    {
        return powUp;
    }

    public Triangle getTriangle()
    {
        return tri;
    }

    public Enemy getEnemy()
    {
        return em;
    }

    //override drawing so it check for locks and does not draw it
    public void draw(Texture goalTexture)
    {
        bool canNotDraw = false;
        // A tile holding a lock keeps its current look, so the lock's own graphics mark it.
        if (powerUp && (powUp.isALock()))
        {
            canNotDraw = true;
        }
        if (canNotDraw)
        {
            //dont draw because this is usually a lock
        }
        else if (tileType == 1)
            renderer.enabled = false;
        else if (tileType != 0)
        {
            // Goal tiles (type 2) show the child arrow with the goal texture.
            if (tileType == 2)
            { //show goal arrow pointing toward goal instead of a goal texture
                transform.GetChild(0).renderer.enabled = true;
                transform.GetChild(0).renderer.material.SetTexture("_MainTex", goalTexture);
            }
        }
    }
}
