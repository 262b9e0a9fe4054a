/*
 * Builds the levels of one puzzle pack and answers two price lookups by level number. getLevel
 * sends a level number from 1 to 30 to one private builder. Each builder takes the caller's Tile
 * array, gives the first 56 tiles a type value and a position index, and places triangles and
 * goals. Some builders also place portals, keys or locks. Each then passes everything to a new
 * Board and Level. Inside a builder the steps run in a fixed order: tiles are set up, things are
 * put on them, BoardSetup runs, powerups are linked, and SetupLevel comes last. getRewardMoney and
 * getCostToOpen are fixed tables for levels 1 to 20.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;


/// <summary>
/// Holds no fields, so every result depends only on the arguments of the call, and one instance can
/// serve any number of requests.
/// </summary>
public class LevelPack1
{
	/// <summary>
	/// Nothing to initialise, because the class keeps no state between calls.
	/// </summary>
	public LevelPack1 ()
	{

	}


	/// <summary>
	/// Returns a configured Level for levelNum 1 to 30 by calling the builder with the same number
	/// and passing the caller's tiles through unchanged. For example, levelNum 8 runs Level8, which
	/// is the first builder that also places portals. The tiles argument is read only by the chosen
	/// builder. Any number outside 1 to 30 never touches tiles and never reaches a builder.
	/// </summary>
	public Level getLevel(int levelNum, Tile[] tiles){
		
		// This instance is the fallback result. For levelNum 1 to 30 the matching builder returns
		// its own new Level and this one is dropped. For 0, negatives or anything above 30 it is
		// returned as is, without SetupLevel ever being called on it, so callers get an empty
		// Level rather than null.
		Level level = new Level();

		// The branches are tested top to bottom and at most one matches, because each compares
		// against a different constant. Adding a level means adding both a branch here and a
		// LevelN builder below.
		if (levelNum == 1) {
			level = Level1(tiles);
		}

		else if (levelNum == 2) {
			level = Level2(tiles);
		} 

		else if (levelNum == 3) {
			level = Level3(tiles);
		} 

		else if (levelNum == 4) {
			level = Level4(tiles);
		} 

		else if (levelNum == 5) {
			level = Level5(tiles);
		} 

		else if (levelNum == 6) {
			level = Level6(tiles);
		} 

		else if (levelNum == 7) {
			level = Level7(tiles);
		} 

		else if (levelNum == 8) {
			level = Level8(tiles);
		} 

		else if (levelNum == 9) {
			level = Level9(tiles);
		} 

		else if (levelNum == 10) {
			level = Level10(tiles);
		} 

		else if (levelNum == 11) {
			level = Level11(tiles);
		} 

		else if (levelNum == 12) {
			level = Level12(tiles);
		} 

		else if (levelNum == 13) {
			level = Level13(tiles);
		} 

		else if (levelNum == 14) {
			level = Level14(tiles);
		} 

		else if (levelNum == 15) {
			level = Level15(tiles);
		}

		else if (levelNum == 16) {
			level = Level16(tiles);
		}

		else if (levelNum == 17) {
			level = Level17(tiles);
		}

		else if (levelNum == 18) {
			level = Level18(tiles);
		}

		else if (levelNum == 19) {
			level = Level19(tiles);
		}

		else if (levelNum == 20) {
			level = Level20(tiles);
		}

		else if (levelNum == 21) {
			level = Level21(tiles);
		}

		else if (levelNum == 22) {
			level = Level22(tiles);
		}

		else if (levelNum == 23) {
			level = Level23(tiles);
		}

		else if (levelNum == 24) {
			level = Level24(tiles);
		}

		else if (levelNum == 25) {
			level = Level25(tiles);
		}

		else if (levelNum == 26) {
			level = Level26(tiles);
		}

		else if (levelNum == 27) {
			level = Level27(tiles);
		}

		else if (levelNum == 28) {
			level = Level28(tiles);
		}

		else if (levelNum == 29) {
			level = Level29(tiles);
		}

		else if (levelNum == 30) {
			level = Level30(tiles);
		}

		// Either the builder's result or the untouched fallback created above.
		return level;

	}


	/// <summary>
	/// Returns the money paid for finishing a level, in tiers of mostly four levels. Levels 1–3 pay
	/// 100, 4–7 pay 200, 8–11 pay 300, 12–15 pay 400, 16–19 pay 500, and level 20 pays 1000. For
	/// example, levelNum 9 skips eight branches and returns 300.
	/// </summary>
	public int getRewardMoney(int levelNum){

		// The first tier has three levels rather than four, because level 4 already pays 200.
		if (levelNum == 1) {
			return 100;
		}

		else if (levelNum == 2) {
			return 100;
		} 

		else if (levelNum == 3) {
			return 100;
		} 

		else if (levelNum == 4) {
			return 200;
		} 

		else if (levelNum == 5) {
			return 200;
		} 

		else if (levelNum == 6) {
			return 200;
		} 

		else if (levelNum == 7) {
			return 200;
		} 

		else if (levelNum == 8) {
			return 300;
		} 

		else if (levelNum == 9) {
			return 300;
		} 

		else if (levelNum == 10) {
			return 300;
		} 

		else if (levelNum == 11) {
			return 300;
		} 

		else if (levelNum == 12) {
			return 400;
		} 

		else if (levelNum == 13) {
			return 400;
		} 

		else if (levelNum == 14) {
			return 400;
		} 

		else if (levelNum == 15) {
			return 400;
		}

		else if (levelNum == 16) {
			return 500;
		}

		else if (levelNum == 17) {
			return 500;
		}

		else if (levelNum == 18) {
			return 500;
		}

		else if (levelNum == 19) {
			return 500;
		}

		else if (levelNum == 20) {
			// Level 20 breaks the step of 100 per tier and pays double the previous tier.
			return 1000;
		}

		// Any number without a branch lands here, including 0, negatives, and 21 to 30 that
		// getLevel can still build. Callers must treat -1 as "no entry" and not add it to a
		// balance.
		return -1;

	}

	/// <summary>
	/// Returns the price of unlocking a level. Level 1 costs 0, 2–4 cost 100, 5–8 cost 200, 9–12
	/// cost 300, 13–16 cost 400 and 17–20 cost 500. For every level n from 2 to 20, the cost here
	/// equals getRewardMoney(n - 1). For example, finishing level 4 pays 200, which is exactly the
	/// cost of level 5.
	/// </summary>
	public int getCostToOpen(int levelNum){
		
		// Level 1 costs nothing, so it can be opened before any reward has been earned.
		if (levelNum == 1) {
			return 0;
		}
		
		else if (levelNum == 2) {
			return 100;
		} 
		
		else if (levelNum == 3) {
			return 100;
		} 
		
		else if (levelNum == 4) {
			return 100;
		} 
		
		else if (levelNum == 5) {
			return 200;
		} 
		
		else if (levelNum == 6) {
			return 200;
		} 
		
		else if (levelNum == 7) {
			return 200;
		} 
		
		else if (levelNum == 8) {
			return 200;
		} 
		
		else if (levelNum == 9) {
			return 300;
		} 
		
		else if (levelNum == 10) {
			return 300;
		} 
		
		else if (levelNum == 11) {
			return 300;
		} 
		
		else if (levelNum == 12) {
			return 300;
		} 
		
		else if (levelNum == 13) {
			return 400;
		} 
		
		else if (levelNum == 14) {
			return 400;
		} 
		
		else if (levelNum == 15) {
			return 400;
		} 
		
		else if (levelNum == 16) {
			return 400;
		}
		
		else if (levelNum == 17) {
			return 500;
		}
		
		else if (levelNum == 18) {
			return 500;
		}
		
		else if (levelNum == 19) {
			return 500;
		}
		
		else if (levelNum == 20) {
			// Level 20 costs 500 even though finishing it pays 1000 in getRewardMoney.
			return 500;
		}
		
		// Same -1 sentinel as getRewardMoney for any number without a branch, including 21 to 30.
		// A caller comparing it against a balance would see a negative price.
		return -1;
		
	}

/// <summary>
/// Builds level 1 on the caller's tiles. It uses 21 tiles of type 0, 33 of type 1 and 2 of type 2,
/// with two triangles, two goals and no powerups. All later builders follow the same sequence and
/// differ only in the numbers they use and in the powerups some of them add.
/// </summary>
private Level Level1(Tile[] tiles){
		
		// A new Level per call, so two calls for level 1 give two separate Level objects.
		Level level = new Level();
		// Filled in placement order, so triangles[0] is the first triangle set up below. The index
		// used with putOnTriangle must name the element that was just added.
		List<Triangle> triangles = new List<Triangle>();
		// No builder in this file adds to this list, so SetupLevel always receives it with zero
		// enemies.
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		// Declared as the base Powerup type so one list can hold Portal, Key and Lock objects
		// together. It stays empty in this level.
		List<Powerup> powerups = new List<Powerup>();
		// OfType<Tile> leaves out null entries before ToList, so a null slot in the array shifts
		// every later tile down one position. The code below indexes 0 to 55, which needs at least
		// 56 non-null tiles. With fewer, the list indexer throws ArgumentOutOfRangeException, and
		// a null array makes OfType throw ArgumentNullException. Tiles past index 55 get no
		// setupTile call but still reach BoardSetup.
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		// The first argument is the tile's type value: 0, 1 or 2 in this file. The second argument
		// equals the list position in every call here. All 56 positions are written, so nothing
		// set by an earlier level stays in effect for them. Tile 0 gets type 0 because the first
		// triangle is placed on it.
		tileList[0].setupTile (0,0);
		tileList[1].setupTile (0,1);
		tileList[2].setupTile (0,2);
		tileList[3].setupTile (0,3);
		tileList[4].setupTile (0,4);
		tileList[5].setupTile (1,5);
		tileList[6].setupTile (1,6);
		tileList[7].setupTile (1,7);
		tileList[8].setupTile (0,8);
		tileList[9].setupTile (0,9);
		tileList[10].setupTile (0,10);
		tileList[11].setupTile (0,11);
		tileList[12].setupTile (0,12);
		tileList[13].setupTile (1,13);
		tileList[14].setupTile (1,14);
		tileList[15].setupTile (1,15);
		tileList[16].setupTile (1,16);
		tileList[17].setupTile (1,17);
		tileList[18].setupTile (1,18);
		tileList[19].setupTile (0,19);
		tileList[20].setupTile (0,20);
		tileList[21].setupTile (1,21);
		tileList[22].setupTile (1,22);
		tileList[23].setupTile (1,23);
		tileList[24].setupTile (1,24);
		tileList[25].setupTile (1,25);
		tileList[26].setupTile (1,26);
		tileList[27].setupTile (0,27);
		tileList[28].setupTile (0,28);
		tileList[29].setupTile (1,29);
		tileList[30].setupTile (0,30);
		// Type 2 appears only at positions that become goals below, here 31 and 55. Every builder
		// keeps that match between type-2 tiles and its goal list.
		tileList[31].setupTile (2,31);
		tileList[32].setupTile (1,32);
		tileList[33].setupTile (1,33);
		tileList[34].setupTile (1,34);
		tileList[35].setupTile (0,35);
		tileList[36].setupTile (0,36);
		tileList[37].setupTile (0,37);
		tileList[38].setupTile (0,38);
		tileList[39].setupTile (1,39);
		tileList[40].setupTile (1,40);
		tileList[41].setupTile (1,41);
		tileList[42].setupTile (1,42);
		tileList[43].setupTile (1,43);
		tileList[44].setupTile (1,44);
		tileList[45].setupTile (1,45);
		tileList[46].setupTile (0,46);
		tileList[47].setupTile (0,47);
		tileList[48].setupTile (1,48);
		tileList[49].setupTile (1,49);
		tileList[50].setupTile (1,50);
		tileList[51].setupTile (1,51);
		tileList[52].setupTile (1,52);
		tileList[53].setupTile (1,53);
		tileList[54].setupTile (1,54);
		// The last index, 55, is the 56th tile. That matches the 7 by 8 size passed to BoardSetup,
		// since 7 × 8 = 56.
		tileList[55].setupTile (2,55);

		// Each triangle takes three steps: add it to the list, set it up with a tile index and a
		// second value, and attach it to the tile at that same index. In every placement in this
		// file the two indices agree, and the tile has type 0.
		triangles.Add( new Triangle() );
		// The first argument is the tile index, 0 here. The second value ranges from 0 to 3 across
		// this file; level 1 uses 0 and 2.
		triangles[0].SetupTriangle(0, 0);
		tileList[0].putOnTriangle (triangles[0]);

		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(8, 2);
		tileList[8].putOnTriangle (triangles[1]);

		// Goals are built the same way. SetupGoal gets the tile index, and the same tile is then
		// given type 2.
		goals.Add( new Goal() );
		goals[0].SetupGoal(31);
		// This runs after the whole setupTile pass, so for goal tiles it is applied last. It
		// repeats the type 2 that setupTile already gave position 31.
		tileList[31].setType(2);

		goals.Add( new Goal() );
		goals[1].SetupGoal(55);
		tileList[55].setType(2);

		// The board is built only after every tile has its type and its triangles and goals, so
		// BoardSetup receives a fully prepared list.
		Board board = new Board();

		// 7 and 8 are the board size; their product of 56 matches the tiles indexed above. Every
		// builder in this file passes the same 7 and 8, so changing them means also changing the 0
		// to 55 range in each builder.
		board.BoardSetup (7, 8, tileList);

		// The last step collects the four lists and the board into the Level. Any placement made
		// after this call would not be part of what was passed.
		level.SetupLevel(triangles, goals, enemies, powerups, board);

		// The Level returned to getLevel, which hands it straight to its caller.
		return level;

	}

	/// <summary>
	/// Builds level 2 with triangles on tiles 8 and 40 and goals on 23 and 39. It has no powerups
	/// and follows the same sequence as Level1.
	/// </summary>
	private Level Level2(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		// Same filtering and size rule as Level1. A null Tile in the array would shift positions
		// and end in an out-of-range index at 55.
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		// Each of the 56 positions is overwritten, so nothing from a previously built level
		// survives on these tiles.
		tileList[0].setupTile (0,0);
		tileList[1].setupTile (0,1);
		tileList[2].setupTile (0,2);
		tileList[3].setupTile (1,3);
		tileList[4].setupTile (0,4);
		tileList[5].setupTile (0,5);
		tileList[6].setupTile (0,6);
		tileList[7].setupTile (1,7);
		tileList[8].setupTile (0,8);
		tileList[9].setupTile (1,9);
		tileList[10].setupTile (0,10);
		tileList[11].setupTile (1,11);
		tileList[12].setupTile (0,12);
		tileList[13].setupTile (1,13);
		tileList[14].setupTile (0,14);
		tileList[15].setupTile (0,15);
		tileList[16].setupTile (0,16);
		tileList[17].setupTile (1,17);
		tileList[18].setupTile (0,18);
		tileList[19].setupTile (0,19);
		tileList[20].setupTile (0,20);
		tileList[21].setupTile (1,21);
		tileList[22].setupTile (1,22);
		tileList[23].setupTile (2,23);
		tileList[24].setupTile (0,24);
		tileList[25].setupTile (0,25);
		tileList[26].setupTile (0,26);
		tileList[27].setupTile (1,27);
		tileList[28].setupTile (0,28);
		tileList[29].setupTile (1,29);
		tileList[30].setupTile (1,30);
		tileList[31].setupTile (1,31);
		tileList[32].setupTile (0,32);
		tileList[33].setupTile (1,33);
		tileList[34].setupTile (0,34);
		tileList[35].setupTile (0,35);
		tileList[36].setupTile (0,36);
		tileList[37].setupTile (1,37);
		tileList[38].setupTile (1,38);
		tileList[39].setupTile (2,39);
		tileList[40].setupTile (0,40);
		tileList[41].setupTile (1,41);
		tileList[42].setupTile (0,42);
		tileList[43].setupTile (1,43);
		tileList[44].setupTile (0,44);
		tileList[45].setupTile (1,45);
		tileList[46].setupTile (0,46);
		tileList[47].setupTile (0,47);
		tileList[48].setupTile (0,48);
		tileList[49].setupTile (0,49);
		tileList[50].setupTile (0,50);
		tileList[51].setupTile (1,51);
		tileList[52].setupTile (0,52);
		tileList[53].setupTile (0,53);
		tileList[54].setupTile (0,54);
		tileList[55].setupTile (1,55);
		
		// The first triangle uses second value 1 and the second uses 3. That is a different pair
		// from level 1's 0 and 2, on tiles that both have type 0.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(8, 1);
		tileList[8].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(40, 3);
		tileList[40].putOnTriangle (triangles[1]);
		
		// Goals at 23 and 39 are the only type-2 positions in this builder's setupTile pass.
		goals.Add( new Goal() );
		goals[0].SetupGoal(23);
		tileList[23].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(39);
		tileList[39].setType(2);
		
		Board board = new Board();
		
		// Called with the same 7 by 8 size as every other builder.
		board.BoardSetup (7, 8, tileList);
		
		// Empty enemy and powerup lists are passed, the same as in Level1.
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 3. Positions 0 to 7 and 40 to 55 are all type 1, plus 17 and 28, giving 26
	/// type-1 tiles, 28 type-0 tiles and 2 goals. Triangles sit on 16 and 24, and the goals are 22
	/// and 30.
	/// </summary>
	private Level Level3(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		
		// The first eight positions, 0 to 7, are all type 1. No triangle or goal is placed in that
		// range.
		tileList[0].setupTile (1,0);
		tileList[1].setupTile (1,1);
		tileList[2].setupTile (1,2);
		tileList[3].setupTile (1,3);
		tileList[4].setupTile (1,4);
		tileList[5].setupTile (1,5);
		tileList[6].setupTile (1,6);
		tileList[7].setupTile (1,7);
		// Positions 8 to 16 are type 0 and include tile 16, where the first triangle goes.
		tileList[8].setupTile (0,8);
		tileList[9].setupTile (0,9);
		tileList[10].setupTile (0,10);
		tileList[11].setupTile (0,11);
		tileList[12].setupTile (0,12);
		tileList[13].setupTile (0,13);
		tileList[14].setupTile (0,14);
		tileList[15].setupTile (0,15);
		tileList[16].setupTile (0,16);
		tileList[17].setupTile (1,17);
		tileList[18].setupTile (0,18);
		tileList[19].setupTile (0,19);
		tileList[20].setupTile (0,20);
		tileList[21].setupTile (0,21);
		tileList[22].setupTile (2,22);
		tileList[23].setupTile (0,23);
		tileList[24].setupTile (0,24);
		tileList[25].setupTile (0,25);
		tileList[26].setupTile (0,26);
		tileList[27].setupTile (0,27);
		tileList[28].setupTile (1,28);
		tileList[29].setupTile (0,29);
		tileList[30].setupTile (2,30);
		tileList[31].setupTile (0,31);
		tileList[32].setupTile (0,32);
		tileList[33].setupTile (0,33);
		tileList[34].setupTile (0,34);
		tileList[35].setupTile (0,35);
		tileList[36].setupTile (0,36);
		tileList[37].setupTile (0,37);
		tileList[38].setupTile (0,38);
		tileList[39].setupTile (0,39);
		// From 40 to 55 every tile is type 1, so this level's triangles and goals all sit between
		// positions 8 and 39.
		tileList[40].setupTile (1,40);
		tileList[41].setupTile (1,41);
		tileList[42].setupTile (1,42);
		tileList[43].setupTile (1,43);
		tileList[44].setupTile (1,44);
		tileList[45].setupTile (1,45);
		tileList[46].setupTile (1,46);
		tileList[47].setupTile (1,47);
		tileList[48].setupTile (1,48);
		tileList[49].setupTile (1,49);
		tileList[50].setupTile (1,50);
		tileList[51].setupTile (1,51);
		tileList[52].setupTile (1,52);
		tileList[53].setupTile (1,53);
		tileList[54].setupTile (1,54);
		tileList[55].setupTile (1,55);
		
		// Triangle values 1 and 3 on tiles 16 and 24, the same values as level 2 on different
		// tiles.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(16, 1);
		tileList[16].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(24, 3);
		tileList[24].putOnTriangle (triangles[1]);
		
		// Goals at 22 and 30, which are 8 positions apart, the same gap as between the two
		// triangles at 16 and 24.
		goals.Add( new Goal() );
		goals[0].SetupGoal(22);
		tileList[22].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(30);
		tileList[30].setType(2);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 4 with triangles on 17 and 33 and goals on 22 and 39. Like levels 1 to 7, it
	/// passes no powerups.
	/// </summary>
	private Level Level4(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		// Types are assigned in list order, so the second argument must keep matching the list
		// index for each row.
		tileList[0].setupTile (1,0);
		tileList[1].setupTile (1,1);
		tileList[2].setupTile (0,2);
		tileList[3].setupTile (1,3);
		tileList[4].setupTile (0,4);
		tileList[5].setupTile (0,5);
		tileList[6].setupTile (0,6);
		tileList[7].setupTile (1,7);
		tileList[8].setupTile (0,8);
		tileList[9].setupTile (1,9);
		tileList[10].setupTile (0,10);
		tileList[11].setupTile (1,11);
		tileList[12].setupTile (0,12);
		tileList[13].setupTile (1,13);
		tileList[14].setupTile (0,14);
		tileList[15].setupTile (0,15);
		tileList[16].setupTile (0,16);
		tileList[17].setupTile (0,17);
		tileList[18].setupTile (0,18);
		tileList[19].setupTile (0,19);
		tileList[20].setupTile (0,20);
		tileList[21].setupTile (0,21);
		tileList[22].setupTile (2,22);
		tileList[23].setupTile (0,23);
		tileList[24].setupTile (0,24);
		tileList[25].setupTile (1,25);
		tileList[26].setupTile (1,26);
		tileList[27].setupTile (1,27);
		tileList[28].setupTile (0,28);
		tileList[29].setupTile (1,29);
		tileList[30].setupTile (1,30);
		tileList[31].setupTile (0,31);
		tileList[32].setupTile (0,32);
		tileList[33].setupTile (0,33);
		tileList[34].setupTile (0,34);
		tileList[35].setupTile (0,35);
		tileList[36].setupTile (0,36);
		tileList[37].setupTile (0,37);
		tileList[38].setupTile (0,38);
		tileList[39].setupTile (2,39);
		tileList[40].setupTile (0,40);
		tileList[41].setupTile (1,41);
		tileList[42].setupTile (0,42);
		tileList[43].setupTile (1,43);
		tileList[44].setupTile (0,44);
		tileList[45].setupTile (1,45);
		tileList[46].setupTile (0,46);
		tileList[47].setupTile (0,47);
		tileList[48].setupTile (1,48);
		tileList[49].setupTile (1,49);
		tileList[50].setupTile (0,50);
		tileList[51].setupTile (1,51);
		tileList[52].setupTile (0,52);
		tileList[53].setupTile (0,53);
		tileList[54].setupTile (0,54);
		tileList[55].setupTile (1,55);
		
		// The first triangle uses value 3 and the second value 1, the reverse of the order in
		// levels 2 and 3.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(17, 3);
		tileList[17].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(33, 1);
		tileList[33].putOnTriangle (triangles[1]);
		
		// Goal 39 is reused from level 2, while goal 22 is reused from level 3.
		goals.Add( new Goal() );
		goals[0].SetupGoal(22);
		tileList[22].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(39);
		tileList[39].setType(2);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 5 with triangles on 46 and 54 and goals on 26 and 29. Both triangles start in
	/// the upper part of the index range, while both goals are in the middle.
	/// </summary>
	private Level Level5(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		// Type 0 at position 0, then type 1 at 1 to 3, matching the row written below.
		tileList[0].setupTile (0,0);
		tileList[1].setupTile (1,1);
		tileList[2].setupTile (1,2);
		tileList[3].setupTile (1,3);
		tileList[4].setupTile (0,4);
		tileList[5].setupTile (0,5);
		tileList[6].setupTile (0,6);
		tileList[7].setupTile (1,7);
		tileList[8].setupTile (0,8);
		tileList[9].setupTile (0,9);
		tileList[10].setupTile (0,10);
		tileList[11].setupTile (1,11);
		tileList[12].setupTile (0,12);
		tileList[13].setupTile (1,13);
		tileList[14].setupTile (0,14);
		tileList[15].setupTile (0,15);
		tileList[16].setupTile (1,16);
		tileList[17].setupTile (1,17);
		tileList[18].setupTile (0,18);
		tileList[19].setupTile (1,19);
		tileList[20].setupTile (0,20);
		tileList[21].setupTile (0,21);
		tileList[22].setupTile (1,22);
		tileList[23].setupTile (0,23);
		tileList[24].setupTile (0,24);
		tileList[25].setupTile (0,25);
		tileList[26].setupTile (2,26);
		tileList[27].setupTile (1,27);
		tileList[28].setupTile (1,28);
		tileList[29].setupTile (2,29);
		tileList[30].setupTile (1,30);
		tileList[31].setupTile (0,31);
		tileList[32].setupTile (0,32);
		tileList[33].setupTile (1,33);
		tileList[34].setupTile (1,34);
		tileList[35].setupTile (1,35);
		tileList[36].setupTile (0,36);
		tileList[37].setupTile (0,37);
		tileList[38].setupTile (1,38);
		tileList[39].setupTile (0,39);
		tileList[40].setupTile (0,40);
		tileList[41].setupTile (0,41);
		tileList[42].setupTile (0,42);
		tileList[43].setupTile (1,43);
		tileList[44].setupTile (0,44);
		tileList[45].setupTile (1,45);
		tileList[46].setupTile (0,46);
		tileList[47].setupTile (0,47);
		tileList[48].setupTile (1,48);
		tileList[49].setupTile (1,49);
		tileList[50].setupTile (0,50);
		tileList[51].setupTile (0,51);
		tileList[52].setupTile (0,52);
		tileList[53].setupTile (1,53);
		tileList[54].setupTile (0,54);
		tileList[55].setupTile (1,55);
		
		// Values 2 and 0 are used here, the same pair as level 1 but in the opposite order.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(46, 2);
		tileList[46].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(54, 0);
		tileList[54].putOnTriangle (triangles[1]);
		
		// Goals 26 and 29 are 3 positions apart. setType(2) follows each SetupGoal, as in every
		// builder.
		goals.Add( new Goal() );
		goals[0].SetupGoal(26);
		tileList[26].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(29);
		tileList[29].setType(2);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 6 with triangles on 25 and 30 and goals on 12 and 44. Positions 0 to 3 and 5 to
	/// 9 are type 1.
	/// </summary>
	private Level Level6(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		// The row begins with type 1 at positions 0 to 3 and type 0 at 4.
		tileList[0].setupTile (1,0);
		tileList[1].setupTile (1,1);
		tileList[2].setupTile (1,2);
		tileList[3].setupTile (1,3);
		tileList[4].setupTile (0,4);
		tileList[5].setupTile (1,5);
		tileList[6].setupTile (1,6);
		tileList[7].setupTile (1,7);
		tileList[8].setupTile (1,8);
		tileList[9].setupTile (1,9);
		tileList[10].setupTile (0,10);
		tileList[11].setupTile (0,11);
		// Position 12 is the first goal and the only type-2 tile before position 44.
		tileList[12].setupTile (2,12);
		tileList[13].setupTile (0,13);
		tileList[14].setupTile (0,14);
		tileList[15].setupTile (1,15);
		tileList[16].setupTile (1,16);
		tileList[17].setupTile (1,17);
		tileList[18].setupTile (0,18);
		tileList[19].setupTile (1,19);
		tileList[20].setupTile (0,20);
		tileList[21].setupTile (1,21);
		tileList[22].setupTile (0,22);
		tileList[23].setupTile (1,23);
		tileList[24].setupTile (0,24);
		tileList[25].setupTile (0,25);
		tileList[26].setupTile (0,26);
		tileList[27].setupTile (1,27);
		tileList[28].setupTile (1,28);
		tileList[29].setupTile (1,29);
		tileList[30].setupTile (0,30);
		tileList[31].setupTile (0,31);
		tileList[32].setupTile (1,32);
		tileList[33].setupTile (1,33);
		tileList[34].setupTile (0,34);
		tileList[35].setupTile (1,35);
		tileList[36].setupTile (0,36);
		tileList[37].setupTile (1,37);
		tileList[38].setupTile (0,38);
		tileList[39].setupTile (1,39);
		tileList[40].setupTile (1,40);
		tileList[41].setupTile (1,41);
		tileList[42].setupTile (0,42);
		tileList[43].setupTile (0,43);
		tileList[44].setupTile (2,44);
		tileList[45].setupTile (0,45);
		tileList[46].setupTile (0,46);
		tileList[47].setupTile (1,47);
		tileList[48].setupTile (1,48);
		tileList[49].setupTile (1,49);
		tileList[50].setupTile (1,50);
		tileList[51].setupTile (1,51);
		tileList[52].setupTile (0,52);
		tileList[53].setupTile (1,53);
		tileList[54].setupTile (1,54);
		tileList[55].setupTile (1,55);
		
		// Triangles at 25 and 30 with values 1 and 0. Both tiles are type 0, matching the rule
		// kept by all triangle placements.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(25, 1);
		tileList[25].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(30, 0);
		tileList[30].putOnTriangle (triangles[1]);
		
		// Goals at 12 and 44, which are 32 positions apart.
		goals.Add( new Goal() );
		goals[0].SetupGoal(12);
		tileList[12].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(44);
		tileList[44].setType(2);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 7 with triangles on the first and next-to-last positions, 0 and 54, and goals
	/// on 32 and 39.
	/// </summary>
	private Level Level7(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		// Tile 0 is type 0, as required for the triangle placed on it below.
		tileList[0].setupTile (0,0);
		tileList[1].setupTile (1,1);
		tileList[2].setupTile (1,2);
		tileList[3].setupTile (1,3);
		tileList[4].setupTile (0,4);
		tileList[5].setupTile (0,5);
		tileList[6].setupTile (1,6);
		tileList[7].setupTile (1,7);
		tileList[8].setupTile (0,8);
		tileList[9].setupTile (1,9);
		tileList[10].setupTile (0,10);
		tileList[11].setupTile (0,11);
		tileList[12].setupTile (0,12);
		tileList[13].setupTile (0,13);
		tileList[14].setupTile (0,14);
		tileList[15].setupTile (1,15);
		tileList[16].setupTile (0,16);
		tileList[17].setupTile (0,17);
		tileList[18].setupTile (0,18);
		tileList[19].setupTile (1,19);
		tileList[20].setupTile (1,20);
		tileList[21].setupTile (1,21);
		tileList[22].setupTile (0,22);
		tileList[23].setupTile (0,23);
		tileList[24].setupTile (1,24);
		tileList[25].setupTile (1,25);
		tileList[26].setupTile (0,26);
		tileList[27].setupTile (1,27);
		tileList[28].setupTile (1,28);
		tileList[29].setupTile (1,29);
		tileList[30].setupTile (0,30);
		tileList[31].setupTile (1,31);
		tileList[32].setupTile (2,32);
		tileList[33].setupTile (0,33);
		tileList[34].setupTile (0,34);
		tileList[35].setupTile (1,35);
		tileList[36].setupTile (0,36);
		tileList[37].setupTile (1,37);
		tileList[38].setupTile (0,38);
		tileList[39].setupTile (2,39);
		tileList[40].setupTile (1,40);
		tileList[41].setupTile (0,41);
		tileList[42].setupTile (0,42);
		tileList[43].setupTile (0,43);
		tileList[44].setupTile (0,44);
		tileList[45].setupTile (1,45);
		tileList[46].setupTile (1,46);
		tileList[47].setupTile (0,47);
		tileList[48].setupTile (1,48);
		tileList[49].setupTile (0,49);
		tileList[50].setupTile (1,50);
		tileList[51].setupTile (1,51);
		tileList[52].setupTile (0,52);
		tileList[53].setupTile (0,53);
		tileList[54].setupTile (0,54);
		tileList[55].setupTile (0,55);
		
		// Value 1 for the triangle at 0 and value 2 for the one at 54.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(0, 1);
		tileList[0].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(54, 2);
		tileList[54].putOnTriangle (triangles[1]);
		
		// Goals at 32 and 39. The rest of the build is the same as levels 1 to 6.
		goals.Add( new Goal() );
		goals[0].SetupGoal(32);
		tileList[32].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(39);
		tileList[39].setType(2);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 8, the first level that adds powerups: two portals on tiles 23 and 39 that are
	/// linked to each other. It has 16 type-1 tiles, 38 type-0 tiles and 2 goals. Triangles sit on
	/// 0 and 18 and goals on 21 and 37.
	/// </summary>
	private Level Level8(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		
		tileList[0].setupTile (0,0);
		tileList[1].setupTile (1,1);
		tileList[2].setupTile (0,2);
		tileList[3].setupTile (0,3);
		tileList[4].setupTile (0,4);
		tileList[5].setupTile (0,5);
		tileList[6].setupTile (1,6);
		tileList[7].setupTile (0,7);
		tileList[8].setupTile (0,8);
		tileList[9].setupTile (0,9);
		tileList[10].setupTile (0,10);
		tileList[11].setupTile (0,11);
		tileList[12].setupTile (0,12);
		tileList[13].setupTile (0,13);
		tileList[14].setupTile (0,14);
		tileList[15].setupTile (0,15);
		tileList[16].setupTile (0,16);
		tileList[17].setupTile (1,17);
		tileList[18].setupTile (0,18);
		tileList[19].setupTile (0,19);
		tileList[20].setupTile (0,20);
		tileList[21].setupTile (2,21);
		tileList[22].setupTile (1,22);
		tileList[23].setupTile (0,23);
		tileList[24].setupTile (1,24);
		tileList[25].setupTile (1,25);
		tileList[26].setupTile (1,26);
		tileList[27].setupTile (1,27);
		tileList[28].setupTile (1,28);
		tileList[29].setupTile (1,29);
		tileList[30].setupTile (1,30);
		tileList[31].setupTile (1,31);
		tileList[32].setupTile (0,32);
		tileList[33].setupTile (1,33);
		tileList[34].setupTile (0,34);
		tileList[35].setupTile (0,35);
		tileList[36].setupTile (0,36);
		tileList[37].setupTile (2,37);
		tileList[38].setupTile (1,38);
		tileList[39].setupTile (0,39);
		tileList[40].setupTile (0,40);
		tileList[41].setupTile (0,41);
		tileList[42].setupTile (0,42);
		tileList[43].setupTile (0,43);
		tileList[44].setupTile (0,44);
		tileList[45].setupTile (0,45);
		tileList[46].setupTile (0,46);
		tileList[47].setupTile (0,47);
		tileList[48].setupTile (0,48);
		tileList[49].setupTile (1,49);
		tileList[50].setupTile (0,50);
		tileList[51].setupTile (0,51);
		tileList[52].setupTile (0,52);
		tileList[53].setupTile (0,53);
		tileList[54].setupTile (1,54);
		tileList[55].setupTile (0,55);
		
		// Values 3 and 1 on tiles 0 and 18.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(0, 3);
		tileList[0].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(18, 1);
		tileList[18].putOnTriangle (triangles[1]);
		
		// Goals at 21 and 37.
		goals.Add( new Goal() );
		goals[0].SetupGoal(21);
		tileList[21].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(37);
		tileList[37].setType(2);

		// Each portal is added as a Portal and then set up through a cast, because the list
		// element is typed as Powerup. The cast matches because the element at that position was
		// created as a Portal on the line just above.
		powerups.Add( new Portal() );
		((Portal)powerups[0]).SetupPortal(23);
		// The portal is attached to the same tile index that SetupPortal received, a type-0 tile.
		// getPowUp on this tile later returns it for linking.
		tileList[23].putOnPowerUp(powerups[0]);
		
		// powerups[1] is the partner of powerups[0]. The link itself is only made after the board
		// exists.
		powerups.Add( new Portal() );
		((Portal)powerups[1]).SetupPortal(39);
		tileList[39].putOnPowerUp(powerups[1]);
		
		// Portals are placed before the board is built, so BoardSetup receives tiles that already
		// carry them.
		Board board = new Board();
		
		// Runs before any connect call, because each connect is given this board.
		board.BoardSetup (7, 8, tileList);

		// The link is found through the tile: tile 39's powerup is the portal added as
		// powerups[1]. So portal 23 points to portal 39.
		powerups[0].connect(tileList[39].getPowUp(), board);
		// The reverse link, 39 to 23. Each portal gets its own connect call, so a pair needs two
		// lines. Dropping one line would leave that portal with no partner set.
		powerups[1].connect(tileList[23].getPowUp(), board);

		// The Level receives the linked portals in the same list order they were created.
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 9 with six portals in three linked pairs: 3 with 23, 24 with 28, and 39 with
	/// 51. Triangles sit on 6 and 54, and goals on 1 and 49.
	/// </summary>
	private Level Level9(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		// In this builder the arguments have a space after the comma, but the meaning is the same:
		// type first, position second.
		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(2, 1);
		tileList[2].setupTile(1, 2);
		tileList[3].setupTile(0, 3);
		tileList[4].setupTile(0, 4);
		tileList[5].setupTile(1, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(1, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(0, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(1, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(1, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(1, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(1, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(0, 24);
		tileList[25].setupTile(0, 25);
		tileList[26].setupTile(0, 26);
		tileList[27].setupTile(1, 27);
		tileList[28].setupTile(0, 28);
		tileList[29].setupTile(1, 29);
		tileList[30].setupTile(0, 30);
		tileList[31].setupTile(0, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(1, 33);
		tileList[34].setupTile(0, 34);
		tileList[35].setupTile(1, 35);
		tileList[36].setupTile(0, 36);
		tileList[37].setupTile(1, 37);
		tileList[38].setupTile(0, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(0, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(1, 45);
		tileList[46].setupTile(0, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(1, 48);
		tileList[49].setupTile(2, 49);
		tileList[50].setupTile(1, 50);
		tileList[51].setupTile(0, 51);
		tileList[52].setupTile(0, 52);
		tileList[53].setupTile(1, 53);
		tileList[54].setupTile(0, 54);
		tileList[55].setupTile(1, 55);

		// Values 1 and 3, on tiles 6 and 54.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(6, 1);
		tileList[6].putOnTriangle (triangles[0]);

		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(54, 3);
		tileList[54].putOnTriangle (triangles[1]);

		// Goal 1 is the lowest goal index used so far. Goal 49 is reused by level 10.
		goals.Add( new Goal() );
		goals[0].SetupGoal(1);
		tileList[1].setType(2);

		goals.Add( new Goal() );
		goals[1].SetupGoal(49);
		tileList[49].setType(2);

		// Portals are added in index order, 3, 23, 24, 28, 39 and 51, so powerups[k] is the k-th
		// portal by position.
		powerups.Add(new Portal());
		((Portal)powerups[0]).SetupPortal(3);
		tileList[3].putOnPowerUp (powerups[0]);
		
		// Portal 23 becomes the partner of portal 3 at powerups[0].
		powerups.Add(new Portal());
		((Portal)powerups[1]).SetupPortal(23);
		tileList[23].putOnPowerUp (powerups[1]);

		// Portal 24 pairs with the next portal, 28, at powerups[3].
		powerups.Add(new Portal());
		((Portal)powerups[2]).SetupPortal(24);
		tileList[24].putOnPowerUp (powerups[2]);

		powerups.Add(new Portal());
		((Portal)powerups[3]).SetupPortal(28);
		tileList[28].putOnPowerUp (powerups[3]);

		// Portal 39 pairs with the last one, 51. All six portals sit on type-0 tiles.
		powerups.Add(new Portal());
		((Portal)powerups[4]).SetupPortal(39);
		tileList[39].putOnPowerUp (powerups[4]);

		powerups.Add(new Portal());
		((Portal)powerups[5]).SetupPortal(51);
		tileList[51].putOnPowerUp (powerups[5]);
		
		Board board = new Board();
		
		// Built after all six portals are attached and before any of them is linked.
		board.BoardSetup (7, 8, tileList);

		// Pairs go by tile, not by list position. powerups[0] at tile 3 links to tile 23's portal,
		// and the next line links back.
		powerups[0].connect(tileList[23].getPowUp(), board);
		powerups[1].connect(tileList[3].getPowUp(), board);
		// Second pair: 24 links to 28 here, and 28 links back to 24 on the next line.
		powerups[2].connect(tileList[28].getPowUp(), board);
		powerups[3].connect(tileList[24].getPowUp(), board);
		// Third pair: 39 links to 51, and 51 links back to 39 on the next line.
		powerups[4].connect(tileList[51].getPowUp(), board);
		powerups[5].connect(tileList[39].getPowUp(), board);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 10 with one portal pair, tiles 3 and 53. Triangles are on 7 and 55 and goals on
	/// 1 and 49, the same goals as level 9.
	/// </summary>
	private Level Level10(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		
		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(2, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(0, 3);
		tileList[4].setupTile(0, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(0, 7);
		tileList[8].setupTile(1, 8);
		tileList[9].setupTile(0, 9);
		tileList[10].setupTile(1, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(1, 13);
		tileList[14].setupTile(1, 14);
		tileList[15].setupTile(0, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(1, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(0, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(1, 26);
		tileList[27].setupTile(0, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(1, 29);
		tileList[30].setupTile(1, 30);
		tileList[31].setupTile(0, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(0, 33);
		tileList[34].setupTile(1, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(0, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(0, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(1, 40);
		tileList[41].setupTile(0, 41);
		tileList[42].setupTile(1, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(1, 45);
		tileList[46].setupTile(1, 46);
		tileList[47].setupTile(0, 47);
		tileList[48].setupTile(1, 48);
		tileList[49].setupTile(2, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(0, 51);
		tileList[52].setupTile(0, 52);
		tileList[53].setupTile(0, 53);
		tileList[54].setupTile(0, 54);
		tileList[55].setupTile(0, 55);
		
		// Values 1 and 3, the same as level 9's triangles, but here on tiles 7 and 55.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(7, 1);
		tileList[7].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(55, 3);
		tileList[55].putOnTriangle (triangles[1]);
		
		// These goals repeat level 9's positions 1 and 49, while triangles and portals differ.
		goals.Add( new Goal() );
		goals[0].SetupGoal(1);
		tileList[1].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(49);
		tileList[49].setType(2);
		
		// Portal 3 is at the same tile as level 9's first portal. Its partner is now 53, not 23.
		powerups.Add(new Portal());
		((Portal)powerups[0]).SetupPortal(3);
		tileList[3].putOnPowerUp (powerups[0]);
		
		// Portal 53 on a type-0 tile is powerups[1], and it is linked back to 3 below.
		powerups.Add(new Portal());
		((Portal)powerups[1]).SetupPortal(53);
		tileList[53].putOnPowerUp (powerups[1]);

			
		Board board = new Board();
		
		// Placed after both portals are attached and before they are linked.
		board.BoardSetup (7, 8, tileList);
		
		// Both directions of the single pair are set, one connect per portal.
		powerups[0].connect(tileList[53].getPowUp(), board);
		powerups[1].connect(tileList[3].getPowUp(), board);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 11 with two portal pairs, 20 with 35 and 36 with 48. Triangles sit on 0 and 7
	/// and goals on 40 and 50.
	/// </summary>
	private Level Level11(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		
		// Positions 0 to 8 are all type 0 and include both triangle tiles, 0 and 7.
		tileList[0].setupTile(0, 0);
		tileList[1].setupTile(0, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(0, 3);
		tileList[4].setupTile(0, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(0, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(1, 9);
		tileList[10].setupTile(1, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(1, 12);
		tileList[13].setupTile(1, 13);
		tileList[14].setupTile(1, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(1, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(1, 26);
		tileList[27].setupTile(1, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(1, 29);
		tileList[30].setupTile(1, 30);
		tileList[31].setupTile(0, 31);
		tileList[32].setupTile(1, 32);
		tileList[33].setupTile(1, 33);
		tileList[34].setupTile(0, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(0, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(0, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(2, 40);
		tileList[41].setupTile(0, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(1, 44);
		tileList[45].setupTile(1, 45);
		tileList[46].setupTile(1, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(0, 48);
		tileList[49].setupTile(0, 49);
		tileList[50].setupTile(2, 50);
		tileList[51].setupTile(1, 51);
		tileList[52].setupTile(1, 52);
		tileList[53].setupTile(1, 53);
		tileList[54].setupTile(1, 54);
		tileList[55].setupTile(1, 55);
		
		// Values 2 and 0 on tiles 0 and 7.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(0, 2);
		tileList[0].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(7, 0);
		tileList[7].putOnTriangle (triangles[1]);
		
		// Goals at 40 and 50, both type 2 in the setupTile pass above.
		goals.Add( new Goal() );
		goals[0].SetupGoal(40);
		tileList[40].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(50);
		tileList[50].setType(2);

		// Portals are added in index order 20, 35, 36, 48, so list positions 0 and 1 form one pair
		// and 2 and 3 the other.
		powerups.Add(new Portal());
		((Portal)powerups[0]).SetupPortal(20);
		tileList[20].putOnPowerUp (powerups[0]);
		
		powerups.Add(new Portal());
		((Portal)powerups[1]).SetupPortal(35);
		tileList[35].putOnPowerUp (powerups[1]);

		// Portal 36 sits at the position right after portal 35, but it belongs to the other pair.
		powerups.Add(new Portal());
		((Portal)powerups[2]).SetupPortal(36);
		tileList[36].putOnPowerUp (powerups[2]);

		powerups.Add(new Portal());
		((Portal)powerups[3]).SetupPortal(48);
		tileList[48].putOnPowerUp (powerups[3]);

		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);

		// The first pair links 20 with 35 in both directions over two lines.
		powerups[0].connect(tileList[35].getPowUp(), board);
		powerups[1].connect(tileList[20].getPowUp(), board);
		// The second pair links 36 with 48 in both directions.
		powerups[2].connect(tileList[48].getPowUp(), board);
		powerups[3].connect(tileList[36].getPowUp(), board);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 12 with six portals in three pairs: 2 with 5, 8 with 47, and 32 with 52.
	/// Triangles sit on 23 and 27 and goals on 28 and 49.
	/// </summary>
	private Level Level12(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		
		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(1, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(1, 3);
		tileList[4].setupTile(1, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(1, 6);
		tileList[7].setupTile(1, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(0, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(1, 12);
		tileList[13].setupTile(0, 13);
		tileList[14].setupTile(1, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(1, 16);
		tileList[17].setupTile(1, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(1, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(1, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(1, 26);
		tileList[27].setupTile(0, 27);
		tileList[28].setupTile(2, 28);
		tileList[29].setupTile(1, 29);
		tileList[30].setupTile(1, 30);
		tileList[31].setupTile(1, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(0, 33);
		tileList[34].setupTile(0, 34);
		tileList[35].setupTile(1, 35);
		tileList[36].setupTile(1, 36);
		tileList[37].setupTile(1, 37);
		tileList[38].setupTile(1, 38);
		tileList[39].setupTile(1, 39);
		tileList[40].setupTile(1, 40);
		tileList[41].setupTile(1, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(0, 45);
		tileList[46].setupTile(0, 46);
		tileList[47].setupTile(0, 47);
		tileList[48].setupTile(1, 48);
		tileList[49].setupTile(2, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(1, 51);
		tileList[52].setupTile(0, 52);
		tileList[53].setupTile(1, 53);
		tileList[54].setupTile(1, 54);
		tileList[55].setupTile(1, 55);
		
		// Values 0 and 3 on tiles 23 and 27.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(23, 0);
		tileList[23].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(27, 3);
		tileList[27].putOnTriangle (triangles[1]);
		
		// Goal 28 is one position after the second triangle at 27.
		goals.Add( new Goal() );
		goals[0].SetupGoal(28);
		tileList[28].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(49);
		tileList[49].setType(2);
		
		// Portals are added in index order 2, 5, 8, 32, 47, 52. As the connect lines show, the
		// pairs are not neighbours in the list.
		powerups.Add(new Portal());
		((Portal)powerups[0]).SetupPortal(2);
		tileList[2].putOnPowerUp (powerups[0]);
		
		powerups.Add(new Portal());
		((Portal)powerups[1]).SetupPortal(5);
		tileList[5].putOnPowerUp (powerups[1]);
		
		// Portal 8 at powerups[2] pairs with tile 47, which is powerups[4].
		powerups.Add(new Portal());
		((Portal)powerups[2]).SetupPortal(8);
		tileList[8].putOnPowerUp (powerups[2]);
		
		powerups.Add(new Portal());
		((Portal)powerups[3]).SetupPortal(32);
		tileList[32].putOnPowerUp (powerups[3]);
		
		powerups.Add(new Portal());
		((Portal)powerups[4]).SetupPortal(47);
		tileList[47].putOnPowerUp (powerups[4]);
		
		powerups.Add(new Portal());
		((Portal)powerups[5]).SetupPortal(52);
		tileList[52].putOnPowerUp (powerups[5]);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		// First pair, 2 and 5, linked both ways.
		powerups[0].connect(tileList[5].getPowUp(), board);
		powerups[1].connect(tileList[2].getPowUp(), board);
		// Portal 8 links to 47, and the line four below links 47 back to 8.
		powerups[2].connect(tileList[47].getPowUp(), board);
		// Portal 32 links to 52, and the last connect line links 52 back to 32.
		powerups[3].connect(tileList[52].getPowUp(), board);
		powerups[4].connect(tileList[8].getPowUp(), board);
		powerups[5].connect(tileList[32].getPowUp(), board);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 13, the first level with a Key and a Lock instead of portals. The key is on
	/// tile 0 and the lock on tile 42. Triangles sit on 7 and 23 and goals on 41 and 48.
	/// </summary>
	private Level Level13(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		
		tileList[0].setupTile(0, 0);
		tileList[1].setupTile(0, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(1, 3);
		tileList[4].setupTile(0, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(0, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(0, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(0, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(0, 15);
		tileList[16].setupTile(1, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(1, 18);
		tileList[19].setupTile(1, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(1, 24);
		tileList[25].setupTile(0, 25);
		tileList[26].setupTile(0, 26);
		tileList[27].setupTile(0, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(0, 29);
		tileList[30].setupTile(1, 30);
		tileList[31].setupTile(1, 31);
		tileList[32].setupTile(1, 32);
		tileList[33].setupTile(1, 33);
		tileList[34].setupTile(1, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(1, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(1, 38);
		tileList[39].setupTile(1, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(2, 41);
		tileList[42].setupTile(1, 42);
		tileList[43].setupTile(0, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(0, 45);
		tileList[46].setupTile(0, 46);
		tileList[47].setupTile(0, 47);
		tileList[48].setupTile(2, 48);
		tileList[49].setupTile(0, 49);
		tileList[50].setupTile(1, 50);
		tileList[51].setupTile(1, 51);
		tileList[52].setupTile(0, 52);
		tileList[53].setupTile(0, 53);
		tileList[54].setupTile(0, 54);
		tileList[55].setupTile(0, 55);
		
		// Values 1 and 3 on tiles 7 and 23.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(7, 1);
		tileList[7].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(23, 3);
		tileList[23].putOnTriangle (triangles[1]);

		// Goals at 41 and 48. Goal 41 is next to the lock at 42.
		goals.Add( new Goal() );
		goals[0].SetupGoal(41);
		tileList[41].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(48);
		tileList[48].setType(2);
		
		// The Key is set up through KeyPowerUp with its tile index, cast from the Powerup list
		// element just added.
		powerups.Add(new Key());
		((Key)powerups[0]).KeyPowerUp(0);
		// Tile 0 has type 0, the same kind of tile that carries portals in other levels.
		tileList[0].putOnPowerUp (powerups[0]);
		
		// The Lock is set up through LockPowerUp. Its tile, 42, has type 1, and every lock in this
		// file sits on a type-1 tile.
		powerups.Add(new Lock());
		((Lock)powerups[1]).LockPowerUp(42);
		// Attached before BoardSetup, so the board receives the locked tile already carrying its
		// powerup.
		tileList[42].putOnPowerUp (powerups[1]);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		// Only the key gets a connect call. It is given the lock found on tile 42, and no connect
		// is made from the lock back to the key.
		powerups[0].connect(tileList[42].getPowUp(), board);

		
		// Both the key and the lock are passed in the powerup list, with the key first.
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 14 with two keys and two locks. The key on 19 is linked to the lock on 10, and
	/// the key on 35 to the lock on 47. Triangles sit on 5 and 50 and goals on 2 and 55.
	/// </summary>
	private Level Level14(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		
		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(1, 1);
		tileList[2].setupTile(2, 2);
		tileList[3].setupTile(1, 3);
		tileList[4].setupTile(1, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(1, 6);
		tileList[7].setupTile(1, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(0, 9);
		tileList[10].setupTile(1, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(1, 12);
		tileList[13].setupTile(0, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(1, 17);
		tileList[18].setupTile(1, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(1, 20);
		tileList[21].setupTile(1, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(1, 23);
		tileList[24].setupTile(0, 24);
		tileList[25].setupTile(0, 25);
		tileList[26].setupTile(0, 26);
		tileList[27].setupTile(0, 27);
		tileList[28].setupTile(0, 28);
		tileList[29].setupTile(0, 29);
		tileList[30].setupTile(0, 30);
		tileList[31].setupTile(1, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(1, 33);
		tileList[34].setupTile(1, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(1, 36);
		tileList[37].setupTile(1, 37);
		tileList[38].setupTile(0, 38);
		tileList[39].setupTile(1, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(0, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(1, 44);
		tileList[45].setupTile(1, 45);
		tileList[46].setupTile(0, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(1, 48);
		tileList[49].setupTile(1, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(1, 51);
		tileList[52].setupTile(1, 52);
		tileList[53].setupTile(1, 53);
		tileList[54].setupTile(1, 54);
		tileList[55].setupTile(2, 55);
		
		// Values 1 and 3 on tiles 5 and 50.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(5, 1);
		tileList[5].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(50, 3);
		tileList[50].putOnTriangle (triangles[1]);

		// Goals at 2 and 55, both type 2 in the setupTile pass above.
		goals.Add( new Goal() );
		goals[0].SetupGoal(2);
		tileList[2].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(55);
		tileList[55].setType(2);
		
		// powerups[0] is a Lock, so the list order here is lock, key, key, lock. The connect lines
		// below use indexes 1 and 2, the two keys.
		powerups.Add(new Lock());
		((Lock)powerups[0]).LockPowerUp(10);
		tileList[10].putOnPowerUp (powerups[0]);
		
		// This key on type-0 tile 19 is linked to the lock on tile 10.
		powerups.Add(new Key());
		((Key)powerups[1]).KeyPowerUp(19);
		tileList[19].putOnPowerUp (powerups[1]);
		
		// This key on tile 35 is linked to the lock on tile 47.
		powerups.Add(new Key());
		((Key)powerups[2]).KeyPowerUp(35);
		tileList[35].putOnPowerUp (powerups[2]);
		
		// The second lock sits on tile 47, which has type 1.
		powerups.Add(new Lock());
		((Lock)powerups[3]).LockPowerUp(47);
		tileList[47].putOnPowerUp (powerups[3]);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		// powerups[1] is the key on 19, linked to the lock fetched from tile 10. Linking by tile
		// keeps the pairing correct whatever the list order.
		powerups[1].connect(tileList[10].getPowUp(), board);
		// powerups[2], the key on 35, is linked to tile 47's lock. The locks themselves get no
		// connect call.
		powerups[2].connect(tileList[47].getPowUp(), board);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 15 with one key on 48 linked to one lock on 25. Triangles sit on 10 and 42 and
	/// goals on 7 and 55.
	/// </summary>
	private Level Level15(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		
		tileList[0].setupTile(0, 0);
		tileList[1].setupTile(1, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(0, 3);
		tileList[4].setupTile(1, 4);
		tileList[5].setupTile(1, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(2, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(0, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(0, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(1, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(1, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(1, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(1, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(1, 26);
		tileList[27].setupTile(1, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(1, 29);
		tileList[30].setupTile(1, 30);
		tileList[31].setupTile(1, 31);
		tileList[32].setupTile(1, 32);
		tileList[33].setupTile(0, 33);
		tileList[34].setupTile(1, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(0, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(0, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(0, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(0, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(1, 45);
		tileList[46].setupTile(0, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(0, 48);
		tileList[49].setupTile(1, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(0, 51);
		tileList[52].setupTile(1, 52);
		tileList[53].setupTile(1, 53);
		tileList[54].setupTile(0, 54);
		tileList[55].setupTile(2, 55);

		// Values 2 and 3 on tiles 10 and 42.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(10, 2);
		tileList[10].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(42, 3);
		tileList[42].putOnTriangle (triangles[1]);

		// Goals at 7 and 55.
		goals.Add( new Goal() );
		goals[0].SetupGoal(7);
		tileList[7].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(55);
		tileList[55].setType(2);
		
		// The lock comes first in the list, as in level 14. Its tile, 25, has type 1.
		powerups.Add(new Lock());
		((Lock)powerups[0]).LockPowerUp(25);
		tileList[25].putOnPowerUp (powerups[0]);
		
		// The key at powerups[1] sits on type-0 tile 48.
		powerups.Add(new Key());
		((Key)powerups[1]).KeyPowerUp(48);
		tileList[48].putOnPowerUp (powerups[1]);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		// Only the key is linked, to the lock fetched from tile 25.
		powerups[1].connect(tileList[25].getPowUp(), board);

		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 16, the first level with three triangles and three goals and no powerups. It
	/// uses 33 type-0 tiles, 20 type-1 tiles and 3 type-2 tiles.
	/// </summary>
	private Level Level16(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		
		tileList[0].setupTile(0, 0);
		tileList[1].setupTile(1, 1);
		tileList[2].setupTile(1, 2);
		tileList[3].setupTile(1, 3);
		tileList[4].setupTile(0, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(0, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(1, 9);
		tileList[10].setupTile(1, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(0, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(0, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(0, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(1, 26);
		tileList[27].setupTile(1, 27);
		tileList[28].setupTile(0, 28);
		tileList[29].setupTile(1, 29);
		tileList[30].setupTile(1, 30);
		tileList[31].setupTile(0, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(0, 33);
		tileList[34].setupTile(0, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(2, 36);
		tileList[37].setupTile(1, 37);
		tileList[38].setupTile(1, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(1, 41);
		tileList[42].setupTile(1, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(1, 45);
		tileList[46].setupTile(1, 46);
		tileList[47].setupTile(2, 47);
		tileList[48].setupTile(0, 48);
		tileList[49].setupTile(0, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(0, 51);
		tileList[52].setupTile(2, 52);
		tileList[53].setupTile(1, 53);
		tileList[54].setupTile(1, 54);
		tileList[55].setupTile(0, 55);
		
		// All three triangles use value 1, on tiles 0, 8 and 16, which are 8 positions apart.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(0, 1);
		tileList[0].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(8, 1);
		tileList[8].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(16, 1);
		tileList[16].putOnTriangle (triangles[2]);
		
		// Three goals now, at 36, 47 and 52. Levels 16 to 24 each place three triangles and three
		// goals.
		goals.Add( new Goal() );
		goals[0].SetupGoal(36);
		tileList[36].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(47);
		tileList[47].setType(2);
		
		// goals[2] is indexed directly, so the Add on this line must stay before SetupGoal.
		goals.Add( new Goal() );
		goals[2].SetupGoal(52);
		tileList[52].setType(2);

		// Built with the same 7 by 8 size. Only the counts in the lists change from level 15.
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 17 with triangles on 23, 31 and 39, goals on 19, 28 and 35, and no powerups.
	/// </summary>
	private Level Level17(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		tileList[0].setupTile(0, 0);
		tileList[1].setupTile(0, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(0, 3);
		tileList[4].setupTile(0, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(0, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(1, 9);
		tileList[10].setupTile(1, 10);
		tileList[11].setupTile(0, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(1, 13);
		tileList[14].setupTile(1, 14);
		tileList[15].setupTile(0, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(1, 17);
		tileList[18].setupTile(1, 18);
		tileList[19].setupTile(2, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(1, 21);
		tileList[22].setupTile(1, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(0, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(1, 26);
		tileList[27].setupTile(0, 27);
		tileList[28].setupTile(2, 28);
		tileList[29].setupTile(1, 29);
		tileList[30].setupTile(1, 30);
		tileList[31].setupTile(0, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(1, 33);
		tileList[34].setupTile(1, 34);
		tileList[35].setupTile(2, 35);
		tileList[36].setupTile(0, 36);
		tileList[37].setupTile(1, 37);
		tileList[38].setupTile(1, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(1, 41);
		tileList[42].setupTile(1, 42);
		tileList[43].setupTile(0, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(1, 45);
		tileList[46].setupTile(1, 46);
		tileList[47].setupTile(0, 47);
		tileList[48].setupTile(0, 48);
		tileList[49].setupTile(0, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(0, 51);
		tileList[52].setupTile(0, 52);
		tileList[53].setupTile(0, 53);
		tileList[54].setupTile(0, 54);
		tileList[55].setupTile(0, 55);
		
		// Values 3, 0 and 1 on tiles 23, 31 and 39, which are 8 positions apart. Level 19 reuses
		// these tiles with different values.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(23, 3);
		tileList[23].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(31, 0);
		tileList[31].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(39, 1);
		tileList[39].putOnTriangle (triangles[2]);
		
		// Goals at 19, 28 and 35, each type 2 in the pass above.
		goals.Add( new Goal() );
		goals[0].SetupGoal(19);
		tileList[19].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(28);
		tileList[28].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(35);
		tileList[35].setType(2);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 18 with triangles on 6, 52 and 54 and goals on 4, 32 and 55.
	/// </summary>
	private Level Level18(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(1, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(0, 3);
		tileList[4].setupTile(2, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(1, 7);
		tileList[8].setupTile(1, 8);
		tileList[9].setupTile(1, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(1, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(1, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(1, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(1, 23);
		tileList[24].setupTile(0, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(0, 26);
		tileList[27].setupTile(0, 27);
		tileList[28].setupTile(0, 28);
		tileList[29].setupTile(0, 29);
		tileList[30].setupTile(0, 30);
		tileList[31].setupTile(1, 31);
		tileList[32].setupTile(2, 32);
		tileList[33].setupTile(1, 33);
		tileList[34].setupTile(1, 34);
		tileList[35].setupTile(1, 35);
		tileList[36].setupTile(1, 36);
		tileList[37].setupTile(1, 37);
		tileList[38].setupTile(1, 38);
		tileList[39].setupTile(1, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(0, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(0, 45);
		tileList[46].setupTile(0, 46);
		tileList[47].setupTile(0, 47);
		tileList[48].setupTile(1, 48);
		tileList[49].setupTile(1, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(0, 51);
		tileList[52].setupTile(0, 52);
		tileList[53].setupTile(1, 53);
		tileList[54].setupTile(0, 54);
		tileList[55].setupTile(2, 55);
		
		// Values 0, 0 and 2. Two triangles, on 52 and 54, sit two positions apart.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(6, 0);
		tileList[6].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(52, 0);
		tileList[52].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(54, 2);
		tileList[54].putOnTriangle (triangles[2]);
		
		// Goal 55 is the last index, right after the triangle on 54.
		goals.Add( new Goal() );
		goals[0].SetupGoal(4);
		tileList[4].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(32);
		tileList[32].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(55);
		tileList[55].setType(2);

		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 19 on the same triangle tiles as level 17, 23, 31 and 39, with goals on 5, 26
	/// and 53.
	/// </summary>
	private Level Level19(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(1, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(1, 3);
		tileList[4].setupTile(1, 4);
		tileList[5].setupTile(2, 5);
		tileList[6].setupTile(1, 6);
		tileList[7].setupTile(1, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(1, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(1, 12);
		tileList[13].setupTile(0, 13);
		tileList[14].setupTile(1, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(1, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(1, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(2, 26);
		tileList[27].setupTile(1, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(0, 29);
		tileList[30].setupTile(0, 30);
		tileList[31].setupTile(0, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(0, 33);
		tileList[34].setupTile(0, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(0, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(1, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(1, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(1, 44);
		tileList[45].setupTile(0, 45);
		tileList[46].setupTile(1, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(1, 48);
		tileList[49].setupTile(1, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(1, 51);
		tileList[52].setupTile(1, 52);
		tileList[53].setupTile(2, 53);
		tileList[54].setupTile(1, 54);
		tileList[55].setupTile(1, 55);
		
		// Values 1, 0 and 1. Only the first value differs from level 17, which used 3.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(23, 1);
		tileList[23].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(31, 0);
		tileList[31].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(39, 1);
		tileList[39].putOnTriangle (triangles[2]);
		
		// Goals at 5, 26 and 53.
		goals.Add( new Goal() );
		goals[0].SetupGoal(5);
		tileList[5].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(26);
		tileList[26].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(53);
		tileList[53].setType(2);

		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 20 with triangles on 4, 25 and 31 and goals on 8, 27 and 46. This is the last
	/// level with entries in the reward and cost tables.
	/// </summary>
	private Level Level20(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		tileList[0].setupTile(0, 0);
		tileList[1].setupTile(0, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(1, 3);
		tileList[4].setupTile(0, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(1, 7);
		tileList[8].setupTile(2, 8);
		tileList[9].setupTile(1, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(1, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(1, 24);
		tileList[25].setupTile(0, 25);
		tileList[26].setupTile(1, 26);
		tileList[27].setupTile(2, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(0, 29);
		tileList[30].setupTile(1, 30);
		tileList[31].setupTile(0, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(0, 33);
		tileList[34].setupTile(0, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(0, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(0, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(1, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(1, 45);
		tileList[46].setupTile(2, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(0, 48);
		tileList[49].setupTile(0, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(1, 51);
		tileList[52].setupTile(0, 52);
		tileList[53].setupTile(0, 53);
		tileList[54].setupTile(0, 54);
		tileList[55].setupTile(1, 55);
		
		// Values 1, 2 and 0 on tiles 4, 25 and 31.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(4, 1);
		tileList[4].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(25, 2);
		tileList[25].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(31, 0);
		tileList[31].putOnTriangle (triangles[2]);
		
		// Goals at 8, 27 and 46.
		goals.Add( new Goal() );
		goals[0].SetupGoal(8);
		tileList[8].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(27);
		tileList[27].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(46);
		tileList[46].setType(2);

		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 21 with triangles on 8, 29 and 40 and goals on 3, 31 and 51. getRewardMoney and
	/// getCostToOpen return -1 for this level number.
	/// </summary>
	private Level Level21(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(1, 1);
		tileList[2].setupTile(1, 2);
		tileList[3].setupTile(2, 3);
		tileList[4].setupTile(0, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(1, 6);
		tileList[7].setupTile(1, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(0, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(0, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(0, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(1, 17);
		tileList[18].setupTile(1, 18);
		tileList[19].setupTile(1, 19);
		tileList[20].setupTile(1, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(0, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(1, 26);
		tileList[27].setupTile(1, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(0, 29);
		tileList[30].setupTile(0, 30);
		tileList[31].setupTile(2, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(1, 33);
		tileList[34].setupTile(1, 34);
		tileList[35].setupTile(1, 35);
		tileList[36].setupTile(1, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(0, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(0, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(0, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(0, 45);
		tileList[46].setupTile(0, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(1, 48);
		tileList[49].setupTile(1, 49);
		tileList[50].setupTile(1, 50);
		tileList[51].setupTile(2, 51);
		tileList[52].setupTile(0, 52);
		tileList[53].setupTile(0, 53);
		tileList[54].setupTile(1, 54);
		tileList[55].setupTile(1, 55);
		
		// Values 1, 0 and 3.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(8, 1);
		tileList[8].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(29, 0);
		tileList[29].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(40, 3);
		tileList[40].putOnTriangle (triangles[2]);
		
		// Goals at 3, 31 and 51.
		goals.Add( new Goal() );
		goals[0].SetupGoal(3);
		tileList[3].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(31);
		tileList[31].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(51);
		tileList[51].setType(2);

		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 22, which combines three triangles and three goals with two portal pairs: 5
	/// with 44, and 24 with 27.
	/// </summary>
	private Level Level22(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		
		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(1, 1);
		tileList[2].setupTile(1, 2);
		tileList[3].setupTile(0, 3);
		tileList[4].setupTile(0, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(2, 6);
		tileList[7].setupTile(0, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(1, 9);
		tileList[10].setupTile(2, 10);
		tileList[11].setupTile(0, 11);
		tileList[12].setupTile(1, 12);
		tileList[13].setupTile(1, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(1, 17);
		tileList[18].setupTile(1, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(1, 23);
		tileList[24].setupTile(0, 24);
		tileList[25].setupTile(0, 25);
		tileList[26].setupTile(0, 26);
		tileList[27].setupTile(0, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(1, 29);
		tileList[30].setupTile(0, 30);
		tileList[31].setupTile(1, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(2, 33);
		tileList[34].setupTile(1, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(1, 36);
		tileList[37].setupTile(1, 37);
		tileList[38].setupTile(0, 38);
		tileList[39].setupTile(1, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(0, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(0, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(0, 45);
		tileList[46].setupTile(0, 46);
		tileList[47].setupTile(0, 47);
		tileList[48].setupTile(0, 48);
		tileList[49].setupTile(1, 49);
		tileList[50].setupTile(1, 50);
		tileList[51].setupTile(0, 51);
		tileList[52].setupTile(1, 52);
		tileList[53].setupTile(1, 53);
		tileList[54].setupTile(1, 54);
		tileList[55].setupTile(1, 55);
		
		// Values 2, 0 and 3 on tiles 8, 47 and 51.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(8, 2);
		tileList[8].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(47, 0);
		tileList[47].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(51, 3);
		tileList[51].putOnTriangle (triangles[2]);
		
		// Goals at 6, 10 and 33. Goal 6 is one position after portal 5.
		goals.Add( new Goal() );
		goals[0].SetupGoal(6);
		tileList[6].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(10);
		tileList[10].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(33);
		tileList[33].setType(2);
		
		// Portals are added in index order 5, 24, 27, 44. The outer two list entries form one pair
		// and the inner two the other.
		powerups.Add(new Portal());
		((Portal)powerups[0]).SetupPortal(5);
		tileList[5].putOnPowerUp (powerups[0]);
		
		powerups.Add(new Portal());
		((Portal)powerups[1]).SetupPortal(24);
		tileList[24].putOnPowerUp (powerups[1]);
		
		powerups.Add(new Portal());
		((Portal)powerups[2]).SetupPortal(27);
		tileList[27].putOnPowerUp (powerups[2]);
		
		powerups.Add(new Portal());
		((Portal)powerups[3]).SetupPortal(44);
		tileList[44].putOnPowerUp (powerups[3]);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		// The first and last portals, 5 and 44, are linked. The line three below links 44 back to
		// 5.
		powerups[0].connect(tileList[44].getPowUp(), board);
		// The inner pair, 24 and 27, is linked both ways on this line and the next.
		powerups[1].connect(tileList[27].getPowUp(), board);
		powerups[2].connect(tileList[24].getPowUp(), board);
		powerups[3].connect(tileList[5].getPowUp(), board);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 23 with triangles on 7, 40 and 55, goals on 13, 26 and 45, and portal pairs 2
	/// with 11 and 43 with 50.
	/// </summary>
	private Level Level23(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		
		tileList[0].setupTile(0, 0);
		tileList[1].setupTile(0, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(1, 3);
		tileList[4].setupTile(0, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(0, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(0, 9);
		tileList[10].setupTile(1, 10);
		tileList[11].setupTile(0, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(2, 13);
		tileList[14].setupTile(1, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(1, 18);
		tileList[19].setupTile(1, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(1, 24);
		tileList[25].setupTile(0, 25);
		tileList[26].setupTile(2, 26);
		tileList[27].setupTile(1, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(1, 29);
		tileList[30].setupTile(1, 30);
		tileList[31].setupTile(1, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(0, 33);
		tileList[34].setupTile(1, 34);
		tileList[35].setupTile(1, 35);
		tileList[36].setupTile(0, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(0, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(0, 41);
		tileList[42].setupTile(1, 42);
		tileList[43].setupTile(0, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(2, 45);
		tileList[46].setupTile(1, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(0, 48);
		tileList[49].setupTile(0, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(1, 51);
		tileList[52].setupTile(0, 52);
		tileList[53].setupTile(0, 53);
		tileList[54].setupTile(0, 54);
		tileList[55].setupTile(0, 55);
		
		// Values 0, 0 and 2.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(7, 0);
		tileList[7].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(40, 0);
		tileList[40].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(55, 2);
		tileList[55].putOnTriangle (triangles[2]);
		
		// Goals at 13, 26 and 45.
		goals.Add( new Goal() );
		goals[0].SetupGoal(13);
		tileList[13].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(26);
		tileList[26].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(45);
		tileList[45].setType(2);
		
		// Portals are added in index order 2, 11, 43, 50, and neighbouring list entries form the
		// pairs.
		powerups.Add(new Portal());
		((Portal)powerups[0]).SetupPortal(2);
		tileList[2].putOnPowerUp (powerups[0]);
		
		powerups.Add(new Portal());
		((Portal)powerups[1]).SetupPortal(11);
		tileList[11].putOnPowerUp (powerups[1]);
		
		powerups.Add(new Portal());
		((Portal)powerups[2]).SetupPortal(43);
		tileList[43].putOnPowerUp (powerups[2]);
		
		powerups.Add(new Portal());
		((Portal)powerups[3]).SetupPortal(50);
		tileList[50].putOnPowerUp (powerups[3]);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		// First pair: 2 and 11, linked both ways on this line and the next.
		powerups[0].connect(tileList[11].getPowUp(), board);
		powerups[1].connect(tileList[2].getPowUp(), board);
		// Second pair: 43 and 50, linked both ways on this line and the next.
		powerups[2].connect(tileList[50].getPowUp(), board);
		powerups[3].connect(tileList[43].getPowUp(), board);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 24 with triangles on 2, 29 and 50, goals on 16, 31 and 32, and one portal pair,
	/// 28 with 54.
	/// </summary>
	private Level Level24(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(0, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(1, 3);
		tileList[4].setupTile(1, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(1, 7);
		tileList[8].setupTile(1, 8);
		tileList[9].setupTile(1, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(0, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(0, 13);
		tileList[14].setupTile(1, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(2, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(1, 19);
		tileList[20].setupTile(1, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(0, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(0, 26);
		tileList[27].setupTile(0, 27);
		tileList[28].setupTile(0, 28);
		tileList[29].setupTile(0, 29);
		tileList[30].setupTile(1, 30);
		tileList[31].setupTile(2, 31);
		tileList[32].setupTile(2, 32);
		tileList[33].setupTile(0, 33);
		tileList[34].setupTile(0, 34);
		tileList[35].setupTile(1, 35);
		tileList[36].setupTile(1, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(0, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(1, 40);
		tileList[41].setupTile(1, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(0, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(0, 45);
		tileList[46].setupTile(1, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(1, 48);
		tileList[49].setupTile(0, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(1, 51);
		tileList[52].setupTile(1, 52);
		tileList[53].setupTile(0, 53);
		tileList[54].setupTile(0, 54);
		tileList[55].setupTile(1, 55);
		
		// Values 1, 0 and 3.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(2, 1);
		tileList[2].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(29, 0);
		tileList[29].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(50, 3);
		tileList[50].putOnTriangle (triangles[2]);
		
		// Goals 31 and 32 are consecutive positions, the only such pair among the goals of levels
		// 16 to 24.
		goals.Add( new Goal() );
		goals[0].SetupGoal(16);
		tileList[16].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(31);
		tileList[31].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(32);
		tileList[32].setType(2);
		
		// Portal 28 sits one position before the triangle on 29.
		powerups.Add(new Portal());
		((Portal)powerups[0]).SetupPortal(28);
		tileList[28].putOnPowerUp (powerups[0]);
		
		powerups.Add(new Portal());
		((Portal)powerups[1]).SetupPortal(54);
		tileList[54].putOnPowerUp (powerups[1]);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		// The single pair, 28 and 54, is linked in both directions.
		powerups[0].connect(tileList[54].getPowUp(), board);
		powerups[1].connect(tileList[28].getPowUp(), board);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 25, the first level with four triangles and four goals. It also has one portal
	/// pair, 24 with 31. Levels 25 to 30 each use four of both.
	/// </summary>
	private Level Level25(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(1, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(0, 3);
		tileList[4].setupTile(2, 4);
		tileList[5].setupTile(1, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(0, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(1, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(1, 12);
		tileList[13].setupTile(1, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(2, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(1, 23);
		tileList[24].setupTile(0, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(1, 26);
		tileList[27].setupTile(1, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(1, 29);
		tileList[30].setupTile(0, 30);
		tileList[31].setupTile(0, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(0, 33);
		tileList[34].setupTile(0, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(0, 36);
		tileList[37].setupTile(2, 37);
		tileList[38].setupTile(0, 38);
		tileList[39].setupTile(1, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(1, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(1, 44);
		tileList[45].setupTile(1, 45);
		tileList[46].setupTile(0, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(1, 48);
		tileList[49].setupTile(1, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(0, 51);
		tileList[52].setupTile(2, 52);
		tileList[53].setupTile(1, 53);
		tileList[54].setupTile(0, 54);
		tileList[55].setupTile(0, 55);
		
		// Values 0, 2, 2 and 0 on tiles 7, 16, 32 and 55. The pattern is symmetric, with the outer
		// two sharing one value and the inner two another.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(7, 0);
		tileList[7].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(16, 2);
		tileList[16].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(32, 2);
		tileList[32].putOnTriangle (triangles[2]);
		
		// triangles[3] exists only after this fourth Add. Reordering these lines would index past
		// the end of the list.
		triangles.Add( new Triangle() );
		triangles[3].SetupTriangle(55, 0);
		tileList[55].putOnTriangle (triangles[3]);
		
		// Goals at 4, 21, 37 and 52.
		goals.Add( new Goal() );
		goals[0].SetupGoal(4);
		tileList[4].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(21);
		tileList[21].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(37);
		tileList[37].setType(2);
		
		goals.Add( new Goal() );
		goals[3].SetupGoal(52);
		tileList[52].setType(2);
		
		// Portal 24 is powerups[0] and its partner is portal 31 at powerups[1].
		powerups.Add(new Portal());
		((Portal)powerups[0]).SetupPortal(24);
		tileList[24].putOnPowerUp (powerups[0]);
		
		powerups.Add(new Portal());
		((Portal)powerups[1]).SetupPortal(31);
		tileList[31].putOnPowerUp (powerups[1]);
		
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		// The pair is linked both ways, on this line and the next.
		powerups[0].connect(tileList[31].getPowUp(), board);
		powerups[1].connect(tileList[24].getPowUp(), board);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 26 with four triangles, four goals and no powerups.
	/// </summary>
	private Level Level26(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(1, 1);
		tileList[2].setupTile(2, 2);
		tileList[3].setupTile(0, 3);
		tileList[4].setupTile(0, 4);
		tileList[5].setupTile(2, 5);
		tileList[6].setupTile(1, 6);
		tileList[7].setupTile(1, 7);
		tileList[8].setupTile(1, 8);
		tileList[9].setupTile(1, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(0, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(0, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(0, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(1, 19);
		tileList[20].setupTile(1, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(1, 22);
		tileList[23].setupTile(1, 23);
		tileList[24].setupTile(1, 24);
		tileList[25].setupTile(0, 25);
		tileList[26].setupTile(1, 26);
		tileList[27].setupTile(1, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(0, 29);
		tileList[30].setupTile(1, 30);
		tileList[31].setupTile(1, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(0, 33);
		tileList[34].setupTile(0, 34);
		tileList[35].setupTile(1, 35);
		tileList[36].setupTile(1, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(1, 38);
		tileList[39].setupTile(1, 39);
		tileList[40].setupTile(1, 40);
		tileList[41].setupTile(1, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(0, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(0, 45);
		tileList[46].setupTile(0, 46);
		tileList[47].setupTile(0, 47);
		tileList[48].setupTile(1, 48);
		tileList[49].setupTile(1, 49);
		tileList[50].setupTile(2, 50);
		tileList[51].setupTile(0, 51);
		tileList[52].setupTile(0, 52);
		tileList[53].setupTile(2, 53);
		tileList[54].setupTile(1, 54);
		tileList[55].setupTile(1, 55);
		
		// Values 0, 2, 2 and 0 on tiles 15, 16, 32 and 47. This is the same value pattern as level
		// 25, and tiles 16 and 32 are shared with it.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(15, 0);
		tileList[15].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(16, 2);
		tileList[16].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(32, 2);
		tileList[32].putOnTriangle (triangles[2]);
		
		triangles.Add( new Triangle() );
		triangles[3].SetupTriangle(47, 0);
		tileList[47].putOnTriangle (triangles[3]);
		
		// Goals at 2, 5, 50 and 53: two pairs, each 3 positions apart.
		goals.Add( new Goal() );
		goals[0].SetupGoal(2);
		tileList[2].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(5);
		tileList[5].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(50);
		tileList[50].setType(2);
		
		goals.Add( new Goal() );
		goals[3].SetupGoal(53);
		tileList[53].setType(2);

		// Built with the standard size after all triangles and goals are placed.
		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 27 with triangles on 10, 23, 39 and 42, goals on 5, 24, 27 and 53, and no
	/// powerups.
	/// </summary>
	private Level Level27(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		tileList[0].setupTile(0, 0);
		tileList[1].setupTile(0, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(0, 3);
		tileList[4].setupTile(1, 4);
		tileList[5].setupTile(2, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(0, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(1, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(1, 12);
		tileList[13].setupTile(0, 13);
		tileList[14].setupTile(1, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(0, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(1, 19);
		tileList[20].setupTile(1, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(0, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(2, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(0, 26);
		tileList[27].setupTile(2, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(0, 29);
		tileList[30].setupTile(0, 30);
		tileList[31].setupTile(0, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(0, 33);
		tileList[34].setupTile(0, 34);
		tileList[35].setupTile(1, 35);
		tileList[36].setupTile(1, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(0, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(1, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(1, 44);
		tileList[45].setupTile(0, 45);
		tileList[46].setupTile(1, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(0, 48);
		tileList[49].setupTile(0, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(0, 51);
		tileList[52].setupTile(1, 52);
		tileList[53].setupTile(2, 53);
		tileList[54].setupTile(0, 54);
		tileList[55].setupTile(0, 55);
		
		// Values 2, 3, 1 and 0. Each of the four values appears once, the only triangle set in
		// this file with that property.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(10, 2);
		tileList[10].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(23, 3);
		tileList[23].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(39, 1);
		tileList[39].putOnTriangle (triangles[2]);
		
		triangles.Add( new Triangle() );
		triangles[3].SetupTriangle(42, 0);
		tileList[42].putOnTriangle (triangles[3]);
		
		// Goals at 5, 24, 27 and 53.
		goals.Add( new Goal() );
		goals[0].SetupGoal(5);
		tileList[5].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(24);
		tileList[24].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(27);
		tileList[27].setType(2);
		
		goals.Add( new Goal() );
		goals[3].SetupGoal(53);
		tileList[53].setType(2);

		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 28 with four triangles and four goals and no powerups. It uses 20 type-0 tiles,
	/// 32 type-1 tiles and 4 type-2 tiles.
	/// </summary>
	private Level Level28(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		// Positions 0 to 4 and 6 to 12 are type 1. Triangles go on the type-0 tiles 5 and 13.
		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(1, 1);
		tileList[2].setupTile(1, 2);
		tileList[3].setupTile(1, 3);
		tileList[4].setupTile(1, 4);
		tileList[5].setupTile(0, 5);
		tileList[6].setupTile(1, 6);
		tileList[7].setupTile(1, 7);
		tileList[8].setupTile(1, 8);
		tileList[9].setupTile(1, 9);
		tileList[10].setupTile(1, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(1, 12);
		tileList[13].setupTile(0, 13);
		tileList[14].setupTile(1, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(0, 16);
		tileList[17].setupTile(2, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(1, 22);
		tileList[23].setupTile(1, 23);
		tileList[24].setupTile(2, 24);
		tileList[25].setupTile(0, 25);
		tileList[26].setupTile(0, 26);
		tileList[27].setupTile(0, 27);
		tileList[28].setupTile(0, 28);
		tileList[29].setupTile(0, 29);
		tileList[30].setupTile(0, 30);
		tileList[31].setupTile(2, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(0, 33);
		tileList[34].setupTile(0, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(2, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(1, 38);
		tileList[39].setupTile(1, 39);
		tileList[40].setupTile(1, 40);
		tileList[41].setupTile(1, 41);
		tileList[42].setupTile(1, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(1, 44);
		tileList[45].setupTile(0, 45);
		tileList[46].setupTile(1, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(1, 48);
		tileList[49].setupTile(1, 49);
		tileList[50].setupTile(1, 50);
		tileList[51].setupTile(1, 51);
		tileList[52].setupTile(1, 52);
		tileList[53].setupTile(0, 53);
		tileList[54].setupTile(1, 54);
		tileList[55].setupTile(1, 55);
		
		// Values 2, 0, 2 and 0 on tiles 5, 13, 45 and 53. Each pair of tiles is 8 positions apart.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(5, 2);
		tileList[5].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(13, 0);
		tileList[13].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(45, 2);
		tileList[45].putOnTriangle (triangles[2]);
		
		triangles.Add( new Triangle() );
		triangles[3].SetupTriangle(53, 0);
		tileList[53].putOnTriangle (triangles[3]);
		
		// Goals at 17, 24, 31 and 36.
		goals.Add( new Goal() );
		goals[0].SetupGoal(17);
		tileList[17].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(24);
		tileList[24].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(31);
		tileList[31].setType(2);
		
		goals.Add( new Goal() );
		goals[3].SetupGoal(36);
		tileList[36].setType(2);

		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 29 with triangles on 1, 7, 49 and 55, goals on 5, 17, 33 and 53, and no
	/// powerups.
	/// </summary>
	private Level Level29(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();

		tileList[0].setupTile(1, 0);
		tileList[1].setupTile(0, 1);
		tileList[2].setupTile(1, 2);
		tileList[3].setupTile(0, 3);
		tileList[4].setupTile(1, 4);
		tileList[5].setupTile(2, 5);
		tileList[6].setupTile(1, 6);
		tileList[7].setupTile(0, 7);
		tileList[8].setupTile(0, 8);
		tileList[9].setupTile(0, 9);
		tileList[10].setupTile(0, 10);
		tileList[11].setupTile(0, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(0, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(0, 15);
		tileList[16].setupTile(1, 16);
		tileList[17].setupTile(2, 17);
		tileList[18].setupTile(1, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(1, 20);
		tileList[21].setupTile(0, 21);
		tileList[22].setupTile(1, 22);
		tileList[23].setupTile(0, 23);
		tileList[24].setupTile(0, 24);
		tileList[25].setupTile(0, 25);
		tileList[26].setupTile(0, 26);
		tileList[27].setupTile(0, 27);
		tileList[28].setupTile(0, 28);
		tileList[29].setupTile(0, 29);
		tileList[30].setupTile(0, 30);
		tileList[31].setupTile(0, 31);
		tileList[32].setupTile(0, 32);
		tileList[33].setupTile(2, 33);
		tileList[34].setupTile(1, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(1, 36);
		tileList[37].setupTile(0, 37);
		tileList[38].setupTile(1, 38);
		tileList[39].setupTile(0, 39);
		tileList[40].setupTile(0, 40);
		tileList[41].setupTile(0, 41);
		tileList[42].setupTile(0, 42);
		tileList[43].setupTile(0, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(0, 45);
		tileList[46].setupTile(0, 46);
		tileList[47].setupTile(0, 47);
		tileList[48].setupTile(1, 48);
		tileList[49].setupTile(0, 49);
		tileList[50].setupTile(1, 50);
		tileList[51].setupTile(0, 51);
		tileList[52].setupTile(0, 52);
		tileList[53].setupTile(2, 53);
		tileList[54].setupTile(1, 54);
		tileList[55].setupTile(0, 55);
		
		// Values 3, 3, 1 and 1. The first two triangles share one value and the last two another.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(1, 3);
		tileList[1].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(7, 3);
		tileList[7].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(49, 1);
		tileList[49].putOnTriangle (triangles[2]);
		
		triangles.Add( new Triangle() );
		triangles[3].SetupTriangle(55, 1);
		tileList[55].putOnTriangle (triangles[3]);
		
		// Goals at 5, 17, 33 and 53.
		goals.Add( new Goal() );
		goals[0].SetupGoal(5);
		tileList[5].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(17);
		tileList[17].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(33);
		tileList[33].setType(2);
		
		goals.Add( new Goal() );
		goals[3].SetupGoal(53);
		tileList[53].setType(2);

		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		return level;
		
	}

	/// <summary>
	/// Builds level 30, the highest number getLevel accepts. It has four triangles, four goals and
	/// two portal pairs, 0 with 55 and 7 with 48.
	/// </summary>
	private Level Level30(Tile[] tiles){
		
		Level level = new Level();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy>();
		List<Goal> goals = new List<Goal>();
		List<Powerup> powerups = new List<Powerup>();
		List<Tile> tileList = tiles.OfType<Tile>().ToList ();
		
		tileList[0].setupTile(0, 0);
		tileList[1].setupTile(0, 1);
		tileList[2].setupTile(0, 2);
		tileList[3].setupTile(0, 3);
		tileList[4].setupTile(0, 4);
		tileList[5].setupTile(1, 5);
		tileList[6].setupTile(0, 6);
		tileList[7].setupTile(0, 7);
		tileList[8].setupTile(1, 8);
		tileList[9].setupTile(0, 9);
		tileList[10].setupTile(2, 10);
		tileList[11].setupTile(1, 11);
		tileList[12].setupTile(0, 12);
		tileList[13].setupTile(1, 13);
		tileList[14].setupTile(0, 14);
		tileList[15].setupTile(1, 15);
		tileList[16].setupTile(1, 16);
		tileList[17].setupTile(1, 17);
		tileList[18].setupTile(0, 18);
		tileList[19].setupTile(0, 19);
		tileList[20].setupTile(0, 20);
		tileList[21].setupTile(1, 21);
		tileList[22].setupTile(2, 22);
		tileList[23].setupTile(1, 23);
		tileList[24].setupTile(1, 24);
		tileList[25].setupTile(1, 25);
		tileList[26].setupTile(1, 26);
		tileList[27].setupTile(0, 27);
		tileList[28].setupTile(1, 28);
		tileList[29].setupTile(0, 29);
		tileList[30].setupTile(0, 30);
		tileList[31].setupTile(1, 31);
		tileList[32].setupTile(1, 32);
		tileList[33].setupTile(1, 33);
		tileList[34].setupTile(0, 34);
		tileList[35].setupTile(0, 35);
		tileList[36].setupTile(0, 36);
		tileList[37].setupTile(1, 37);
		tileList[38].setupTile(2, 38);
		tileList[39].setupTile(1, 39);
		tileList[40].setupTile(1, 40);
		tileList[41].setupTile(0, 41);
		tileList[42].setupTile(2, 42);
		tileList[43].setupTile(1, 43);
		tileList[44].setupTile(0, 44);
		tileList[45].setupTile(1, 45);
		tileList[46].setupTile(0, 46);
		tileList[47].setupTile(1, 47);
		tileList[48].setupTile(0, 48);
		tileList[49].setupTile(0, 49);
		tileList[50].setupTile(0, 50);
		tileList[51].setupTile(0, 51);
		tileList[52].setupTile(0, 52);
		tileList[53].setupTile(1, 53);
		tileList[54].setupTile(0, 54);
		tileList[55].setupTile(0, 55);
		
		// Values 0, 0, 1 and 1 on tiles 6, 12, 44 and 54.
		triangles.Add( new Triangle() );
		triangles[0].SetupTriangle(6, 0);
		tileList[6].putOnTriangle (triangles[0]);
		
		triangles.Add( new Triangle() );
		triangles[1].SetupTriangle(12, 0);
		tileList[12].putOnTriangle (triangles[1]);
		
		triangles.Add( new Triangle() );
		triangles[2].SetupTriangle(44, 1);
		tileList[44].putOnTriangle (triangles[2]);
		
		triangles.Add( new Triangle() );
		triangles[3].SetupTriangle(54, 1);
		tileList[54].putOnTriangle (triangles[3]);
		
		// Goals at 10, 22, 38 and 42.
		goals.Add( new Goal() );
		goals[0].SetupGoal(10);
		tileList[10].setType(2);
		
		goals.Add( new Goal() );
		goals[1].SetupGoal(22);
		tileList[22].setType(2);
		
		goals.Add( new Goal() );
		goals[2].SetupGoal(38);
		tileList[38].setType(2);
		
		goals.Add( new Goal() );
		goals[3].SetupGoal(42);
		tileList[42].setType(2);
		
		// Portals are added in index order 0, 7, 48, 55. The outer two list entries are one pair
		// and the inner two the other, as in level 22.
		powerups.Add(new Portal());
		((Portal)powerups[0]).SetupPortal(0);
		tileList[0].putOnPowerUp (powerups[0]);
		
		powerups.Add(new Portal());
		((Portal)powerups[1]).SetupPortal(7);
		tileList[7].putOnPowerUp (powerups[1]);
		
		powerups.Add(new Portal());
		((Portal)powerups[2]).SetupPortal(48);
		tileList[48].putOnPowerUp (powerups[2]);

		// The fourth portal, on the last index 55, is the partner of the portal on index 0.
		powerups.Add(new Portal());
		((Portal)powerups[3]).SetupPortal(55);
		tileList[55].putOnPowerUp (powerups[3]);

		Board board = new Board();
		
		board.BoardSetup (7, 8, tileList);
		
		// Portal 0 links to 55, and the last connect line links 55 back to 0.
		powerups[0].connect(tileList[55].getPowUp(), board);
		powerups[1].connect(tileList[48].getPowUp(), board);
		powerups[2].connect(tileList[7].getPowUp(), board);
		powerups[3].connect(tileList[0].getPowUp(), board);
		
		// Same final step as every builder. After it, the portals, triangles and goals travel with
		// this Level.
		level.SetupLevel(triangles, goals, enemies, powerups, board);
		
		// getLevel returns this as is for levelNum 30. Larger numbers fall through to its
		// unconfigured fallback.
		return level;
		
	}	

}
