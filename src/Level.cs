/*
 * Bundles one level's triangles, goals, enemies, powerups and board, assigned together by
 * SetupLevel. The lists are held by reference, so any changes the caller makes to them later show
 * up here.
 */
using UnityEngine;
using System.Collections.Generic;

public class Level : MonoBehaviour
{

    public List<Triangle> triangleArray;
    public List<Goal> goalArray;
    public List<Enemy> enemyArray;
    public List<Powerup> powerupArray;
    public Board b;

    public Level()
    {

    }

    public void SetupLevel(List<Triangle> ta, List<Goal> ga, List<Enemy> ea, List<Powerup> pa, Board b2)
    {
        triangleArray = ta;
        goalArray = ga;
        enemyArray = ea;
        powerupArray = pa;
        b = b2;
    }

    private List<Triangle> getTriangleArray()
    {
        return triangleArray;
    }

    private List<Goal> getGoalArray()
    {
        return goalArray;
    }

    private List<Enemy> getEnemyArray()
    {
        return enemyArray;
    }

    private List<Powerup> getPowerUpArray()
    {
        return powerupArray;
    }

    private Board getBoard()
    {
        return b;
    }
}
