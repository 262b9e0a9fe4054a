using UnityEngine;

public class Triangle : Character
{
    /// <summary>
    /// These are assigned in SetupTriangle. Until then all four equal 0.
    /// </summary>
    int UP, RIGHT, DOWN, LEFT;
    int[] directionList;
    public GameObject t;
    public int direction;
    bool isInvisible, invincible, asleep;
    public Color NormalColor;
    public Color InvincibleColor = Color.red;

    //constructor that will declare
    public void SetupTriangle(int startPos, int startDirection)
    {
        triangle = true;
        enemy = false;
        cameFromPortal = false;
        currentPos = startPos;
        direction = startDirection;
        UP = 0;
        RIGHT = 1;
        DOWN = 2;
        LEFT = 3;
        t = (GameObject)Instantiate(Resources.Load("t2"));
        // The starting colour is captured so makeNormal can restore it after invincibility.
        NormalColor = t.renderer.material.color;
    }


    //access triangle
    public int getPos()
    {
        return currentPos;
    }
    //invincible
    public void makeInvincible(Board b)
    {
        invincible = true;
        t.renderer.material.color = InvincibleColor;
    }
    public void makeNormal(Board b)
    {
        invincible = false;
        t.renderer.material.color = NormalColor;
    }
    //functions
    void setDirection(int newDirection)
    {
        direction = newDirection;
    }

    public int getDirection()
    {
        return direction;
    }

    //this function will get the direction the triangle is facing and get the next position
    //it doesnt currently factor land, meaning it will go in the direction whether it is empty or not
    //it retuns the position it will be at depending upon direction
    public int whereWillIBe(int boardHeight, int boardWidth)
    {
        // Positions are counted down each column. A step right or left moves one full column
        // height, and a step up or down moves 1. With height 5, position 7 facing right gives 12.
        int next = currentPos;
        if (direction == RIGHT)
        {
            next += boardHeight;
        }
        else if (direction == LEFT)
        {
            next -= boardHeight;
        }
        else if (direction == UP)
        {
            --next;
        }
        else if (direction == DOWN)
        {
            ++next;
        }
        return next;
    }

    public bool jump(Board b)
    {
        // A sleeping triangle does not move and reports that it did not jump.
        if (asleep)
        {
            return false;
        }
        int originalPos = currentPos;
        int boardSize = b.getHeight();
        if (direction == RIGHT)
        {
            currentPos = originalPos + boardSize;
        }
        else if (direction == LEFT)
        {
            currentPos = originalPos - boardSize;
        }
        else if (direction == UP)
        {
            currentPos = originalPos - 1;
        }
        else if (direction == DOWN)
        {
            currentPos = originalPos + 1;
        }

        //check if the space has a triangle. if it does it should not move there. set currentPos to the way it
        //was before and return false right away.
        if (b.getTile(currentPos).hasTriangle() == true)
        {
            currentPos = originalPos;
            return false;
        }


        // The triangle is removed from the old tile before being placed, so it is never listed on
        // two tiles.
        b.getTile(originalPos).removeTriangle();
        b.getTile(currentPos).putOnTriangle(this);

        //make sure a new process can start
        cameFromPortal = false;
        return true;
    }

    //rotate the triangles so it can be flexible and proceed to reach its goal
    //this functions it just in case the user swipes in the wrong direction or
    //if there is a wall in the way
    public void turnLeft(Board b)
    {
        if (asleep)
        {
            return;
        }
        // Directions run 0 to 3 clockwise. Turning left subtracts 1 and wraps UP (0) to LEFT (3).
        // For example, RIGHT (1) becomes UP (0).
        if (direction == UP)
        {
            direction = LEFT;
        }
        else
        {
            // The offsets below match Tile.putOnTriangle, and they are local to the parent tile.
            direction = direction - 1;
        }

        //adjust skin arrow
        if (direction == UP)
        {
            //set graphics here
            t.transform.localPosition = new Vector3(0.01f, 0.5f, 0.08f);
            t.transform.localRotation = Quaternion.Euler(0f, 270f, 0f);
        }
        else if (direction == RIGHT)
        {
            t.transform.localPosition = new Vector3(0.083f, 0.5f, 0.019f);
            t.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
        }
        else if (direction == LEFT)
        {
            t.transform.localPosition = new Vector3(-0.073f, 0.5f, 0.004f);
            t.transform.localRotation = Quaternion.Euler(0f, 180f, 0f);
        }
        else if (direction == DOWN)
        {
            t.transform.localPosition = new Vector3(0.01f, 0.5f, -0.067f);
            t.transform.localRotation = Quaternion.Euler(0f, 90f, 0f);
        }
    }

    //turn right
    public void turnRight(Board b)
    {
        if (asleep)
        {
            return;
        }
        // Turning right adds 1 and wraps LEFT (3) back to UP (0).
        if (direction == LEFT)
        {
            direction = UP;
        }
        else
        {
            direction = direction + 1;
        }

        //adjust skin arrow
        if (direction == UP)
        {
            //set graphics here
            t.transform.localPosition = new Vector3(0.01f, 0.5f, 0.08f);
            t.transform.localRotation = Quaternion.Euler(0f, 270f, 0f);
        }
        else if (direction == RIGHT)
        {
            t.transform.localPosition = new Vector3(0.083f, 0.5f, 0.019f);
            t.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
        }
        else if (direction == LEFT)
        {
            t.transform.localPosition = new Vector3(-0.073f, 0.5f, 0.004f);
            t.transform.localRotation = Quaternion.Euler(0f, 180f, 0f);
        }
        else if (direction == DOWN)
        {
            t.transform.localPosition = new Vector3(0.01f, 0.5f, -0.067f);
            t.transform.localRotation = Quaternion.Euler(0f, 90f, 0f);
        }
    }

    void sleep()
    {
        asleep = true;
    }
    void awake()
    {
        asleep = false;
    }
    bool isAsleep()
    {
        return asleep;
    }

    public bool isInvincible()
    {
        return invincible;
    }
}
