/*
 * Grants temporary invincibility to the first triangle that reaches the powerup's square. go is
 * polled repeatedly; before pickup it only watches the tile. On pickup it records the start time,
 * makes the triangle invincible, removes the powerup from the tile and halves enemy speeds. After
 * 9000 ms it restores the triangle, doubles enemy speeds back and sets done, so later calls return
 * at once. pause and resume shift invincibleBegun so that paused time does not count toward the
 * 9000 ms.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;

public class InvinciblePowerup : Powerup
{
    bool stillOnSquare;
    long timeAsInvincible;
    Triangle invincibleTriangle;
    long timeMadeInvincible = 0;
    bool done;
    public double lastTime = 0;
    bool inProgress = false;
    DateTime invincibleBegun;
    public long timeUsed;


    public InvinciblePowerup()
    {
    }

    private void setUpGraphicsInvincible()
    {
    }

    private void setUpGraphics()
    {
    }

    private void InvinciblePowerUp(int startPos, Board b)
    {
        isInvincible = true;
        setUpGraphics();
        currentPos = startPos;
    }

    /// <summary>
    /// Public setup: sets the position and spawns the Resources prefab named invincible as the
    /// powerup's graphic.
    /// </summary>
    public void InvinciblePowerUp(int startPos)
    {
        isInvincible = true;
        setUpGraphics();
        currentPos = startPos;

        graphics = (GameObject)Instantiate(Resources.Load("invincible"));
    }

    /// <summary>
    /// Pairs with resume: the elapsed invincible time is kept in timeUsed, and resume backdates
    /// invincibleBegun by that amount. Example: a pause at 4000 ms leaves 5000 ms to run after
    /// resume.
    /// </summary>
    public void pause()
    {
        timeUsed = (long)DateTime.Now.Subtract(invincibleBegun).TotalMilliseconds;
    }

    public void resume()
    {
        invincibleBegun = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0, (int)timeUsed));
    }

    public override void go(Board b, LevelController lc)
    {

        if (done)
        {
            return;
        }

        if (inProgress)
        {
            if (System.DateTime.Now.Subtract(invincibleBegun).TotalMilliseconds >= 9000)
            {
                timerInUse = false;
                invincibleTriangle.makeNormal(b);
                lc.doubleEnemySpeeds();
                done = true;
            }
        }
        else
        {

            if (b.getTile(currentPos).hasTriangle())
            {
                invincibleBegun = DateTime.Now;
                inProgress = true;
                invincibleTriangle = b.getTile(currentPos).getTriangle();
                setUpGraphicsInvincible();
                invincibleTriangle.makeInvincible(b);
                b.getTile(currentPos).removePowerUp();
                lc.halveEnemySpeeds();
                timerInUse = true;


            }

        }


    }

    private void cancelTimer()
    {

    }

    public IEnumerator end(Board b, LevelController lc)
    {
        Debug.Log("Test");
        yield return new WaitForSeconds(9);

        timerInUse = false;
        invincibleTriangle.makeNormal(b);
        lc.doubleEnemySpeeds();
        Debug.Log("Done");
    }

    private void getTimer()
    {
        return;
    }

    private bool hasTimer()
    {
        return true;
    }

    private bool isTimerInUse()
    {
        return timerInUse;
    }

    private void setTimeToWait(double t)
    {
        timeToWait = t;
    }

    private double getTimeToWait()
    {
        return timeToWait;
    }
}
