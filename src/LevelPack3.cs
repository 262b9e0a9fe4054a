/*
 * Builds any one of thirty fixed puzzle levels on a 56-tile grid and returns it as a Level; the
 * level is chosen by number through getLevel. Each LevelN method takes the caller's Tile array and
 * gives every tile a setupTile value. It then creates Triangle, ChaseEnemy, Goal and powerup
 * objects and attaches each to the tile whose index it was set up with. Next it builds a 7 × 8
 * Board from the same tile list, and only then links keys and portals with connect, which needs
 * that board. Finally it passes the collections and the board to Level.SetupLevel. The class has
 * no fields, so each call builds its level only from the tiles it is given.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;


/// <summary>
/// Stateless level factory: every level is written out as literal indices and values, with no data
/// file or shared table, so changing a level means editing its method directly.
/// </summary>
public class LevelPack3 {

    public LevelPack3() { }
    /// <summary>
    /// Maps levelNum to one of the thirty private builders with a chain of equality tests. Any
    /// number outside 1–30 matches no branch. For example, getLevel(0, tiles) or getLevel(31,
    /// tiles) returns the bare Level created at the top, with SetupLevel never called and no tile
    /// touched. Only the selected builder runs, so one call changes only the tiles of the requested
    /// level.
    /// </summary>
    public Level getLevel(int levelNum, Tile[] tiles)
    {
        // This default object is the result for an unmatched levelNum; every matching branch
        // replaces it with the builder's own fully set-up Level.
        Level tempLevel = new Level();
        if (levelNum == 1)
        {
            tempLevel = Level1(tiles);
        }
        else if (levelNum == 2)
        {
            tempLevel = Level2(tiles);
        }
        else if (levelNum == 3)
        {
            tempLevel = Level3(tiles);
        }
        else if (levelNum == 4)
        {
            tempLevel = Level4(tiles);
        }
        else if (levelNum == 5)
        {
            tempLevel = Level5(tiles);
        }
        else if (levelNum == 6)
        {
            tempLevel = Level6(tiles);
        }
        else if (levelNum == 7)
        {
            tempLevel = Level7(tiles);
        }
        else if (levelNum == 8)
        {
            tempLevel = Level8(tiles);
        }
        else if (levelNum == 9)
        {
            tempLevel = Level9(tiles);
        }
        else if (levelNum == 10)
        {
            tempLevel = Level10(tiles);
        }
        else if (levelNum == 11)
        {
            tempLevel = Level11(tiles);
        }
        else if (levelNum == 12)
        {
            tempLevel = Level12(tiles);
        }
        else if (levelNum == 13)
        {
            tempLevel = Level13(tiles);
        }
        else if (levelNum == 14)
        {
            tempLevel = Level14(tiles);
        }
        else if (levelNum == 15)
        {
            tempLevel = Level15(tiles);
        }
        else if (levelNum == 16)
        {
            tempLevel = Level16(tiles);
        }
        else if (levelNum == 17)
        {
            tempLevel = Level17(tiles);
        }
        else if (levelNum == 18)
        {
            tempLevel = Level18(tiles);
        }
        else if (levelNum == 19)
        {
            tempLevel = Level19(tiles);
        }
        else if (levelNum == 20)
        {
            tempLevel = Level20(tiles);
        }
        else if (levelNum == 21)
        {
            tempLevel = Level21(tiles);
        }
        else if (levelNum == 22)
        {
            tempLevel = Level22(tiles);
        }
        else if (levelNum == 23)
        {
            tempLevel = Level23(tiles);
        }
        else if (levelNum == 24)
        {
            tempLevel = Level24(tiles);
        }
        else if (levelNum == 25)
        {
            tempLevel = Level25(tiles);
        }
        else if (levelNum == 26)
        {
            tempLevel = Level26(tiles);
        }
        else if (levelNum == 27)
        {
            tempLevel = Level27(tiles);
        }
        else if (levelNum == 28)
        {
            tempLevel = Level28(tiles);
        }
        else if (levelNum == 29)
        {
            tempLevel = Level29(tiles);
        }
        else if (levelNum == 30)
        {
            tempLevel = Level30(tiles);
        }


        // Either the builder's Level or, for an out-of-range number, the empty default.
        return tempLevel;
    }

    /// <summary>
    /// Builds level 1: triangles on tiles 16 and 32, one chase enemy on 28, goals on 4 and 53, and
    /// no powerups, so SetupLevel receives an empty powerup list rather than null. Its enemy wait
    /// time of 10000 is the only one in this class that is not 2000.
    /// </summary>
    private Level Level1(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        // This list stays empty here; it is still passed to SetupLevel, so the Level always gets a
        // list object.
        List<Powerup> tempPows = new List<Powerup>();
        // OfType<Tile> drops null entries, so a null anywhere in the array shifts every later tile
        // down one position, and the fixed indices below then address different objects. If fewer
        // than 56 non-null tiles remain, the List indexer throws ArgumentOutOfRangeException at
        // the first missing index. Every builder starts with this same conversion.
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        // The second argument of each setupTile call repeats the tile's own list index, so both
        // must change together if a row is edited. The first value is always 0, 1 or 2 in this
        // class. In every level, the tiles given 2 are exactly the ones later registered as goals.
        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(1, 1);
        tilesList[2].setupTile(1, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(2, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);

        // The blank-line groups in this method run 0–6, 7–14, 15–22 and so on, one tile off from
        // the eight-per-group layout of the other levels. The grouping is only source layout; each
        // index from 0 to 55 is still set exactly once.
        tilesList[7].setupTile(1, 7);
        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(1, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(0, 14);

        tilesList[15].setupTile(1, 15);
        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);

        tilesList[23].setupTile(1, 23);
        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(0, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(0, 30);

        tilesList[31].setupTile(0, 31);
        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(0, 38);

        tilesList[39].setupTile(1, 39);
        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(1, 41);
        tilesList[42].setupTile(1, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(0, 46);

        tilesList[47].setupTile(1, 47);
        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(0, 52);
        // Tile 53 gets 2 to match the second goal below; because of the shifted grouping it sits
        // in the block starting at 47.
        tilesList[53].setupTile(2, 53);
        tilesList[54].setupTile(0, 54);

        tilesList[55].setupTile(1, 55);

        // Triangles are added first and then reached by literal position, so tempTriangles[0]
        // exists only because of the Add just before. SetupTriangle's first argument, 16, matches
        // the tile it is put on. Its second argument is 1 here and takes values from 0 to 3 across
        // the class.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(16, 1);
        tilesList[16].putOnTriangle(tempTriangles[0]);
        // The second triangle goes on tile 32 with second argument 3; both triangle tiles were
        // given 0 by setupTile above.
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(32, 3);
        tilesList[32].putOnTriangle(tempTriangles[1]);

        // The enemy is stored as an Enemy, so it is cast back to ChaseEnemy to call
        // SetupChaseEnemy. The cast succeeds because element 0 is the object just added. Its
        // index, 28, must match the tile it is put on.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(28);
        // The wait time is 10000 here; every other enemy in the class gets 2000.
        tempEnemies[0].setWaitTime(10000);
        tilesList[28].putOnEnemy(tempEnemies[0]);

        // Goal 0 is set up for tile 4, and setType(2) gives that tile the same 2 it already got
        // from setupTile. The goal's index, the setupTile row and this call therefore all name one
        // tile, and moving a goal means changing all three.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(4);
        tilesList[4].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(53);
        tilesList[53].setType(2);

        // The board is built only after every object is on its tile, from the same list; 7 × 8 =
        // 56, so its dimensions cover indices 0 to 55 exactly.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // SetupLevel takes triangles, goals, enemies, powerups and then the board, an order that
        // differs from the declarations above. The distinct list types mean the compiler catches a
        // swapped argument.
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);

        return tempLevel;
    }

    /// <summary>
    /// Builds level 2: triangles on 7 and 55, two chase enemies on 1 and 49, goals on 21 and 36,
    /// and no powerups. It is the first level with two enemies.
    /// </summary>
    private Level Level2(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        // Later indices refer to positions in this list; they match array positions only if the
        // array has no null entries.
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        // From here on the source groups tiles eight at a time (0–7, 8–15, …, 48–55), so tile n
        // sits in group n / 8 at offset n % 8. For example, goal tile 21 is in group 2 at offset
        // 5.
        tilesList[0].setupTile(0, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(1, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(0, 8);
        tilesList[9].setupTile(1, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(0, 20);
        // 2 here matches goal 0 below; tile 36 is the other tile given 2 in this level.
        tilesList[21].setupTile(2, 21);
        tilesList[22].setupTile(1, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(1, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(2, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(1, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(1, 41);
        tilesList[42].setupTile(1, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(0, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // First argument 7 equals the tile index; the second argument is 0.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(7, 0);
        tilesList[7].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        // Tile 55 is the last valid index of the 56-tile list; this triangle's second argument is
        // 2.
        tempTriangles[1].SetupTriangle(55, 2);
        tilesList[55].putOnTriangle(tempTriangles[1]);

        // Each enemy is added and then reached by literal index for the cast and its setup. The
        // Add order, the index and the tile number must stay in step: enemy 0 is on tile 1 and
        // enemy 1 on tile 49.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(1);
        tempEnemies[0].setWaitTime(2000);
        tilesList[1].putOnEnemy(tempEnemies[0]);
        // tempEnemies[1] exists only because this Add follows the first; adding enemies in a
        // different order would mismatch the indices.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[1]).SetupChaseEnemy(49);
        tempEnemies[1].setWaitTime(2000);
        tilesList[49].putOnEnemy(tempEnemies[1]);

        // Goals 21 and 36 each repeat their 2 through setType, keeping the setupTile rows and the
        // goal list in agreement.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(21);
        tilesList[21].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(36);
        tilesList[36].setType(2);

        // The board again uses the 7 × 8 dimensions that every builder in this class passes.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);

        return tempLevel;
    }

    /// <summary>
    /// Builds level 3: triangles on 7 and 55, one chase enemy on 24, goals on 11 and 43, and no
    /// powerups.
    /// </summary>
    private Level Level3(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        // The list needs at least 56 tiles; index 55 is read by the last setupTile row and by the
        // second triangle.
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(1, 1);
        tilesList[2].setupTile(1, 2);
        tilesList[3].setupTile(1, 3);
        tilesList[4].setupTile(1, 4);
        tilesList[5].setupTile(1, 5);
        tilesList[6].setupTile(1, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(1, 9);
        tilesList[10].setupTile(1, 10);
        // Tile 11 gets 2 to match goal 0; it is offset 3 in group 1 (11 = 1 × 8 + 3). Goal 43, in
        // group 5 at offset 3, is the other.
        tilesList[11].setupTile(2, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(1, 41);
        tilesList[42].setupTile(1, 42);
        tilesList[43].setupTile(2, 43);
        tilesList[44].setupTile(1, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(1, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(1, 54);
        tilesList[55].setupTile(0, 55);

        // The triangle on tile 7 takes second argument 1; its list position 0 depends on this Add
        // coming first.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(7, 1);
        tilesList[7].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        // The second triangle, on tile 55, takes second argument 3.
        tempTriangles[1].SetupTriangle(55, 3);
        tilesList[55].putOnTriangle(tempTriangles[1]);

        // The single enemy is element 0; the cast is valid because that element is the ChaseEnemy
        // just added. Its index is 24.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(24);
        // The wait time is 2000, as in every level from 2 on.
        tempEnemies[0].setWaitTime(2000);
        tilesList[24].putOnEnemy(tempEnemies[0]);

        // Goal tiles 11 and 43 are both set back to 2 through setType after their Goal objects are
        // set up.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(11);
        tilesList[11].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(43);
        tilesList[43].setType(2);

        // The board is built from the tiles configured above, after every object is placed.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // No powerups are created, so tempPows goes in empty.
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 4: triangles on 6 and 54, one chase enemy on 28, goals on 8 and 40, and no
    /// powerups.
    /// </summary>
    private Level Level4(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        // Converts the array to a list, as every builder does; all indices below are list
        // positions.
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(1, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(1, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        // Tile 8 opens group 1 and gets 2 for goal 0; tile 40 opens group 5 and gets 2 for goal 1.
        tilesList[8].setupTile(2, 8);
        tilesList[9].setupTile(1, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(1, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(1, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(1, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(2, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(1, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(1, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // The triangle on tile 6 takes second argument 3, the one on tile 54 takes 1; each first
        // argument matches the tile it is put on.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(6, 3);
        tilesList[6].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        // tempTriangles[1] relies on this being the second Add.
        tempTriangles[1].SetupTriangle(54, 1);
        tilesList[54].putOnTriangle(tempTriangles[1]);

        // One enemy, set up for tile 28 and attached to the same tile.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(28);
        tempEnemies[0].setWaitTime(2000);
        tilesList[28].putOnEnemy(tempEnemies[0]);

        // Both goal tiles go through setType(2), matching their setupTile rows.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(8);
        tilesList[8].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(40);
        tilesList[40].setType(2);

        // The board is built after all placements; no connect calls follow because this level has
        // no powerups.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 5: triangles on 16 and 32, one chase enemy on 55, goals on 25 and 30, and no
    /// powerups.
    /// </summary>
    private Level Level5(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        // At least 56 tiles must survive the null filter, since index 55 is used for both a tile
        // row and the enemy.
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(0, 0);
        tilesList[1].setupTile(1, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(1, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(0, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(1, 17);
        tilesList[18].setupTile(1, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(1, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(0, 24);
        // Tiles 25 and 30 both sit in group 3 (offsets 1 and 6) and are the two tiles given 2,
        // matching the goals below.
        tilesList[25].setupTile(2, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(2, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(1, 33);
        tilesList[34].setupTile(1, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(0, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // Triangle 0 on tile 16 takes second argument 3; triangle 1 on tile 32 takes 1.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(16, 3);
        tilesList[16].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(32, 1);
        tilesList[32].putOnTriangle(tempTriangles[1]);

        // The enemy is on tile 55, the highest index the 56-tile list allows.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(55);
        tempEnemies[0].setWaitTime(2000);
        tilesList[55].putOnEnemy(tempEnemies[0]);

        // Goal 0 is on tile 25 and goal 1 on tile 30; each setType(2) repeats its setupTile value.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(25);
        tilesList[25].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(30);
        tilesList[30].setType(2);

        // The board and level are assembled with an empty powerup list.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 6: triangles on 23 and 39, one chase enemy on 26, goals on 19 and 40, and no
    /// powerups.
    /// </summary>
    private Level Level6(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        // Later code indexes this list directly, so its order must follow the order of the tiles
        // array.
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(1, 4);
        tilesList[5].setupTile(1, 5);
        tilesList[6].setupTile(1, 6);
        tilesList[7].setupTile(1, 7);

        tilesList[8].setupTile(0, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(1, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        // Tile 19 gets 2 for goal 0; tile 40 is the other tile with 2 in this level.
        tilesList[19].setupTile(2, 19);
        tilesList[20].setupTile(1, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(1, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(1, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(2, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(1, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(1, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(1, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(1, 54);
        tilesList[55].setupTile(1, 55);

        // Triangle 0 on tile 23 takes second argument 2; triangle 1 on tile 39 takes 0.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(23, 2);
        tilesList[23].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(39, 0);
        tilesList[39].putOnTriangle(tempTriangles[1]);

        // Enemy 0 is set up for tile 26 and attached there; the cast relies on element 0 being the
        // ChaseEnemy just added.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(26);
        tempEnemies[0].setWaitTime(2000);
        tilesList[26].putOnEnemy(tempEnemies[0]);

        // Both goal tiles get setType(2) after their Goal objects are set up.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(19);
        tilesList[19].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(40);
        tilesList[40].setType(2);

        // The board is built last, once every tile has its value and objects.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 7: triangles on 23 and 39, one chase enemy on 48, goals on 8 and 50, and four
    /// portals on 7, 18, 34 and 55. It is the first level with powerups and the first that links
    /// objects together with connect.
    /// </summary>
    private Level Level7(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(0, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(1, 2);
        tilesList[3].setupTile(1, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        // Tile 8 gets 2 for goal 0 and tile 50 for goal 1.
        tilesList[8].setupTile(2, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(1, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(1, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(1, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(1, 47);

        tilesList[48].setupTile(0, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(2, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // Triangle 0 on tile 23 takes second argument 3; triangle 1 on tile 39 takes 1.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(23, 3);
        tilesList[23].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(39, 1);
        tilesList[39].putOnTriangle(tempTriangles[1]);

        // The only enemy is on tile 48, two positions from goal tile 50 in the same source group.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(48);
        tempEnemies[0].setWaitTime(2000);
        tilesList[48].putOnEnemy(tempEnemies[0]);



        // Goals are registered before the portals, so tempGoals is complete before any powerup is
        // built.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(8);
        tilesList[8].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(50);
        tilesList[50].setType(2);

        // Each powerup is added as a Powerup and cast back to Portal for SetupPortal. The index
        // used in the cast must be the element just added: 0 here, then 1, 2 and 3. The argument 7
        // matches the tile it is put on.
        tempPows.Add(new Portal());
        ((Portal)tempPows[0]).SetupPortal(7);
        tilesList[7].putOnPowerUp(tempPows[0]);

        // Portal 1 is on tile 18.
        tempPows.Add(new Portal());
        ((Portal)tempPows[1]).SetupPortal(18);
        tilesList[18].putOnPowerUp(tempPows[1]);

        // Portal 2 is on tile 34.
        tempPows.Add(new Portal());
        ((Portal)tempPows[2]).SetupPortal(34);
        tilesList[34].putOnPowerUp(tempPows[2]);

        // Portal 3 is on tile 55; with four Adds done, tempPows holds indices 0–3, which the
        // connect calls below use.
        tempPows.Add(new Portal());
        ((Portal)tempPows[3]).SetupPortal(55);
        tilesList[55].putOnPowerUp(tempPows[3]);

        // The board must exist before connect, since each connect call receives it.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);

        // Each portal links to the object read back from another tile with getPowUp. Portal 0 on
        // tile 7 links to tile 34, where portal 2 was put; the next lines complete the pairs.
        // Reading from a tile with nothing on it would pass whatever getPowUp returns for an empty
        // tile.
        tempPows[0].connect(tilesList[34].getPowUp(), gameBoard);
        // Portal 1 on tile 18 links to tile 55, where portal 3 was put.
        tempPows[1].connect(tilesList[55].getPowUp(), gameBoard);
        // Portal 2 on tile 34 links back to tile 7, so the 7–34 link is set from both ends.
        tempPows[2].connect(tilesList[7].getPowUp(), gameBoard);
        // Portal 3 on tile 55 links back to tile 18, completing the 18–55 pair; every portal in
        // the class is linked both ways like this.
        tempPows[3].connect(tilesList[18].getPowUp(), gameBoard);

        // SetupLevel receives the four linked portals in tempPows.
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 8: triangles on 16 and 24, one chase enemy on 31, goals on 2 and 4, and a key
    /// on 55 linked to a lock on 28.
    /// </summary>
    private Level Level8(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(1, 1);
        // Tiles 2 and 4 both get 2 and both sit in group 0, matching the goals below.
        tilesList[2].setupTile(2, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(2, 4);
        tilesList[5].setupTile(1, 5);
        tilesList[6].setupTile(1, 6);
        tilesList[7].setupTile(1, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(1, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(1, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(1, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(1, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(0, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(1, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(1, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(1, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(1, 38);
        tilesList[39].setupTile(1, 39);

        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(1, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(1, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);


        // Triangle 0 on tile 16 takes second argument 3; triangle 1 on tile 24 takes 1.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(16, 3);
        tilesList[16].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(24, 1);
        tilesList[24].putOnTriangle(tempTriangles[1]);

        // Enemy 0 is on tile 31.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(31);
        tempEnemies[0].setWaitTime(2000);
        tilesList[31].putOnEnemy(tempEnemies[0]);

        // Goals 2 and 4 each repeat their 2 through setType.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(2);
        tilesList[2].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(4);
        tilesList[4].setType(2);

        // The lock is added first, so it is tempPows[0] and the key is tempPows[1]. The lock sits
        // on tile 28, which setupTile gave 1. In every level here, each lock sits on a tile given
        // 1 and each key on a tile given 0.
        tempPows.Add(new Lock());
        ((Lock)tempPows[0]).LockPowerUp(28);
        tilesList[28].putOnPowerUp(tempPows[0]);

        // The key on tile 55 becomes tempPows[1], the index the connect call uses.
        tempPows.Add(new Key());
        ((Key)tempPows[1]).KeyPowerUp(55);
        tilesList[55].putOnPowerUp(tempPows[1]);

        // The board is built before the key is linked, because connect receives it.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // Only the key calls connect; it reads the lock back from tile 28. Locks never call
        // connect anywhere in this class.
        tempPows[1].connect(tilesList[28].getPowUp(), gameBoard);

        // Both the lock and the key go to the Level in tempPows.
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 9: triangles on 21 and 31, one chase enemy on 26, goals on 0 and 48, and two
    /// keys on 24 and 47 linked to locks on 53 and 49.
    /// </summary>
    private Level Level9(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        // Tile 0 gets 2 because goal 0 is on index 0, the first tile of the list.
        tilesList[0].setupTile(2, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(1, 5);
        tilesList[6].setupTile(1, 6);
        tilesList[7].setupTile(1, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(1, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(1, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(1, 22);
        tilesList[23].setupTile(1, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(1, 38);
        tilesList[39].setupTile(1, 39);

        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(1, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(1, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(2, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // Triangle 0 on tile 21 takes second argument 3; triangle 1 on tile 31 takes 0.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(21, 3);
        tilesList[21].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(31, 0);
        tilesList[31].putOnTriangle(tempTriangles[1]);

        // The enemy is on tile 26, with keys on tiles 24 and 47.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(26);
        tempEnemies[0].setWaitTime(2000);
        tilesList[26].putOnEnemy(tempEnemies[0]);

        // A goal on index 0 is handled like any other: SetupGoal(0), then setType(2) on
        // tilesList[0].
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(0);
        tilesList[0].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(48);
        tilesList[48].setType(2);

        // Keys come first here, at tempPows[0] on tile 24 and tempPows[1] on tile 47. The locks
        // follow at indices 2 and 3.
        tempPows.Add(new Key());
        ((Key)tempPows[0]).KeyPowerUp(24);
        tilesList[24].putOnPowerUp(tempPows[0]);

        tempPows.Add(new Key());
        ((Key)tempPows[1]).KeyPowerUp(47);
        tilesList[47].putOnPowerUp(tempPows[1]);

        // Lock on 49 at tempPows[2] and lock on 53 at tempPows[3]; both tiles were given 1.
        tempPows.Add(new Lock());
        ((Lock)tempPows[2]).LockPowerUp(49);
        tilesList[49].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[3]).LockPowerUp(53);
        tilesList[53].putOnPowerUp(tempPows[3]);

        // The board is built before the two key links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // The key on 24 links to tile 53, where tempPows[3] was put, and the key on 47 links to
        // tile 49, where tempPows[2] was put. The pairing crosses list order, so it is set by tile
        // number, not by list position.
        tempPows[0].connect(tilesList[53].getPowUp(), gameBoard);
        // The second key's target, tile 49, holds the first lock added.
        tempPows[1].connect(tilesList[49].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 10: triangles on 27 and 31, three chase enemies on 16, 24 and 32, goals on 12
    /// and 42, and two key–lock pairs: 11 to 40 and 46 to 8.
    /// </summary>
    private Level Level10(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(1, 2);
        tilesList[3].setupTile(1, 3);
        tilesList[4].setupTile(1, 4);
        tilesList[5].setupTile(1, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(1, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(2, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(1, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(1, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(1, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(2, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(1, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(1, 55);

        // Triangle 0 on tile 27 takes second argument 2; triangle 1 on tile 31 takes 0.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(27, 2);
        tilesList[27].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(31, 0);
        tilesList[31].putOnTriangle(tempTriangles[1]);

        // Three enemies are added in turn, and each literal index 0, 1, 2 must equal the list
        // count before its Add. They sit on tiles 16, 24 and 32, each eight indices from the next,
        // so all three are at offset 0 of groups 2, 3 and 4.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(16);
        tempEnemies[0].setWaitTime(2000);
        tilesList[16].putOnEnemy(tempEnemies[0]);
        // Enemy 1, on tile 24.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[1]).SetupChaseEnemy(24);
        tempEnemies[1].setWaitTime(2000);
        tilesList[24].putOnEnemy(tempEnemies[1]);
        // Enemy 2, on tile 32; all three share the 2000 wait time.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[2]).SetupChaseEnemy(32);
        tempEnemies[2].setWaitTime(2000);
        tilesList[32].putOnEnemy(tempEnemies[2]);

        // Goal tiles 12 and 42 repeat their 2 through setType.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(12);
        tilesList[12].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(42);
        tilesList[42].setType(2);

        // Locks and keys alternate in tempPows: lock 0 on 8, key 1 on 11, lock 2 on 40, key 3 on
        // 46.
        tempPows.Add(new Lock());
        ((Lock)tempPows[0]).LockPowerUp(8);
        tilesList[8].putOnPowerUp(tempPows[0]);

        // The key at tempPows[1] is on tile 11.
        tempPows.Add(new Key());
        ((Key)tempPows[1]).KeyPowerUp(11);
        tilesList[11].putOnPowerUp(tempPows[1]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[2]).LockPowerUp(40);
        tilesList[40].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Key());
        ((Key)tempPows[3]).KeyPowerUp(46);
        tilesList[46].putOnPowerUp(tempPows[3]);

        // The board must exist before the keys are linked.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // The key on 11 links to the lock on 40, not to the lock beside it on 8.
        tempPows[1].connect(tilesList[40].getPowUp(), gameBoard);
        // The key on 46 links to the lock on 8, so each key's partner is across the board from it.
        tempPows[3].connect(tilesList[8].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 11: triangles on 4 and 52, four chase enemies on 7, 23, 39 and 55, goals on 0
    /// and 48, and four key–lock pairs. It has the most enemies of any level here.
    /// </summary>
    private Level Level11(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(2, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(1, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(1, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(1, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(1, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(0, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(1, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(1, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(1, 47);

        tilesList[48].setupTile(2, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // Triangle 0 on tile 4 takes second argument 0; triangle 1 on tile 52 takes 3.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(4, 0);
        tilesList[4].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(52, 3);
        tilesList[52].putOnTriangle(tempTriangles[1]);

        // Enemies go on tiles 7, 23, 39 and 55, all at offset 7 of groups 0, 2, 4 and 6. Literal
        // indices 0 to 3 follow the Add order.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(7);
        tempEnemies[0].setWaitTime(2000);
        tilesList[7].putOnEnemy(tempEnemies[0]);
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[1]).SetupChaseEnemy(23);
        tempEnemies[1].setWaitTime(2000);
        tilesList[23].putOnEnemy(tempEnemies[1]);
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[2]).SetupChaseEnemy(39);
        tempEnemies[2].setWaitTime(2000);
        tilesList[39].putOnEnemy(tempEnemies[2]);
        // Enemy 3, on tile 55, brings tempEnemies to four elements.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[3]).SetupChaseEnemy(55);
        tempEnemies[3].setWaitTime(2000);
        tilesList[55].putOnEnemy(tempEnemies[3]);

        // Goals on 0 and 48, both at offset 0 of their groups.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(0);
        tilesList[0].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(48);
        tilesList[48].setType(2);

        // Eight powerups are added: locks at indices 0, 3, 6 and 7 on tiles 5, 21, 37 and 53, and
        // keys at 1, 2, 4 and 5 on tiles 16, 19, 32 and 33. Each cast must match the type just
        // added.
        tempPows.Add(new Lock());
        ((Lock)tempPows[0]).LockPowerUp(5);
        tilesList[5].putOnPowerUp(tempPows[0]);

        // Key at index 1, on tile 16.
        tempPows.Add(new Key());
        ((Key)tempPows[1]).KeyPowerUp(16);
        tilesList[16].putOnPowerUp(tempPows[1]);

        // Key at index 2, on tile 19.
        tempPows.Add(new Key());
        ((Key)tempPows[2]).KeyPowerUp(19);
        tilesList[19].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[3]).LockPowerUp(21);
        tilesList[21].putOnPowerUp(tempPows[3]);

        // Key at index 4, on tile 32.
        tempPows.Add(new Key());
        ((Key)tempPows[4]).KeyPowerUp(32);
        tilesList[32].putOnPowerUp(tempPows[4]);

        // Key at index 5, on tile 33.
        tempPows.Add(new Key());
        ((Key)tempPows[5]).KeyPowerUp(33);
        tilesList[33].putOnPowerUp(tempPows[5]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[6]).LockPowerUp(37);
        tilesList[37].putOnPowerUp(tempPows[6]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[7]).LockPowerUp(53);
        tilesList[53].putOnPowerUp(tempPows[7]);

        // The board is built before the four key links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // The key on 16 links to the lock on 21, and the key on 19 links to the lock on 5.
        tempPows[1].connect(tilesList[21].getPowUp(), gameBoard);
        tempPows[2].connect(tilesList[5].getPowUp(), gameBoard);
        // The key on 32 links to the lock on 53, and the key on 33 links to the lock on 37; each
        // lock is the target of exactly one key.
        tempPows[4].connect(tilesList[53].getPowUp(), gameBoard);
        tempPows[5].connect(tilesList[37].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 12: triangles on 3 and 51, one chase enemy on 39, goals on 1 and 49, and two
    /// key–lock pairs: 8 to 41 and 29 to 9.
    /// </summary>
    private Level Level12(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(2, 1);
        tilesList[2].setupTile(1, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(0, 8);
        tilesList[9].setupTile(1, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(1, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(1, 20);
        tilesList[21].setupTile(1, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(1, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(1, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(1, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(1, 41);
        tilesList[42].setupTile(1, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(1, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(2, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // Triangle 0 on tile 3 takes second argument 1; triangle 1 on tile 51 takes 3.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(3, 1);
        tilesList[3].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(51, 3);
        tilesList[51].putOnTriangle(tempTriangles[1]);

        // One enemy, on tile 39.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(39);
        tempEnemies[0].setWaitTime(2000);
        tilesList[39].putOnEnemy(tempEnemies[0]);

        // Goals on 1 and 49, both at offset 1 of their groups, each repeating its 2 through
        // setType.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(1);
        tilesList[1].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(49);
        tilesList[49].setType(2);

        // Keys are at even indices (0 on tile 8, 2 on tile 29) and locks at odd ones (1 on tile 9,
        // 3 on tile 41).
        tempPows.Add(new Key());
        ((Key)tempPows[0]).KeyPowerUp(8);
        tilesList[8].putOnPowerUp(tempPows[0]);

        // The lock on tile 9 sits next to the key on tile 8, but the links below do not pair those
        // two.
        tempPows.Add(new Lock());
        ((Lock)tempPows[1]).LockPowerUp(9);
        tilesList[9].putOnPowerUp(tempPows[1]);

        tempPows.Add(new Key());
        ((Key)tempPows[2]).KeyPowerUp(29);
        tilesList[29].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[3]).LockPowerUp(41);
        tilesList[41].putOnPowerUp(tempPows[3]);

        // The board is built before linking.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // The key on 8 links to the lock on 41.
        tempPows[0].connect(tilesList[41].getPowUp(), gameBoard);
        // The key on 29 links to the lock on 9.
        tempPows[2].connect(tilesList[9].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 13: triangles on 39 and 53, one chase enemy on 8, goals on 5 and 24, one
    /// key–lock pair (1 to 34), and an InvinciblePowerup on 49. It is the first level with that
    /// powerup.
    /// </summary>
    private Level Level13(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(1, 4);
        tilesList[5].setupTile(2, 5);
        tilesList[6].setupTile(1, 6);
        tilesList[7].setupTile(1, 7);

        tilesList[8].setupTile(0, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(1, 15);

        tilesList[16].setupTile(1, 16);
        tilesList[17].setupTile(1, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(2, 24);
        tilesList[25].setupTile(0, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(1, 32);
        tilesList[33].setupTile(1, 33);
        tilesList[34].setupTile(1, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(1, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(1, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(1, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(1, 54);
        tilesList[55].setupTile(1, 55);


        // Triangle 0 on tile 39 takes second argument 0; triangle 1 on tile 53 takes 2.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(39, 0);
        tilesList[39].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(53, 2);
        tilesList[53].putOnTriangle(tempTriangles[1]);

        // The enemy is on tile 8.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(8);
        tempEnemies[0].setWaitTime(2000);
        tilesList[8].putOnEnemy(tempEnemies[0]);

        // Goal tiles 5 and 24 repeat their 2 through setType.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(5);
        tilesList[5].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(24);
        tilesList[24].setType(2);

        // Key at index 0 on tile 1 and lock at index 1 on tile 34.
        tempPows.Add(new Key());
        ((Key)tempPows[0]).KeyPowerUp(1);
        tilesList[1].putOnPowerUp(tempPows[0]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[1]).LockPowerUp(34);
        tilesList[34].putOnPowerUp(tempPows[1]);

        // The InvinciblePowerup is cast and set up like the others, on tile 49. It never calls
        // connect or is targeted by one, here or in any other level.
        tempPows.Add(new InvinciblePowerup());
        ((InvinciblePowerup)tempPows[2]).InvinciblePowerUp(49);
        tilesList[49].putOnPowerUp(tempPows[2]);

        // The board is built before the key link.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // The only link: the key on tile 1 to the lock read back from tile 34.
        tempPows[0].connect(tilesList[34].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 14: triangles on 48 and 55, one chase enemy on 35, goals on 24 and 29, two
    /// portals on 0 and 53, and three key–lock pairs.
    /// </summary>
    private Level Level14(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(0, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(0, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(1, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(1, 22);
        tilesList[23].setupTile(0, 23);

        // Tiles 24 and 29 are both in group 3 and are the ones given 2, matching the goals.
        tilesList[24].setupTile(2, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(2, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(1, 33);
        tilesList[34].setupTile(1, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(1, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(1, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(1, 41);
        tilesList[42].setupTile(1, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(1, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(0, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(1, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // Triangle 0 on tile 48 takes second argument 3; triangle 1 on tile 55 takes 1.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(48, 3);
        tilesList[48].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(55, 1);
        tilesList[55].putOnTriangle(tempTriangles[1]);

        // The enemy is on tile 35.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(35);
        tempEnemies[0].setWaitTime(2000);
        tilesList[35].putOnEnemy(tempEnemies[0]);

        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(24);
        tilesList[24].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(29);
        tilesList[29].setType(2);

        // Portals and key–lock pairs share tempPows: portal 0 on tile 0, then keys at 1, 3 and 5
        // on tiles 4, 16 and 43, locks at 2, 4 and 6 on tiles 13, 19 and 51, and portal 7 on tile
        // 53.
        tempPows.Add(new Portal());
        ((Portal)tempPows[0]).SetupPortal(0);
        tilesList[0].putOnPowerUp(tempPows[0]);

        // Key at index 1, on tile 4.
        tempPows.Add(new Key());
        ((Key)tempPows[1]).KeyPowerUp(4);
        tilesList[4].putOnPowerUp(tempPows[1]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[2]).LockPowerUp(13);
        tilesList[13].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Key());
        ((Key)tempPows[3]).KeyPowerUp(16);
        tilesList[16].putOnPowerUp(tempPows[3]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[4]).LockPowerUp(19);
        tilesList[19].putOnPowerUp(tempPows[4]);

        tempPows.Add(new Key());
        ((Key)tempPows[5]).KeyPowerUp(43);
        tilesList[43].putOnPowerUp(tempPows[5]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[6]).LockPowerUp(51);
        tilesList[51].putOnPowerUp(tempPows[6]);

        // The last portal is tempPows[7] on tile 53.
        tempPows.Add(new Portal());
        ((Portal)tempPows[7]).SetupPortal(53);
        tilesList[53].putOnPowerUp(tempPows[7]);

        // All five links below need this board.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // Portal 0 on tile 0 links to tile 53; portal 7 links back at the end.
        tempPows[0].connect(tilesList[53].getPowUp(), gameBoard);
        // The key on 4 links to the lock on 19, the key on 16 to the lock on 51, and the key on 43
        // to the lock on 13.
        tempPows[1].connect(tilesList[19].getPowUp(), gameBoard);
        tempPows[3].connect(tilesList[51].getPowUp(), gameBoard);
        tempPows[5].connect(tilesList[13].getPowUp(), gameBoard);
        // Portal 7 on tile 53 links back to tile 0, completing the pair.
        tempPows[7].connect(tilesList[0].getPowUp(), gameBoard);
        // All eight powerups go to the Level, linked or not.
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 15: triangles on 0 and 48, one chase enemy on 54, goals on 18 and 52, a key on
    /// 2 linked to a lock on 38, and portals on 4 and 50.
    /// </summary>
    private Level Level15(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(0, 0);
        tilesList[1].setupTile(1, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(1, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(0, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(1, 16);
        tilesList[17].setupTile(1, 17);
        tilesList[18].setupTile(2, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(1, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(1, 32);
        tilesList[33].setupTile(1, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(1, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(1, 43);
        tilesList[44].setupTile(1, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(0, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(2, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // A triangle can sit on index 0 like any other tile; its second argument is 1. Triangle 1
        // on tile 48 takes 3.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(0, 1);
        tilesList[0].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(48, 3);
        tilesList[48].putOnTriangle(tempTriangles[1]);

        // The enemy is on tile 54.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(54);
        tempEnemies[0].setWaitTime(2000);
        tilesList[54].putOnEnemy(tempEnemies[0]);

        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(18);
        tilesList[18].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(52);
        tilesList[52].setType(2);

        // Order in tempPows: key 0 on tile 2, portal 1 on tile 4, lock 2 on tile 38, portal 3 on
        // tile 50.
        tempPows.Add(new Key());
        ((Key)tempPows[0]).KeyPowerUp(2);
        tilesList[2].putOnPowerUp(tempPows[0]);

        // Portal 1 is on tile 4.
        tempPows.Add(new Portal());
        ((Portal)tempPows[1]).SetupPortal(4);
        tilesList[4].putOnPowerUp(tempPows[1]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[2]).LockPowerUp(38);
        tilesList[38].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Portal());
        ((Portal)tempPows[3]).SetupPortal(50);
        tilesList[50].putOnPowerUp(tempPows[3]);

        // The board is built before the three links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // The key on 2 links to the lock on 38.
        tempPows[0].connect(tilesList[38].getPowUp(), gameBoard);
        // Portal 1 on 4 links to tile 50, and portal 3 on 50 links back to tile 4.
        tempPows[1].connect(tilesList[50].getPowUp(), gameBoard);
        tempPows[3].connect(tilesList[4].getPowUp(), gameBoard);
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 16: triangles on 7 and 55, one chase enemy on 35, goals on 2 and 50, two
    /// key–lock pairs (9 to 33 and 13 to 37), and portals on 25 and 30.
    /// </summary>
    private Level Level16(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(1, 1);
        tilesList[2].setupTile(2, 2);
        tilesList[3].setupTile(1, 3);
        tilesList[4].setupTile(1, 4);
        tilesList[5].setupTile(1, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(1, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(1, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(1, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(0, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(1, 32);
        tilesList[33].setupTile(1, 33);
        tilesList[34].setupTile(1, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(1, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(1, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(2, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(1, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // Triangle 0 on tile 7 takes second argument 1; triangle 1 on tile 55 takes 0.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(7, 1);
        tilesList[7].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(55, 0);
        tilesList[55].putOnTriangle(tempTriangles[1]);

        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(35);
        tempEnemies[0].setWaitTime(2000);
        tilesList[35].putOnEnemy(tempEnemies[0]);

        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(2);
        tilesList[2].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(50);
        tilesList[50].setType(2);

        // Keys at indices 0 and 1 (tiles 9 and 13), portals at 2 and 3 (tiles 25 and 30), locks at
        // 4 and 5 (tiles 33 and 37).
        tempPows.Add(new Key());
        ((Key)tempPows[0]).KeyPowerUp(9);
        tilesList[9].putOnPowerUp(tempPows[0]);

        tempPows.Add(new Key());
        ((Key)tempPows[1]).KeyPowerUp(13);
        tilesList[13].putOnPowerUp(tempPows[1]);

        // Portal 2 is on tile 25.
        tempPows.Add(new Portal());
        ((Portal)tempPows[2]).SetupPortal(25);
        tilesList[25].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Portal());
        ((Portal)tempPows[3]).SetupPortal(30);
        tilesList[30].putOnPowerUp(tempPows[3]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[4]).LockPowerUp(33);
        tilesList[33].putOnPowerUp(tempPows[4]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[5]).LockPowerUp(37);
        tilesList[37].putOnPowerUp(tempPows[5]);

        // The board is built before the four links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // The key on 9 links to the lock on 33, and the key on 13 to the lock on 37.
        tempPows[0].connect(tilesList[33].getPowUp(), gameBoard);
        tempPows[1].connect(tilesList[37].getPowUp(), gameBoard);
        // Portal 2 on 25 links to tile 30 and portal 3 links back to 25.
        tempPows[2].connect(tilesList[30].getPowUp(), gameBoard);
        tempPows[3].connect(tilesList[25].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 17: triangles on 6 and 22, one chase enemy on 49, goals on 18 and 35, a key on
    /// 1 linked to a lock on 46, and an InvinciblePowerup on 47.
    /// </summary>
    private Level Level17(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(1, 2);
        tilesList[3].setupTile(1, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(1, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(2, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(1, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(2, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(1, 39);

        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(1, 42);
        tilesList[43].setupTile(1, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(1, 55);

        // Triangle 0 on tile 6 takes second argument 3; triangle 1 on tile 22 takes 1.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(6, 3);
        tilesList[6].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(22, 1);
        tilesList[22].putOnTriangle(tempTriangles[1]);

        // The enemy is on tile 49.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(49);
        tempEnemies[0].setWaitTime(2000);
        tilesList[49].putOnEnemy(tempEnemies[0]);

        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(18);
        tilesList[18].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(35);
        tilesList[35].setType(2);

        // Key at index 0 on tile 1, lock at 1 on tile 46, invincibility at 2 on tile 47.
        tempPows.Add(new Key());
        ((Key)tempPows[0]).KeyPowerUp(1);
        tilesList[1].putOnPowerUp(tempPows[0]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[1]).LockPowerUp(46);
        tilesList[46].putOnPowerUp(tempPows[1]);

        // The InvinciblePowerup is not linked to anything.
        tempPows.Add(new InvinciblePowerup());
        ((InvinciblePowerup)tempPows[2]).InvinciblePowerUp(47);
        tilesList[47].putOnPowerUp(tempPows[2]);

        // The board is built before the single link.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // The key on tile 1 links to the lock on 46.
        tempPows[0].connect(tilesList[46].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 18: triangles on 16 and 32, one chase enemy on 26, goals on 39 and 47, portals
    /// on 7 and 44, key–lock pairs 12 to 18 and 23 to 34, and an InvinciblePowerup on 29.
    /// </summary>
    private Level Level18(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(1, 1);
        tilesList[2].setupTile(1, 2);
        tilesList[3].setupTile(1, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(0, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(1, 17);
        tilesList[18].setupTile(1, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(1, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(1, 33);
        tilesList[34].setupTile(1, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(1, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(2, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(2, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // Triangle 0 on tile 16 takes second argument 0; triangle 1 on tile 32 takes 3.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(16, 0);
        tilesList[16].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(32, 3);
        tilesList[32].putOnTriangle(tempTriangles[1]);

        // The enemy is on tile 26.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(26);
        tempEnemies[0].setWaitTime(2000);
        tilesList[26].putOnEnemy(tempEnemies[0]);

        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(39);
        tilesList[39].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(47);
        tilesList[47].setType(2);

        // Seven powerups: portal 0 on 7, key 1 on 12, lock 2 on 18, key 3 on 23, invincibility 4
        // on 29, lock 5 on 34 and portal 6 on 44.
        tempPows.Add(new Portal());
        ((Portal)tempPows[0]).SetupPortal(7);
        tilesList[7].putOnPowerUp(tempPows[0]);

        // Key at index 1, on tile 12.
        tempPows.Add(new Key());
        ((Key)tempPows[1]).KeyPowerUp(12);
        tilesList[12].putOnPowerUp(tempPows[1]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[2]).LockPowerUp(18);
        tilesList[18].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Key());
        ((Key)tempPows[3]).KeyPowerUp(23);
        tilesList[23].putOnPowerUp(tempPows[3]);

        // Invincibility at index 4, on tile 29; it takes no part in connect.
        tempPows.Add(new InvinciblePowerup());
        ((InvinciblePowerup)tempPows[4]).InvinciblePowerUp(29);
        tilesList[29].putOnPowerUp(tempPows[4]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[5]).LockPowerUp(34);
        tilesList[34].putOnPowerUp(tempPows[5]);

        tempPows.Add(new Portal());
        ((Portal)tempPows[6]).SetupPortal(44);
        tilesList[44].putOnPowerUp(tempPows[6]);

        // The board is built before the four links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // Portal 0 on 7 links to tile 44.
        tempPows[0].connect(tilesList[44].getPowUp(), gameBoard);
        // The key on 12 links to the lock on 18, and the key on 23 links to the lock on 34.
        tempPows[1].connect(tilesList[18].getPowUp(), gameBoard);
        tempPows[3].connect(tilesList[34].getPowUp(), gameBoard);
        // Portal 6 on 44 links back to tile 7.
        tempPows[6].connect(tilesList[7].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 19: triangles on 15 and 39, two chase enemies on 0 and 40, goals on 8 and 32,
    /// key–lock pairs 5 to 51 and 55 to 19, and an InvinciblePowerup on 36.
    /// </summary>
    private Level Level19(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(0, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(1, 3);
        tilesList[4].setupTile(1, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(2, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(1, 16);
        tilesList[17].setupTile(1, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(1, 21);
        tilesList[22].setupTile(1, 22);
        tilesList[23].setupTile(1, 23);

        tilesList[24].setupTile(1, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(2, 32);
        tilesList[33].setupTile(1, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(1, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(1, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(0, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // Triangle 0 on tile 15 takes second argument 1; triangle 1 on tile 39 takes 3.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(15, 1);
        tilesList[15].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(39, 3);
        tilesList[39].putOnTriangle(tempTriangles[1]);

        // Enemy 0 is on index 0, the first tile of the list.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(0);
        tempEnemies[0].setWaitTime(2000);
        tilesList[0].putOnEnemy(tempEnemies[0]);
        // Enemy 1 is on tile 40; the literal index 1 relies on this being the second Add.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[1]).SetupChaseEnemy(40);
        tempEnemies[1].setWaitTime(2000);
        tilesList[40].putOnEnemy(tempEnemies[1]);

        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(8);
        tilesList[8].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(32);
        tilesList[32].setType(2);

        // Key 0 on tile 5, lock 1 on 19, invincibility 2 on 36, lock 3 on 51, key 4 on 55.
        tempPows.Add(new Key());
        ((Key)tempPows[0]).KeyPowerUp(5);
        tilesList[5].putOnPowerUp(tempPows[0]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[1]).LockPowerUp(19);
        tilesList[19].putOnPowerUp(tempPows[1]);

        // The InvinciblePowerup on tile 36 is not linked.
        tempPows.Add(new InvinciblePowerup());
        ((InvinciblePowerup)tempPows[2]).InvinciblePowerUp(36);
        tilesList[36].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[3]).LockPowerUp(51);
        tilesList[51].putOnPowerUp(tempPows[3]);

        tempPows.Add(new Key());
        ((Key)tempPows[4]).KeyPowerUp(55);
        tilesList[55].putOnPowerUp(tempPows[4]);

        // The board is built before linking.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // The key on 5 links to the lock on 51, the far lock rather than the one on 19.
        tempPows[0].connect(tilesList[51].getPowUp(), gameBoard);
        // The key on 55 links to the lock on 19.
        tempPows[4].connect(tilesList[19].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 20: triangles on 31 and 38, one chase enemy on 41, goals on 0 and 48, an
    /// InvinciblePowerup on 7, and four key–lock pairs. With nine powerups it has the longest
    /// tempPows list in the class.
    /// </summary>
    private Level Level20(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(2, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(1, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(0, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(1, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(1, 20);
        tilesList[21].setupTile(1, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(1, 23);

        tilesList[24].setupTile(1, 24);
        tilesList[25].setupTile(0, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(1, 33);
        tilesList[34].setupTile(1, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(1, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(1, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(1, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(1, 47);

        tilesList[48].setupTile(2, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(1, 55);

        // Triangle 0 on tile 31 takes second argument 3; triangle 1 on tile 38 takes 1.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(31, 3);
        tilesList[31].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(38, 1);
        tilesList[38].putOnTriangle(tempTriangles[1]);

        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(41);
        tempEnemies[0].setWaitTime(2000);
        tilesList[41].putOnEnemy(tempEnemies[0]);

        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(0);
        tilesList[0].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(48);
        tilesList[48].setType(2);

        // Nine powerups, indices 0–8: invincibility on 7, keys at 1, 3, 5 and 8 on tiles 8, 12, 25
        // and 53, and locks at 2, 4, 6 and 7 on tiles 10, 14, 33 and 46.
        tempPows.Add(new InvinciblePowerup());
        ((InvinciblePowerup)tempPows[0]).InvinciblePowerUp(7);
        tilesList[7].putOnPowerUp(tempPows[0]);

        // Key at index 1, on tile 8.
        tempPows.Add(new Key());
        ((Key)tempPows[1]).KeyPowerUp(8);
        tilesList[8].putOnPowerUp(tempPows[1]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[2]).LockPowerUp(10);
        tilesList[10].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Key());
        ((Key)tempPows[3]).KeyPowerUp(12);
        tilesList[12].putOnPowerUp(tempPows[3]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[4]).LockPowerUp(14);
        tilesList[14].putOnPowerUp(tempPows[4]);

        tempPows.Add(new Key());
        ((Key)tempPows[5]).KeyPowerUp(25);
        tilesList[25].putOnPowerUp(tempPows[5]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[6]).LockPowerUp(33);
        tilesList[33].putOnPowerUp(tempPows[6]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[7]).LockPowerUp(46);
        tilesList[46].putOnPowerUp(tempPows[7]);

        // The last Add makes index 8 valid for the final connect call.
        tempPows.Add(new Key());
        ((Key)tempPows[8]).KeyPowerUp(53);
        tilesList[53].putOnPowerUp(tempPows[8]);

        // The board is built before the four links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // Keys and locks pair by tile: 8 with 33, 12 with 10, 25 with 46, and 53 with 14.
        tempPows[1].connect(tilesList[33].getPowUp(), gameBoard);
        tempPows[3].connect(tilesList[10].getPowUp(), gameBoard);
        tempPows[5].connect(tilesList[46].getPowUp(), gameBoard);
        tempPows[8].connect(tilesList[14].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 21: triangles on 32 and 36, one chase enemy on 50, goals on 13 and 25, portals
    /// on 2 and 37, and a key on 47 linked to a lock on 21.
    /// </summary>
    private Level Level21(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(1, 3);
        tilesList[4].setupTile(1, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(1, 6);
        tilesList[7].setupTile(1, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(2, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(1, 15);

        tilesList[16].setupTile(1, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(1, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(2, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(1, 33);
        tilesList[34].setupTile(1, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(1, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(1, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(1, 54);
        tilesList[55].setupTile(1, 55);

        // Triangle 0 on tile 32 takes second argument 2; triangle 1 on tile 36 takes 0.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(32, 2);
        tilesList[32].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(36, 0);
        tilesList[36].putOnTriangle(tempTriangles[1]);

        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(50);
        tempEnemies[0].setWaitTime(2000);
        tilesList[50].putOnEnemy(tempEnemies[0]);

        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(13);
        tilesList[13].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(25);
        tilesList[25].setType(2);

        // Portal 0 on tile 2, lock 1 on 21, portal 2 on 37, key 3 on 47.
        tempPows.Add(new Portal());
        ((Portal)tempPows[0]).SetupPortal(2);
        tilesList[2].putOnPowerUp(tempPows[0]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[1]).LockPowerUp(21);
        tilesList[21].putOnPowerUp(tempPows[1]);

        // Portal 2 is on tile 37.
        tempPows.Add(new Portal());
        ((Portal)tempPows[2]).SetupPortal(37);
        tilesList[37].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Key());
        ((Key)tempPows[3]).KeyPowerUp(47);
        tilesList[47].putOnPowerUp(tempPows[3]);

        // The board is built before the three links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // Portal 0 on 2 links to tile 37.
        tempPows[0].connect(tilesList[37].getPowUp(), gameBoard);
        // Portal 2 on 37 links back to tile 2.
        tempPows[2].connect(tilesList[2].getPowUp(), gameBoard);
        // The key on 47 links to the lock on 21.
        tempPows[3].connect(tilesList[21].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 22: triangles on 3 and 7, one chase enemy on 51, goals on 19 and 49, key–lock
    /// pairs 13 to 36 and 25 to 33, portals on 29 and 48, and an InvinciblePowerup on 32.
    /// </summary>
    private Level Level22(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(1, 4);
        tilesList[5].setupTile(1, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(1, 15);

        tilesList[16].setupTile(1, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(2, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(1, 23);

        tilesList[24].setupTile(1, 24);
        tilesList[25].setupTile(0, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(1, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(1, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(1, 38);
        tilesList[39].setupTile(1, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(1, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(1, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(1, 47);

        tilesList[48].setupTile(0, 48);
        tilesList[49].setupTile(2, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(1, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(1, 54);
        tilesList[55].setupTile(1, 55);

        // Triangle 0 on tile 3 takes second argument 0; triangle 1 on tile 7 takes 1.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(3, 0);
        tilesList[3].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(7, 1);
        tilesList[7].putOnTriangle(tempTriangles[1]);

        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(51);
        tempEnemies[0].setWaitTime(2000);
        tilesList[51].putOnEnemy(tempEnemies[0]);

        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(19);
        tilesList[19].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(49);
        tilesList[49].setType(2);

        // Keys 0 and 1 on tiles 13 and 25, portal 2 on 29, invincibility 3 on 32, locks 4 and 5 on
        // 33 and 36, portal 6 on 48.
        tempPows.Add(new Key());
        ((Key)tempPows[0]).KeyPowerUp(13);
        tilesList[13].putOnPowerUp(tempPows[0]);

        tempPows.Add(new Key());
        ((Key)tempPows[1]).KeyPowerUp(25);
        tilesList[25].putOnPowerUp(tempPows[1]);

        // Portal 2 is on tile 29.
        tempPows.Add(new Portal());
        ((Portal)tempPows[2]).SetupPortal(29);
        tilesList[29].putOnPowerUp(tempPows[2]);

        // Invincibility at index 3, on tile 32, takes no part in connect.
        tempPows.Add(new InvinciblePowerup());
        ((InvinciblePowerup)tempPows[3]).InvinciblePowerUp(32);
        tilesList[32].putOnPowerUp(tempPows[3]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[4]).LockPowerUp(33);
        tilesList[33].putOnPowerUp(tempPows[4]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[5]).LockPowerUp(36);
        tilesList[36].putOnPowerUp(tempPows[5]);

        tempPows.Add(new Portal());
        ((Portal)tempPows[6]).SetupPortal(48);
        tilesList[48].putOnPowerUp(tempPows[6]);

        // The board is built before the four links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // The key on 13 links to the lock on 36, and the key on 25 to the lock on 33.
        tempPows[0].connect(tilesList[36].getPowUp(), gameBoard);
        tempPows[1].connect(tilesList[33].getPowUp(), gameBoard);
        // Portal 2 on 29 links to tile 48 and portal 6 links back to 29.
        tempPows[2].connect(tilesList[48].getPowUp(), gameBoard);
        tempPows[6].connect(tilesList[29].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 23: triangles on 27 and 31, one chase enemy on 25, goals on 4 and 52, portals
    /// on 5 and 53, and a key on 24 linked to a lock on 45.
    /// </summary>
    private Level Level23(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(1, 1);
        tilesList[2].setupTile(1, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(2, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(1, 6);
        tilesList[7].setupTile(1, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(1, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(1, 15);

        tilesList[16].setupTile(1, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(1, 20);
        tilesList[21].setupTile(1, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(0, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(1, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(1, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(1, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(1, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(1, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(2, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(1, 54);
        tilesList[55].setupTile(1, 55);

        // Triangle 0 on tile 27 takes second argument 2; triangle 1 on tile 31 takes 0.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(27, 2);
        tilesList[27].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(31, 0);
        tilesList[31].putOnTriangle(tempTriangles[1]);

        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(25);
        tempEnemies[0].setWaitTime(2000);
        tilesList[25].putOnEnemy(tempEnemies[0]);

        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(4);
        tilesList[4].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(52);
        tilesList[52].setType(2);

        // Portal 0 on tile 5, key 1 on 24, lock 2 on 45, portal 3 on 53.
        tempPows.Add(new Portal());
        ((Portal)tempPows[0]).SetupPortal(5);
        tilesList[5].putOnPowerUp(tempPows[0]);

        tempPows.Add(new Key());
        ((Key)tempPows[1]).KeyPowerUp(24);
        tilesList[24].putOnPowerUp(tempPows[1]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[2]).LockPowerUp(45);
        tilesList[45].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Portal());
        ((Portal)tempPows[3]).SetupPortal(53);
        tilesList[53].putOnPowerUp(tempPows[3]);

        // The board is built before the three links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // Portal 0 on 5 links to tile 53; portal 3 links back two lines down.
        tempPows[0].connect(tilesList[53].getPowUp(), gameBoard);
        // The key on 24 links to the lock on 45.
        tempPows[1].connect(tilesList[45].getPowUp(), gameBoard);
        tempPows[3].connect(tilesList[5].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 24: triangles on 15 and 47, one chase enemy on 41, goals on 11 and 43, portals
    /// on 5 and 51, and a key on 49 linked to a lock on 3.
    /// </summary>
    private Level Level24(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(1, 2);
        tilesList[3].setupTile(1, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(1, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(2, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(1, 23);

        tilesList[24].setupTile(1, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(1, 39);

        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(2, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(1, 55);

        // Triangle 0 on tile 15 takes second argument 3; triangle 1 on tile 47 takes 1.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(15, 3);
        tilesList[15].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(47, 1);
        tilesList[47].putOnTriangle(tempTriangles[1]);

        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(41);
        tempEnemies[0].setWaitTime(2000);
        tilesList[41].putOnEnemy(tempEnemies[0]);

        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(11);
        tilesList[11].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(43);
        tilesList[43].setType(2);

        // The lock comes first here: lock 0 on tile 3, portal 1 on 5, key 2 on 49, portal 3 on 51.
        tempPows.Add(new Lock());
        ((Lock)tempPows[0]).LockPowerUp(3);
        tilesList[3].putOnPowerUp(tempPows[0]);

        // Portal 1 is on tile 5.
        tempPows.Add(new Portal());
        ((Portal)tempPows[1]).SetupPortal(5);
        tilesList[5].putOnPowerUp(tempPows[1]);

        tempPows.Add(new Key());
        ((Key)tempPows[2]).KeyPowerUp(49);
        tilesList[49].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Portal());
        ((Portal)tempPows[3]).SetupPortal(51);
        tilesList[51].putOnPowerUp(tempPows[3]);

        // The board is built before the three links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // Portal 1 on 5 links to tile 51, and portal 3 links back to 5 below.
        tempPows[1].connect(tilesList[51].getPowUp(), gameBoard);
        // The key on 49 links to the lock on 3.
        tempPows[2].connect(tilesList[3].getPowUp(), gameBoard);
        tempPows[3].connect(tilesList[5].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 25, the first of six closing levels with three triangles and three goals:
    /// triangles on 3, 9 and 37, one chase enemy on 40, goals on 23, 31 and 39, and no powerups.
    /// </summary>
    private Level Level25(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(0, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(1, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(1, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(1, 22);
        tilesList[23].setupTile(2, 23);

        tilesList[24].setupTile(1, 24);
        tilesList[25].setupTile(0, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(2, 31);

        tilesList[32].setupTile(1, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(1, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(1, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(1, 38);
        tilesList[39].setupTile(2, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(1, 54);
        tilesList[55].setupTile(0, 55);


        // Three triangles take literal indices 0, 1 and 2 in Add order. Their second arguments are
        // 2, 3 and 1, and each first argument matches its tile: 3, 9 and 37.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(3, 2);
        tilesList[3].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(9, 3);
        tilesList[9].putOnTriangle(tempTriangles[1]);
        // Triangle 2 exists only in levels 25 to 30.
        tempTriangles.Add(new Triangle());
        tempTriangles[2].SetupTriangle(37, 1);
        tilesList[37].putOnTriangle(tempTriangles[2]);


        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(40);
        tempEnemies[0].setWaitTime(2000);
        tilesList[40].putOnEnemy(tempEnemies[0]);

        // Goals on 23, 31 and 39, each at offset 7 of groups 2, 3 and 4; each gets setType(2) to
        // match its setupTile row.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(23);
        tilesList[23].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(31);
        tilesList[31].setType(2);
        // The third goal; tempGoals[2] relies on this Add.
        tempGoals.Add(new Goal());
        tempGoals[2].SetupGoal(39);
        tilesList[39].setType(2);

        // With no powerups, nothing needs the board before SetupLevel.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 26: triangles on 7, 23 and 55, one chase enemy on 39, goals on 17, 33 and 49,
    /// portals on 0 and 29, and a key on 42 linked to a lock on 30.
    /// </summary>
    private Level Level26(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(0, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(0, 8);
        tilesList[9].setupTile(1, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(1, 13);
        tilesList[14].setupTile(1, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(2, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(0, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(1, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(2, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(1, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(1, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(1, 45);
        tilesList[46].setupTile(1, 46);
        tilesList[47].setupTile(1, 47);

        tilesList[48].setupTile(0, 48);
        tilesList[49].setupTile(2, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(1, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);


        // Triangle second arguments are 3, 1 and 0 for tiles 7, 23 and 55.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(7, 3);
        tilesList[7].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(23, 1);
        tilesList[23].putOnTriangle(tempTriangles[1]);
        // Triangle 2, on the last index, 55.
        tempTriangles.Add(new Triangle());
        tempTriangles[2].SetupTriangle(55, 0);
        tilesList[55].putOnTriangle(tempTriangles[2]);

        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(39);
        tempEnemies[0].setWaitTime(2000);
        tilesList[39].putOnEnemy(tempEnemies[0]);

        // Goals on 17, 33 and 49, all at offset 1 of groups 2, 4 and 6.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(17);
        tilesList[17].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(33);
        tilesList[33].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[2].SetupGoal(49);
        tilesList[49].setType(2);

        // Portal 0 on tile 0 and portal 1 on tile 29; the blank line between pairs is only layout.
        tempPows.Add(new Portal());
        ((Portal)tempPows[0]).SetupPortal(0);
        tilesList[0].putOnPowerUp(tempPows[0]);
        // Portal 1 is on tile 29.
        tempPows.Add(new Portal());
        ((Portal)tempPows[1]).SetupPortal(29);
        tilesList[29].putOnPowerUp(tempPows[1]);

        // Lock 2 on tile 30, beside portal 1, and key 3 on tile 42.
        tempPows.Add(new Lock());
        ((Lock)tempPows[2]).LockPowerUp(30);
        tilesList[30].putOnPowerUp(tempPows[2]);
        tempPows.Add(new Key());
        ((Key)tempPows[3]).KeyPowerUp(42);
        tilesList[42].putOnPowerUp(tempPows[3]);

        // The board is built before the three links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // Portal 0 on 0 links to tile 29, and portal 1 links back to tile 0.
        tempPows[0].connect(tilesList[29].getPowUp(), gameBoard);
        tempPows[1].connect(tilesList[0].getPowUp(), gameBoard);
        // The key on 42 links to the lock on 30.
        tempPows[3].connect(tilesList[30].getPowUp(), gameBoard);


        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 27: triangles on 20, 36 and 38, one chase enemy on 55, goals on 2, 31 and 50,
    /// and no powerups.
    /// </summary>
    private Level Level27(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(2, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(1, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(0, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(1, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(1, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(1, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(1, 23);

        tilesList[24].setupTile(1, 24);
        tilesList[25].setupTile(0, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(2, 31);

        tilesList[32].setupTile(1, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(1, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(1, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(1, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(0, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(2, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(1, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);


        // Triangle second arguments are 2, 0 and 3 for tiles 20, 36 and 38.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(20, 2);
        tilesList[20].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(36, 0);
        tilesList[36].putOnTriangle(tempTriangles[1]);
        tempTriangles.Add(new Triangle());
        tempTriangles[2].SetupTriangle(38, 3);
        tilesList[38].putOnTriangle(tempTriangles[2]);

        // The enemy is on tile 55, the last list index.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(55);
        tempEnemies[0].setWaitTime(2000);
        tilesList[55].putOnEnemy(tempEnemies[0]);

        // Goals on 2, 31 and 50 each repeat their 2 through setType.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(2);
        tilesList[2].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(31);
        tilesList[31].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[2].SetupGoal(50);
        tilesList[50].setType(2);

        // The board and level are assembled with an empty powerup list.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 28: triangles on 7, 31 and 55, one chase enemy on 25, goals on 0, 24 and 48,
    /// and no powerups.
    /// </summary>
    private Level Level28(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        // Tiles 0, 24 and 48 are given 2; all sit at offset 0 of groups 0, 3 and 6, matching the
        // three goals.
        tilesList[0].setupTile(2, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(1, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(1, 5);
        tilesList[6].setupTile(0, 6);
        tilesList[7].setupTile(0, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(0, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(1, 15);

        tilesList[16].setupTile(1, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(0, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(0, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(1, 23);

        tilesList[24].setupTile(2, 24);
        tilesList[25].setupTile(0, 25);
        tilesList[26].setupTile(1, 26);
        tilesList[27].setupTile(1, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(1, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(0, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(0, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(1, 39);

        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(0, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(1, 47);

        tilesList[48].setupTile(2, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(1, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(0, 54);
        tilesList[55].setupTile(0, 55);

        // All three triangles take second argument 0. They sit on tiles 7, 31 and 55, each at
        // offset 7 of its group.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(7, 0);
        tilesList[7].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(31, 0);
        tilesList[31].putOnTriangle(tempTriangles[1]);
        // Triangle 2, on tile 55.
        tempTriangles.Add(new Triangle());
        tempTriangles[2].SetupTriangle(55, 0);
        tilesList[55].putOnTriangle(tempTriangles[2]);

        // The enemy is on tile 25, next to goal tile 24.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(25);
        tempEnemies[0].setWaitTime(2000);
        tilesList[25].putOnEnemy(tempEnemies[0]);

        // Three goals, each set up and re-marked with setType(2).
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(0);
        tilesList[0].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(24);
        tilesList[24].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[2].SetupGoal(48);
        tilesList[48].setType(2);


        // No powerups, so no connect calls come between building the board and SetupLevel.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 29: triangles on 2, 30 and 50, two chase enemies on 26 and 27, goals on 14, 32
    /// and 39, and key–lock pairs 23 to 25 and 36 to 28. It is the only three-goal level with two
    /// enemies.
    /// </summary>
    private Level Level29(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(1, 0);
        tilesList[1].setupTile(1, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(1, 5);
        tilesList[6].setupTile(1, 6);
        tilesList[7].setupTile(1, 7);

        tilesList[8].setupTile(1, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(0, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(2, 14);
        tilesList[15].setupTile(1, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(1, 18);
        tilesList[19].setupTile(1, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(1, 21);
        tilesList[22].setupTile(0, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(1, 29);
        tilesList[30].setupTile(0, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(2, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(1, 34);
        tilesList[35].setupTile(1, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(0, 38);
        tilesList[39].setupTile(2, 39);

        tilesList[40].setupTile(1, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(1, 43);
        tilesList[44].setupTile(0, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(1, 47);

        tilesList[48].setupTile(1, 48);
        tilesList[49].setupTile(1, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(1, 53);
        tilesList[54].setupTile(1, 54);
        tilesList[55].setupTile(1, 55);

        // Triangle second arguments are 2, 1 and 3 for tiles 2, 30 and 50.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(2, 2);
        tilesList[2].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(30, 1);
        tilesList[30].putOnTriangle(tempTriangles[1]);
        tempTriangles.Add(new Triangle());
        tempTriangles[2].SetupTriangle(50, 3);
        tilesList[50].putOnTriangle(tempTriangles[2]);

        // Enemies on adjacent tiles 26 and 27, reached as indices 0 and 1 in Add order.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(26);
        tempEnemies[0].setWaitTime(2000);
        tilesList[26].putOnEnemy(tempEnemies[0]);
        // Enemy 1 is on tile 27.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[1]).SetupChaseEnemy(27);
        tempEnemies[1].setWaitTime(2000);
        tilesList[27].putOnEnemy(tempEnemies[1]);

        // Goals on 14, 32 and 39.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(14);
        tilesList[14].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(32);
        tilesList[32].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[2].SetupGoal(39);
        tilesList[39].setType(2);

        // Key 0 on tile 23, locks 1 and 2 on 25 and 28, key 3 on 36.
        tempPows.Add(new Key());
        ((Key)tempPows[0]).KeyPowerUp(23);
        tilesList[23].putOnPowerUp(tempPows[0]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[1]).LockPowerUp(25);
        tilesList[25].putOnPowerUp(tempPows[1]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[2]).LockPowerUp(28);
        tilesList[28].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Key());
        ((Key)tempPows[3]).KeyPowerUp(36);
        tilesList[36].putOnPowerUp(tempPows[3]);

        // The board is built before the two links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // The key on 23 links to the lock on 25.
        tempPows[0].connect(tilesList[25].getPowUp(), gameBoard);
        // The key on 36 links to the lock on 28.
        tempPows[3].connect(tilesList[28].getPowUp(), gameBoard);

        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }

    /// <summary>
    /// Builds level 30: triangles on 9, 31 and 41, one chase enemy on 26, goals on 7, 48 and 55,
    /// portals on 24 and 29, and a key on 53 linked to a lock on 28.
    /// </summary>
    private Level Level30(Tile[] tiles)
    {
        Level tempLevel = new Level();
        List<Triangle> tempTriangles = new List<Triangle>();
        List<Enemy> tempEnemies = new List<Enemy>();
        List<Goal> tempGoals = new List<Goal>();
        List<Powerup> tempPows = new List<Powerup>();
        List<Tile> tilesList = tiles.OfType<Tile>().ToList();

        tilesList[0].setupTile(0, 0);
        tilesList[1].setupTile(0, 1);
        tilesList[2].setupTile(0, 2);
        tilesList[3].setupTile(0, 3);
        tilesList[4].setupTile(0, 4);
        tilesList[5].setupTile(0, 5);
        tilesList[6].setupTile(1, 6);
        tilesList[7].setupTile(2, 7);

        tilesList[8].setupTile(0, 8);
        tilesList[9].setupTile(0, 9);
        tilesList[10].setupTile(0, 10);
        tilesList[11].setupTile(1, 11);
        tilesList[12].setupTile(1, 12);
        tilesList[13].setupTile(0, 13);
        tilesList[14].setupTile(0, 14);
        tilesList[15].setupTile(0, 15);

        tilesList[16].setupTile(0, 16);
        tilesList[17].setupTile(0, 17);
        tilesList[18].setupTile(1, 18);
        tilesList[19].setupTile(0, 19);
        tilesList[20].setupTile(0, 20);
        tilesList[21].setupTile(1, 21);
        tilesList[22].setupTile(1, 22);
        tilesList[23].setupTile(0, 23);

        tilesList[24].setupTile(0, 24);
        tilesList[25].setupTile(1, 25);
        tilesList[26].setupTile(0, 26);
        tilesList[27].setupTile(0, 27);
        tilesList[28].setupTile(1, 28);
        tilesList[29].setupTile(0, 29);
        tilesList[30].setupTile(1, 30);
        tilesList[31].setupTile(0, 31);

        tilesList[32].setupTile(0, 32);
        tilesList[33].setupTile(0, 33);
        tilesList[34].setupTile(1, 34);
        tilesList[35].setupTile(0, 35);
        tilesList[36].setupTile(0, 36);
        tilesList[37].setupTile(1, 37);
        tilesList[38].setupTile(1, 38);
        tilesList[39].setupTile(0, 39);

        tilesList[40].setupTile(0, 40);
        tilesList[41].setupTile(0, 41);
        tilesList[42].setupTile(0, 42);
        tilesList[43].setupTile(1, 43);
        tilesList[44].setupTile(1, 44);
        tilesList[45].setupTile(0, 45);
        tilesList[46].setupTile(0, 46);
        tilesList[47].setupTile(0, 47);

        // Tiles 48 and 55 both get 2, with tile 7 earlier, matching the three goals below.
        tilesList[48].setupTile(2, 48);
        tilesList[49].setupTile(0, 49);
        tilesList[50].setupTile(0, 50);
        tilesList[51].setupTile(0, 51);
        tilesList[52].setupTile(0, 52);
        tilesList[53].setupTile(0, 53);
        tilesList[54].setupTile(1, 54);
        tilesList[55].setupTile(2, 55);


        // Triangle second arguments are 2, 0 and 2 for tiles 9, 31 and 41.
        tempTriangles.Add(new Triangle());
        tempTriangles[0].SetupTriangle(9, 2);
        tilesList[9].putOnTriangle(tempTriangles[0]);
        tempTriangles.Add(new Triangle());
        tempTriangles[1].SetupTriangle(31, 0);
        tilesList[31].putOnTriangle(tempTriangles[1]);
        tempTriangles.Add(new Triangle());
        tempTriangles[2].SetupTriangle(41, 2);
        tilesList[41].putOnTriangle(tempTriangles[2]);

        // The enemy is on tile 26.
        tempEnemies.Add(new ChaseEnemy());
        ((ChaseEnemy)tempEnemies[0]).SetupChaseEnemy(26);
        tempEnemies[0].setWaitTime(2000);
        tilesList[26].putOnEnemy(tempEnemies[0]);

        // Three goals: 7, 48 and 55.
        tempGoals.Add(new Goal());
        tempGoals[0].SetupGoal(7);
        tilesList[7].setType(2);
        tempGoals.Add(new Goal());
        tempGoals[1].SetupGoal(48);
        tilesList[48].setType(2);
        tempGoals.Add(new Goal());
        // The third goal, on the last index, 55.
        tempGoals[2].SetupGoal(55);
        tilesList[55].setType(2);

        // Portal 0 on tile 24, lock 1 on 28, portal 2 on 29, key 3 on 53.
        tempPows.Add(new Portal());
        ((Portal)tempPows[0]).SetupPortal(24);
        tilesList[24].putOnPowerUp(tempPows[0]);

        tempPows.Add(new Lock());
        ((Lock)tempPows[1]).LockPowerUp(28);
        tilesList[28].putOnPowerUp(tempPows[1]);

        tempPows.Add(new Portal());
        ((Portal)tempPows[2]).SetupPortal(29);
        tilesList[29].putOnPowerUp(tempPows[2]);

        tempPows.Add(new Key());
        ((Key)tempPows[3]).KeyPowerUp(53);
        tilesList[53].putOnPowerUp(tempPows[3]);

        // The board is built before the three links.
        Board gameBoard = new Board();
        gameBoard.BoardSetup(7, 8, tilesList);
        // Portal 0 on 24 links to tile 29, and portal 2 links back to 24.
        tempPows[0].connect(tilesList[29].getPowUp(), gameBoard);
        tempPows[2].connect(tilesList[24].getPowUp(), gameBoard);
        // The key on 53 links to the lock on 28.
        tempPows[3].connect(tilesList[28].getPowUp(), gameBoard);

        // The last level is assembled the same way as the others and returned to getLevel.
        tempLevel.SetupLevel(tempTriangles, tempGoals, tempEnemies, tempPows, gameBoard);
        return tempLevel;
    }


}
