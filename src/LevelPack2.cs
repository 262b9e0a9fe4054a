/*
 * Builds one of thirty fixed puzzle layouts, chosen by level number, on a set of 56 tiles supplied
 * by the caller. getLevel routes the number to a matching LevelN method. Each of these copies the
 * non-null tiles into a list and configures tiles 0 to 55 by position. It then places triangles
 * and goals, in some levels adds portals and pairs them, builds a 7 by 8 Board from the list and
 * passes everything to Level.SetupLevel. All tile configuration happens before the Board is built,
 * and portal pairing happens only after it, because connect needs the finished board. The caller
 * must supply at least 56 non-null tiles or the indexed accesses fail.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
/// <summary>
/// Holds no fields, so a layout exists only inside the method that builds it and nothing carries
/// over from one getLevel call to the next on the same instance.
/// </summary>
public class LevelPack2 {
    /// <summary>
    /// The constructor does no work; creating the pack and calling getLevel is the only order of
    /// use the code needs.
    /// </summary>
    public LevelPack2() {
	}
	/// <summary>
	/// Returns the layout for levelNum 1 to 30 by calling the matching private builder with the
	/// same tile array. Any other value, such as 0, 31 or a negative number, matches no branch and
	/// returns the bare Level created first, on which SetupLevel was never called. For example,
	/// getLevel(8, tiles) runs Level8 and returns a level with two goals and one portal pair, while
	/// getLevel(31, tiles) returns the default object unchanged.
	/// </summary>
	public Level getLevel(int levelNum, Tile[] tiles){
		// Created before the checks so that an unmatched number still returns a non-null Level;
		// when a branch matches, this object is discarded and the builder's own Level replaces it.
		Level level = new Level ();
		// Each number is tested in turn and at most one builder runs; a new level needs both a new
		// branch here and its own builder method, or its number silently falls through to the
		// default.
		if (levelNum == 1) {
			level = Level1(tiles);
		} else if (levelNum == 2) {
			level = Level2(tiles);
		} else if (levelNum == 3) {
			level = Level3(tiles);
		} else if (levelNum == 4) {
			level = Level4(tiles);
		} else if (levelNum == 5) {
			level = Level5(tiles);
		} else if (levelNum == 6) {
			level = Level6(tiles);
		} else if (levelNum == 7) {
			level = Level7(tiles);
		} else if (levelNum == 8) {
			level = Level8(tiles);
		} else if (levelNum == 9) {
			level = Level9(tiles);
		} else if (levelNum == 10) {
			level = Level10(tiles);
		} else if (levelNum == 11) {
			level = Level11(tiles);
		} else if (levelNum == 12) {
			level = Level12(tiles);
		} else if (levelNum == 13) {
			level = Level13(tiles);
		} else if (levelNum == 14) {
			level = Level14(tiles);
		} else if (levelNum == 15) {
			level = Level15(tiles);
		} else if (levelNum == 16) {
			level = Level16(tiles);
		} else if (levelNum == 17) {
			level = Level17(tiles);
		} else if (levelNum == 18) {
			level = Level18(tiles);
		} else if (levelNum == 19) {
			level = Level19(tiles);
		} else if (levelNum == 20) {
			level = Level20(tiles);
		} else if (levelNum == 21) {
			level = Level21(tiles);
		} else if (levelNum == 22) {
			level = Level22(tiles);
		} else if (levelNum == 23) {
			level = Level23(tiles);
		} else if (levelNum == 24) {
			level = Level24(tiles);
		} else if (levelNum == 25) {
			level = Level25(tiles);
		} else if (levelNum == 26) {
			level = Level26(tiles);
		} else if (levelNum == 27) {
			level = Level27(tiles);
		} else if (levelNum == 28) {
			level = Level28(tiles);
		} else if (levelNum == 29) {
			level = Level29(tiles);
		} else if (levelNum == 30) {
			level = Level30(tiles);
		}
		// The result is either a fully set up level from a builder or the untouched default from
		// the top of the method.
		return level;
	}

	/// <summary>
	/// Level 1 places two triangles and two goals, with no portals and no enemies. The same build
	/// order is followed by every builder in this class: list the tiles, configure all 56, add
	/// triangles, add goals, optionally add portals, build the board, then hand off to SetupLevel.
	/// </summary>
	Level Level1(Tile[] tiles){
		Level level = new Level ();
		List < Triangle > triangles = new List<Triangle>();
		List < Enemy > enemies = new List<Enemy> ();
		List < Goal > goals = new List<Goal> ();
		List < Powerup > powerups = new List<Powerup> ();
		// OfType drops null entries, so one null in the input shifts every later tile down by one
		// position and breaks the layout; fewer than 56 non-null tiles makes the indexing below
		// throw ArgumentOutOfRangeException.
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Each tile gets a code and its own position, and the second argument always equals the
		// list index, 0 through 55. Code 2 appears only on tiles 46 and 47, the two goal tiles
		// below, while the triangle tiles 17 and 33 get code 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (1, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (1, 7);
		TileList [8].setupTile (1, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (0, 12);
		TileList [13].setupTile (1, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (1, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (1, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (1, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (1, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (0, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (1, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (1, 39);
		TileList [40].setupTile (1, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (1, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (1, 45);
		TileList [46].setupTile (2, 46);
		TileList [47].setupTile (2, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (1, 55);
		// A triangle must be added before it is indexed, because SetupTriangle is called through
		// triangles[i]. It receives a tile position and a value from 0 to 3, and is then put on
		// the tile at that same position, so the two numbers must match; here the values are 3 on
		// tile 17 and 1 on tile 33.
		triangles.Add (new Triangle ());
		triangles[0].SetupTriangle (17, 3);
		TileList [17].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle ());
		triangles[1].SetupTriangle (33, 1);
		TileList [33].putOnTriangle (triangles[1]);
		// Each goal records its tile position, and setType(2) on that tile repeats the code 2
		// already given by setupTile. Moving a goal therefore means changing the setupTile code,
		// the SetupGoal argument and the setType target together.
		goals.Add (new Goal ());
		goals[0].SetupGoal (46);
		TileList [46].setType (2);
		goals.Add (new Goal ());
		goals[1].SetupGoal (47);
		TileList [47].setType (2);
		// The board is built only after every tile, triangle and goal is in place. The arguments 7
		// and 8 give 7 × 8 = 56, matching the 56 tiles configured above, but the whole filtered
		// list is passed, including any tiles past position 55.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// The enemies list is passed empty, as it is in every level here; powerups is also empty
		// because this level adds no portals.
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 2 has the same two-triangle, two-goal shape as level 1 on a different arrangement,
	/// with no portals.
	/// </summary>
	Level Level2(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		// A fresh list is built on every call, so positions refer to the order of the non-null
		// tiles in the array passed in.
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 is given only to tiles 24 and 30, which become the goals; the triangle tiles 7
		// and 55 are configured with code 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (1, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (1, 18);
		TileList [19].setupTile (1, 19);
		TileList [20].setupTile (1, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (2, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (2, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (1, 34);
		TileList [35].setupTile (1, 35);
		TileList [36].setupTile (1, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (1, 49);
		TileList [50].setupTile (1, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// Triangles sit on tile 7 with value 3 and tile 55 with value 1, the same pair used again
		// in level 8.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (7, 3);
		TileList [7].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (55, 1);
		TileList [55].putOnTriangle (triangles[1]);
		// The goals at 24 and 30 match the only tiles given code 2 above, so the setupTile code
		// and setType(2) agree.
		goals.Add (new Goal());
		goals[0].SetupGoal (24);
		TileList [24].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (30);
		TileList [30].setType (2);
		// Built after configuration, as in every builder, so the board receives tiles that are
		// already set up.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// Two triangles and two goals are passed, with both enemies and powerups empty.
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}
	/// <summary>
	/// Level 3 places two triangles and two goals near the start of the tile range, with no
	/// portals.
	/// </summary>
	Level Level3(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		// The indexing below assumes at least 56 tiles survive the filtering.
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Tiles 2 and 4 get code 2 and become goals; the triangle tiles 24 and 31 get code 0.
		TileList [0].setupTile (1, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (2, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (2, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (1, 8);
		TileList [9].setupTile (1, 9);
		TileList [10].setupTile (1, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (0, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (1, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (0, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (0, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (1, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (1, 41);
		TileList [42].setupTile (1, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (1, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (1, 55);
		// Triangles use tile 24 with value 2 and tile 31 with value 0; level 9 repeats this exact
		// placement.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (24, 2);
		TileList [24].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (31, 0);
		TileList [31].putOnTriangle (triangles[1]);
		// The goals at 2 and 4 line up with the two code 2 tiles configured above.
		goals.Add (new Goal());
		goals[0].SetupGoal (2);
		TileList [2].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (4);
		TileList [4].setType (2);
		// Positions 0 to 55 fill the 7 by 8 board exactly.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// Enemies and powerups stay empty here.
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}
	/// <summary>
	/// Level 4 puts its two triangles on the first and last tiles, 0 and 55, with two goals and no
	/// portals.
	/// </summary>
	Level Level4(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		// The tiles are listed in array order with nulls removed, so position 0 is the first
		// non-null tile.
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 is given only to 10 and 35, the goal tiles; the triangle tiles 0 and 55 keep code
		// 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (1, 2);
		TileList [3].setupTile (1, 3);
		TileList [4].setupTile (1, 4);
		TileList [5].setupTile (1, 5);
		TileList [6].setupTile (1, 6);
		TileList [7].setupTile (1, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (2, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (1, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (1, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (1, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (1, 20);
		TileList [21].setupTile (1, 21);
		TileList [22].setupTile (1, 22);
		TileList [23].setupTile (1, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (0, 27);
		TileList [28].setupTile (0, 28);
		TileList [29].setupTile (0, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (1, 33);
		TileList [34].setupTile (1, 34);
		TileList [35].setupTile (2, 35);
		TileList [36].setupTile (1, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (1, 38);
		TileList [39].setupTile (1, 39);
		TileList [40].setupTile (1, 40);
		TileList [41].setupTile (1, 41);
		TileList [42].setupTile (1, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (1, 48);
		TileList [49].setupTile (1, 49);
		TileList [50].setupTile (1, 50);
		TileList [51].setupTile (1, 51);
		TileList [52].setupTile (1, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// The triangle on tile 0 has value 2 and the one on tile 55 has value 0; each triangle
		// position is repeated in putOnTriangle so tile and triangle agree.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (0, 2);
		TileList [0].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (55, 0);
		TileList [55].putOnTriangle (triangles[1]);
		// Goals at 10 and 35 match the two tiles given code 2 above.
		goals.Add (new Goal());
		goals[0].SetupGoal (10);
		TileList [10].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (35);
		TileList [35].setType (2);
		// Built after all placement, as the order in every builder requires.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// No portals or enemies are passed.
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}
	/// <summary>
	/// Level 5 places two triangles and two goals and uses no portals.
	/// </summary>
	Level Level5(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		// A null in the input array would shift tile positions and misplace every setting below.
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Tiles 16 and 33 get code 2 and become goals; triangle tiles 15 and 47 get code 0.
		TileList [0].setupTile (1, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (1, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (1, 6);
		TileList [7].setupTile (1, 7);
		TileList [8].setupTile (1, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (2, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (1, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (1, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (0, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (0, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (0, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (2, 33);
		TileList [34].setupTile (1, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (1, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (1, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (1, 48);
		TileList [49].setupTile (1, 49);
		TileList [50].setupTile (1, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (1, 54);
		TileList [55].setupTile (1, 55);
		// Triangles are on tile 15 with value 3 and tile 47 with value 1.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (15, 3);
		TileList [15].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (47, 1);
		TileList [47].putOnTriangle (triangles[1]);
		// The goals at 16 and 33 match the two code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (16);
		TileList [16].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (33);
		TileList [33].setType (2);
		// The 7 × 8 board covers positions 0 to 55.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}
	/// <summary>
	/// Level 6 uses two triangles and two goals with no portals; its first triangle shares tile 7
	/// and value 3 with levels 2, 8 and 14.
	/// </summary>
	Level Level6(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 is given only to 16 and 37, the goal tiles; triangle tiles 7 and 50 get code 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (1, 3);
		TileList [4].setupTile (1, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (1, 9);
		TileList [10].setupTile (1, 10);
		TileList [11].setupTile (1, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (1, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (2, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (1, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (0, 27);
		TileList [28].setupTile (0, 28);
		TileList [29].setupTile (0, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (1, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (2, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (1, 41);
		TileList [42].setupTile (1, 42);
		TileList [43].setupTile (1, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (1, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (1, 51);
		TileList [52].setupTile (1, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// Triangles are on tile 7 with value 3 and tile 50 with value 1.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (7, 3);
		TileList [7].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (50, 1);
		TileList [50].putOnTriangle (triangles[1]);
		// Goals at 16 and 37 agree with the code 2 tiles configured above.
		goals.Add (new Goal());
		goals[0].SetupGoal (16);
		TileList [16].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (37);
		TileList [37].setType (2);
		// The board is created from the finished tile list, then passed to SetupLevel along with
		// empty enemy and powerup lists.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}
	/// <summary>
	/// Level 7 places both triangles near the start, on tiles 1 and 6, with two goals and no
	/// portals.
	/// </summary>
	Level Level7(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Tiles 28 and 35 are the only ones given code 2 and become goals; triangle tiles 1 and 6
		// get code 0.
		TileList [0].setupTile (1, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (1, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (1, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (1, 7);
		TileList [8].setupTile (1, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (1, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (0, 12);
		TileList [13].setupTile (1, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (1, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (1, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (1, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (1, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (0, 27);
		TileList [28].setupTile (2, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (1, 34);
		TileList [35].setupTile (2, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (1, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (1, 39);
		TileList [40].setupTile (1, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (1, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (1, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (1, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// The triangle on tile 1 has value 0 and the one on tile 6 has value 2.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (1, 0);
		TileList [1].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (6, 2);
		TileList [6].putOnTriangle (triangles[1]);
		// Goals at 28 and 35 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (28);
		TileList [28].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (35);
		TileList [35].setType (2);
		// Built once all tiles, triangles and goals are set.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}
	/// <summary>
	/// Level 8 is the first layout with portals: two triangles, two goals and one portal pair.
	/// Portals add two steps to the usual order: they are placed on tiles before the board is
	/// built, and connected to each other after it.
	/// </summary>
	Level Level8(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 appears on tiles 0 and 50, the goals; triangle tiles 7 and 55 and portal tiles 1
		// and 30 are all configured with code 0.
		TileList [0].setupTile (2, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (1, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (1, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (1, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (1, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (0, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (1, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (1, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (2, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (1, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// The triangles repeat level 2's placement: tile 7 with value 3 and tile 55 with value 1.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (7, 3);
		TileList [7].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (55, 1);
		TileList [55].putOnTriangle (triangles[1]);
		// Goals at 0 and 50 match the two code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (0);
		TileList [0].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (50);
		TileList [50].setType (2);
		// The list is typed as Powerup, so each new Portal is cast back to Portal to call
		// SetupPortal. It is then put on the tile at the same position, here 1 for the first
		// portal.
		powerups.Add (new Portal());
		((Portal)powerups[0]).SetupPortal (1);
		TileList [1].putOnPowerUp (powerups[0]);
		// The second portal goes on tile 30; its list position, 1, is the index the connect calls
		// below rely on.
		powerups.Add (new Portal());
		((Portal)powerups[1]).SetupPortal (30);
		TileList [30].putOnPowerUp (powerups[1]);
		// The board must exist before the portals connect, because connect takes the board as an
		// argument.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// Each portal connects to the powerup on the other portal's tile, found through that tile
		// rather than by list position: tile 1 points to tile 30, and the next line points tile 30
		// back to tile 1.
		powerups[0].connect (TileList[30].getPowUp(), board);
		powerups[1].connect (TileList[1].getPowUp(), board);
		// The powerups list now holds both connected portals; enemies stays empty.
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 9 has two triangles, two goals and one portal pair on a layout where every tile except
	/// the two goals has code 0.
	/// </summary>
	Level Level9(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// All 56 tiles get code 0 except 19 and 35, which get code 2 and are the goals; portal
		// tiles 14 and 42 are therefore code 0 as well.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (0, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (0, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (2, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (0, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (0, 27);
		TileList [28].setupTile (0, 28);
		TileList [29].setupTile (0, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (2, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// Triangles are on tile 24 with value 2 and tile 31 with value 0, the same placement as
		// level 3.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (24, 2);
		TileList [24].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (31, 0);
		TileList [31].putOnTriangle (triangles[1]);
		// The goals at 19 and 35 are the only code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (19);
		TileList [19].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (35);
		TileList [35].setType (2);
		// The portals go on tiles 14 and 42, each cast from Powerup to Portal for setup and then
		// put on its own tile.
		powerups.Add (new Portal());
		((Portal)powerups[0]).SetupPortal (14);
		TileList [14].putOnPowerUp (powerups[0]);
		powerups.Add (new Portal());
		((Portal)powerups[1]).SetupPortal (42);
		TileList [42].putOnPowerUp (powerups[1]);
		// Created before the connect calls, which need the board.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// The pairing works both ways: portal 0 on tile 14 points to the powerup on tile 42, and
		// portal 1 on tile 42 points back to tile 14.
		powerups[0].connect (TileList[42].getPowUp(), board);
		powerups[1].connect (TileList[14].getPowUp(), board);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}
	/// <summary>
	/// Level 10 has two triangles, two goals and two separate portal pairs, four portals in all.
	/// </summary>
	Level Level10(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 is given only to 0 and 28, the goals; the triangle tiles 39 and 55 and the portal
		// tiles 4, 6, 25 and 52 are configured with code 0.
		TileList [0].setupTile (2, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (1, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (1, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (1, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (1, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (0, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (1, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (1, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (0, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (0, 27);
		TileList [28].setupTile (2, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (1, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (1, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (1, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (1, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (1, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (1, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// Triangles are on tile 39 with value 0 and tile 55 with value 2.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (39, 0);
		TileList [39].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (55, 2);
		TileList [55].putOnTriangle (triangles[1]);
		// The goals at 0 and 28 match the code 2 tiles configured above.
		goals.Add (new Goal());
		goals[0].SetupGoal (0);
		TileList [0].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (28);
		TileList [28].setType (2);
		// The first two portals, on tiles 4 and 6, form one pair; list positions 0 to 3 follow the
		// order of these Add calls.
		powerups.Add (new Portal());
		((Portal)powerups[0]).SetupPortal (4);
		TileList [4].putOnPowerUp (powerups[0]);
		powerups.Add (new Portal());
		((Portal)powerups[1]).SetupPortal (6);
		TileList [6].putOnPowerUp (powerups[1]);
		// The second pair sits on tiles 25 and 52 at list positions 2 and 3.
		powerups.Add (new Portal());
		((Portal)powerups[2]).SetupPortal (25);
		TileList [25].putOnPowerUp (powerups[2]);
		powerups.Add (new Portal());
		((Portal)powerups[3]).SetupPortal (52);
		TileList [52].putOnPowerUp (powerups[3]);
		// The board is built before any portal connects, since connect receives it.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// Tiles 4 and 6 are linked to each other in both directions.
		powerups[0].connect (TileList[6].getPowUp(), board);
		powerups[1].connect (TileList[4].getPowUp(), board);
		// Tiles 25 and 52 are linked in both directions, kept separate from the 4–6 pair; each
		// connect finds its partner through the partner's tile.
		powerups[2].connect (TileList[52].getPowUp(), board);
		powerups[3].connect (TileList[25].getPowUp(), board);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 11 uses two triangles, two goals and two portal pairs whose links cross over in the
	/// list: the first portal pairs with the last, and the middle two pair with each other.
	/// </summary>
	Level Level11(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Tiles 7 and 55 get code 2 and are the goals; the triangle tiles 8 and 40 and the portal
		// tiles 10, 13, 42 and 45 are code 0.
		TileList [0].setupTile (1, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (1, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (2, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (0, 16);
		TileList [17].setupTile (1, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (1, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (0, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (0, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (1, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (1, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (1, 48);
		TileList [49].setupTile (1, 49);
		TileList [50].setupTile (1, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (2, 55);
		// The triangle on tile 8 has value 3 and the one on tile 40 has value 1.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (8, 3);
		TileList [8].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (40, 1);
		TileList [40].putOnTriangle (triangles[1]);
		// Goals at 7 and 55 match the only code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (7);
		TileList [7].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (55);
		TileList [55].setType (2);
		// Portals are placed on tiles 10, 13, 42 and 45, in that list order.
		powerups.Add (new Portal());
		((Portal)powerups[0]).SetupPortal (10);
		TileList [10].putOnPowerUp (powerups[0]);
		powerups.Add (new Portal());
		((Portal)powerups[1]).SetupPortal (13);
		TileList [13].putOnPowerUp (powerups[1]);
		// List positions 2 and 3 hold the portals on tiles 42 and 45.
		powerups.Add (new Portal());
		((Portal)powerups[2]).SetupPortal (42);
		TileList [42].putOnPowerUp (powerups[2]);
		powerups.Add (new Portal());
		((Portal)powerups[3]).SetupPortal (45);
		TileList [45].putOnPowerUp (powerups[3]);
		// Connections come after this because each takes the board.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// Pairing by tile: 10 with 45 and 13 with 42; for example, portal 0 on tile 10 looks up
		// its partner on tile 45.
		powerups[0].connect (TileList[45].getPowUp(), board);
		powerups[1].connect (TileList[42].getPowUp(), board);
		// Portals 2 and 3 point back to tiles 13 and 10, so both pairs link in both directions.
		powerups[2].connect (TileList[13].getPowUp(), board);
		powerups[3].connect (TileList[10].getPowUp(), board);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 12 has two triangles, two goals on the first and last tiles, and one portal pair.
	/// </summary>
	Level Level12(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 appears only on tiles 0 and 55, the goals; triangle tiles 18 and 34 and portal
		// tiles 7 and 48 are code 0.
		TileList [0].setupTile (2, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (1, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (1, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (1, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (1, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (1, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (1, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (1, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (1, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (1, 54);
		TileList [55].setupTile (2, 55);
		// Triangles are on tile 18 with value 1 and tile 34 with value 0.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (18, 1);
		TileList [18].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (34, 0);
		TileList [34].putOnTriangle (triangles[1]);
		// The goals at 0 and 55 are the two code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (0);
		TileList [0].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (55);
		TileList [55].setType (2);
		// The portal pair sits on tiles 7 and 48, the same tiles used by level 30's pair.
		powerups.Add (new Portal());
		((Portal)powerups[0]).SetupPortal (7);
		TileList [7].putOnPowerUp (powerups[0]);
		powerups.Add (new Portal());
		((Portal)powerups[1]).SetupPortal (48);
		TileList [48].putOnPowerUp (powerups[1]);
		// Must come before the connect calls that pass the board.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// Tiles 7 and 48 are linked both ways, each finding its partner through the other tile.
		powerups[0].connect (TileList[48].getPowUp(), board);
		powerups[1].connect (TileList[7].getPowUp(), board);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 13 has two triangles, two goals and one portal pair.
	/// </summary>
	Level Level13(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 is given to tiles 16 and 50, the goals; triangle tiles 26 and 39 and portal tiles
		// 2 and 53 are code 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (1, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (1, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (0, 12);
		TileList [13].setupTile (1, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (2, 16);
		TileList [17].setupTile (1, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (1, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (1, 21);
		TileList [22].setupTile (1, 22);
		TileList [23].setupTile (1, 23);
		TileList [24].setupTile (0, 24);
		TileList [25].setupTile (1, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (0, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (1, 33);
		TileList [34].setupTile (1, 34);
		TileList [35].setupTile (1, 35);
		TileList [36].setupTile (1, 36);
		TileList [37].setupTile (1, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (1, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (1, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (1, 48);
		TileList [49].setupTile (1, 49);
		TileList [50].setupTile (2, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (1, 55);
		// The triangle on tile 26 has value 1 and the one on tile 39 has value 2.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (26, 1);
		TileList [26].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (39, 2);
		TileList [39].putOnTriangle (triangles[1]);
		// Goals at 16 and 50 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (16);
		TileList [16].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (50);
		TileList [50].setType (2);
		// The portals sit on tiles 2 and 53 at list positions 0 and 1.
		powerups.Add (new Portal());
		((Portal)powerups[0]).SetupPortal (2);
		TileList [2].putOnPowerUp (powerups[0]);
		powerups.Add (new Portal());
		((Portal)powerups[1]).SetupPortal (53);
		TileList [53].putOnPowerUp (powerups[1]);
		// The board is finished before portals are connected through it.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// Tile 2's portal links to the powerup on tile 53, and the next call links it back.
		powerups[0].connect (TileList[53].getPowUp(), board);
		powerups[1].connect (TileList[2].getPowUp(), board);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}


	/// <summary>
	/// Level 14 is the first layout with three triangles and three goals, and it has no portals;
	/// triangle count matches goal count here as in every level.
	/// </summary>
	Level Level14(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 appears on tiles 9, 28 and 41, the goals; triangle tiles 7, 30 and 55 are code 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (1, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (1, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (1, 8);
		TileList [9].setupTile (2, 9);
		TileList [10].setupTile (1, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (1, 15);
		TileList [16].setupTile (0, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (1, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (1, 23);
		TileList [24].setupTile (0, 24);
		TileList [25].setupTile (1, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (2, 28);
		TileList [29].setupTile (0, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (1, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (1, 39);
		TileList [40].setupTile (1, 40);
		TileList [41].setupTile (2, 41);
		TileList [42].setupTile (1, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (1, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (1, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (1, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// Three triangles use list positions 0 to 2: tile 7 with value 3, tile 30 with value 0 and
		// tile 55 with value 1.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (7, 3);
		TileList [7].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (30, 0);
		TileList [30].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (55, 1);
		TileList [55].putOnTriangle (triangles[2]);
		// Goals at 9, 28 and 41 match the three code 2 tiles configured above.
		goals.Add (new Goal());
		goals[0].SetupGoal (9);
		TileList [9].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (28);
		TileList [28].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (41);
		TileList [41].setType (2);
		// The board gets the finished tiles; SetupLevel then receives empty enemies and powerups.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 15 places three triangles and three goals, with no portals.
	/// </summary>
	Level Level15(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Tiles 5, 27 and 48 get code 2 and become goals; triangle tiles 2, 36 and 55 get code 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (1, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (2, 5);
		TileList [6].setupTile (1, 6);
		TileList [7].setupTile (1, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (1, 11);
		TileList [12].setupTile (0, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (1, 15);
		TileList [16].setupTile (0, 16);
		TileList [17].setupTile (1, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (1, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (1, 23);
		TileList [24].setupTile (0, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (2, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (1, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (1, 37);
		TileList [38].setupTile (1, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (1, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (1, 42);
		TileList [43].setupTile (1, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (1, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (2, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// Triangles are on tile 2 with value 1, tile 36 with value 0 and tile 55 with value 3.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (2, 1);
		TileList [2].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (36, 0);
		TileList [36].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (55, 3);
		TileList [55].putOnTriangle (triangles[2]);
		// Goals at 5, 27 and 48 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (5);
		TileList [5].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (27);
		TileList [27].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (48);
		TileList [48].setType (2);
		// Built after configuration, as always; no portals need connecting here.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 16 places three triangles and three goals, with no portals.
	/// </summary>
	Level Level16(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 is given only to 40, 42 and 49, the goals; triangle tiles 20, 28 and 36 are code
		// 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (1, 5);
		TileList [6].setupTile (1, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (1, 11);
		TileList [12].setupTile (0, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (1, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (1, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (0, 27);
		TileList [28].setupTile (0, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (2, 40);
		TileList [41].setupTile (1, 41);
		TileList [42].setupTile (2, 42);
		TileList [43].setupTile (1, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (2, 49);
		TileList [50].setupTile (1, 50);
		TileList [51].setupTile (1, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (1, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// Triangles are on tile 20 with value 3, tile 28 with value 0 and tile 36 with value 1.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (20, 3);
		TileList [20].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (28, 0);
		TileList [28].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (36, 1);
		TileList [36].putOnTriangle (triangles[2]);
		// Goals at 40, 42 and 49 agree with the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (40);
		TileList [40].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (42);
		TileList [42].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (49);
		TileList [49].setType (2);
		// The board and the three lists go to SetupLevel with enemies and powerups empty.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 17 places three triangles and three goals, with no portals; its triangles match level
	/// 21's exactly.
	/// </summary>
	Level Level17(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Tiles 0, 25 and 48 get code 2 and become goals; triangle tiles 23, 31 and 39 are code 0.
		TileList [0].setupTile (2, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (1, 3);
		TileList [4].setupTile (1, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (1, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (0, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (1, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (2, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (1, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (1, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (2, 48);
		TileList [49].setupTile (1, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (1, 51);
		TileList [52].setupTile (1, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// Triangles are on tile 23 with value 3, tile 31 with value 0 and tile 39 with value 1.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (23, 3);
		TileList [23].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (31, 0);
		TileList [31].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (39, 1);
		TileList [39].putOnTriangle (triangles[2]);
		// Goals at 0, 25 and 48 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (0);
		TileList [0].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (25);
		TileList [25].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (48);
		TileList [48].setType (2);
		// The board is built from the fully configured list.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 18 uses three triangles and three goals on an alternating layout, with no portals.
	/// </summary>
	Level Level18(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Odd tiles 1 to 15 and 41 to 55 get code 1, tiles 25, 27 and 29 get code 2 as the goals,
		// and every other tile, including the triangle tiles 2, 6 and 52, gets code 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (1, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (1, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (1, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (1, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (1, 11);
		TileList [12].setupTile (0, 12);
		TileList [13].setupTile (1, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (1, 15);
		TileList [16].setupTile (0, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (0, 24);
		TileList [25].setupTile (2, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (2, 27);
		TileList [28].setupTile (0, 28);
		TileList [29].setupTile (2, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (1, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (1, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (1, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (1, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (1, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (1, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (1, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (1, 55);
		// Triangles are on tile 2 with value 1, tile 6 with value 1 and tile 52 with value 3.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (2, 1);
		TileList [2].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (6, 1);
		TileList [6].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (52, 3);
		TileList [52].putOnTriangle (triangles[2]);
		// Goals at 25, 27 and 29 are the three code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (25);
		TileList [25].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (27);
		TileList [27].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (29);
		TileList [29].setType (2);
		// The board follows all placement, with no portals to connect.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 19 places three triangles and three goals, with no portals, on the same three triangle
	/// tiles as levels 17 and 21 but with other values.
	/// </summary>
	Level Level19(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Tiles 8, 25 and 40 get code 2 and become goals; triangle tiles 23, 31 and 39 are code 0.
		TileList [0].setupTile (1, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (1, 5);
		TileList [6].setupTile (1, 6);
		TileList [7].setupTile (1, 7);
		TileList [8].setupTile (2, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (1, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (1, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (1, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (1, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (2, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (0, 28);
		TileList [29].setupTile (0, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (1, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (2, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (1, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (1, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (1, 47);
		TileList [48].setupTile (1, 48);
		TileList [49].setupTile (1, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (1, 53);
		TileList [54].setupTile (1, 54);
		TileList [55].setupTile (1, 55);
		// Triangles are on tile 23 with value 0, tile 31 with value 2 and tile 39 with value 0.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (23, 0);
		TileList [23].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (31, 2);
		TileList [31].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (39, 0);
		TileList [39].putOnTriangle (triangles[2]);
		// Goals at 8, 25 and 40 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (8);
		TileList [8].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (25);
		TileList [25].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (40);
		TileList [40].setType (2);
		// The 7 by 8 board takes the finished list.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}


	/// <summary>
	/// Level 20 places three triangles and three goals, with no portals.
	/// </summary>
	Level Level20(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 is given to tiles 25, 33 and 34, the goals; triangle tiles 6, 30 and 54 are code
		// 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (1, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (0, 12);
		TileList [13].setupTile (1, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (1, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (1, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (2, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (2, 33);
		TileList [34].setupTile (2, 34);
		TileList [35].setupTile (1, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (1, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (1, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (1, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// Triangles are on tile 6 with value 1, tile 30 with value 0 and tile 54 with value 3.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (6, 1);
		TileList [6].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (30, 0);
		TileList [30].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (54, 3);
		TileList [54].putOnTriangle (triangles[2]);
		// Goals at 25, 33 and 34 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (25);
		TileList [25].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (33);
		TileList [33].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (34);
		TileList [34].setType (2);
		// The board is built once everything is placed, then passed to SetupLevel with empty
		// enemies and powerups.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 21 combines three triangles and three goals with three portal pairs, six portals in
	/// all, the most in this pack.
	/// </summary>
	Level Level21(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Tiles 0, 7 and 48 get code 2 and become goals; triangle tiles 23, 31 and 39 and all six
		// portal tiles are code 0.
		TileList [0].setupTile (2, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (1, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (2, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (1, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (1, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (1, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (1, 18);
		TileList [19].setupTile (1, 19);
		TileList [20].setupTile (1, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (0, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (0, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (1, 33);
		TileList [34].setupTile (1, 34);
		TileList [35].setupTile (1, 35);
		TileList [36].setupTile (1, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (1, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (1, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (1, 47);
		TileList [48].setupTile (2, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (1, 50);
		TileList [51].setupTile (1, 51);
		TileList [52].setupTile (1, 52);
		TileList [53].setupTile (1, 53);
		TileList [54].setupTile (1, 54);
		TileList [55].setupTile (1, 55);
		// The triangles repeat level 17: tile 23 with value 3, tile 31 with value 0 and tile 39
		// with value 1.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (23, 3);
		TileList [23].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (31, 0);
		TileList [31].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (39, 1);
		TileList [39].putOnTriangle (triangles[2]);
		// Goals at 0, 7 and 48 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (0);
		TileList [0].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (7);
		TileList [7].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (48);
		TileList [48].setType (2);
		// Six portals go on tiles 11, 21, 27, 29, 37 and 43, in that list order, each cast to
		// Portal for setup and then put on its tile.
		powerups.Add (new Portal());
		((Portal)powerups[0]).SetupPortal (11);
		TileList [11].putOnPowerUp (powerups[0]);
		powerups.Add (new Portal());
		((Portal)powerups[1]).SetupPortal (21);
		TileList [21].putOnPowerUp (powerups[1]);
		powerups.Add (new Portal());
		((Portal)powerups[2]).SetupPortal (27);
		TileList [27].putOnPowerUp (powerups[2]);
		powerups.Add (new Portal());
		((Portal)powerups[3]).SetupPortal (29);
		TileList [29].putOnPowerUp (powerups[3]);
		powerups.Add (new Portal());
		((Portal)powerups[4]).SetupPortal (37);
		TileList [37].putOnPowerUp (powerups[4]);
		powerups.Add (new Portal());
		((Portal)powerups[5]).SetupPortal (43);
		TileList [43].putOnPowerUp (powerups[5]);
		// All portals are placed before the board exists, and all connections come after it.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// Pairing by tile is 11 with 29, 21 with 43 and 27 with 37. For example, portal 0 on tile
		// 11 links to tile 29, and portal 3 on tile 29 links back to tile 11, so every pair links
		// in both directions.
		powerups[0].connect (TileList[29].getPowUp(), board);
		powerups[1].connect (TileList[43].getPowUp(), board);
		powerups[2].connect (TileList[37].getPowUp(), board);
		powerups[3].connect (TileList[11].getPowUp(), board);
		powerups[4].connect (TileList[27].getPowUp(), board);
		powerups[5].connect (TileList[21].getPowUp(), board);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}


	/// <summary>
	/// Level 22 places three triangles, three goals and one portal pair.
	/// </summary>
	Level Level22(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 appears on tiles 4, 49 and 53, the goals; tiles 24 to 31 all get code 1; triangle
		// tiles 10, 22 and 42 and portal tiles 16 and 39 are code 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (1, 3);
		TileList [4].setupTile (2, 4);
		TileList [5].setupTile (1, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (1, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (0, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (0, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (1, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (1, 48);
		TileList [49].setupTile (2, 49);
		TileList [50].setupTile (1, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (1, 52);
		TileList [53].setupTile (2, 53);
		TileList [54].setupTile (1, 54);
		TileList [55].setupTile (0, 55);
		// Triangles are on tile 10 with value 0, tile 22 with value 3 and tile 42 with value 1.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (10, 0);
		TileList [10].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (22, 3);
		TileList [22].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (42, 1);
		TileList [42].putOnTriangle (triangles[2]);
		// Goals at 4, 49 and 53 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (4);
		TileList [4].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (49);
		TileList [49].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (53);
		TileList [53].setType (2);
		// The portal pair sits on tiles 16 and 39.
		powerups.Add (new Portal());
		((Portal)powerups[0]).SetupPortal (16);
		TileList [16].putOnPowerUp (powerups[0]);
		powerups.Add (new Portal());
		((Portal)powerups[1]).SetupPortal (39);
		TileList [39].putOnPowerUp (powerups[1]);
		// Needed before the connect calls, which take the board.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// Tiles 16 and 39 are linked to each other in both directions.
		powerups[0].connect (TileList[39].getPowUp(), board);
		powerups[1].connect (TileList[16].getPowUp(), board);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 23 places three triangles, three goals and two portal pairs.
	/// </summary>
	Level Level23(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Tiles 11, 37 and 40 get code 2 and become goals; triangle tiles 2, 28 and 54 and portal
		// tiles 7, 8, 42 and 53 are code 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (1, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (2, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (1, 17);
		TileList [18].setupTile (1, 18);
		TileList [19].setupTile (1, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (1, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (0, 27);
		TileList [28].setupTile (0, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (1, 36);
		TileList [37].setupTile (2, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (2, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (1, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (1, 48);
		TileList [49].setupTile (1, 49);
		TileList [50].setupTile (1, 50);
		TileList [51].setupTile (1, 51);
		TileList [52].setupTile (1, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// Triangles are on tile 2 with value 1, tile 28 with value 3 and tile 54 with value 0.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (2, 1);
		TileList [2].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (28, 3);
		TileList [28].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (54, 0);
		TileList [54].putOnTriangle (triangles[2]);
		// Goals at 11, 37 and 40 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (11);
		TileList [11].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (37);
		TileList [37].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (40);
		TileList [40].setType (2);
		// Portals go on tiles 7, 8, 42 and 53, at list positions 0 to 3.
		powerups.Add (new Portal());
		((Portal)powerups[0]).SetupPortal (7);
		TileList [7].putOnPowerUp (powerups[0]);
		powerups.Add (new Portal());
		((Portal)powerups[1]).SetupPortal (8);
		TileList [8].putOnPowerUp (powerups[1]);
		powerups.Add (new Portal());
		((Portal)powerups[2]).SetupPortal (42);
		TileList [42].putOnPowerUp (powerups[2]);
		powerups.Add (new Portal());
		((Portal)powerups[3]).SetupPortal (53);
		TileList [53].putOnPowerUp (powerups[3]);
		// Connections must follow this line because each takes the board.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// Pairs cross over in list order: tile 7 with 53 and tile 8 with 42, each linked in both
		// directions.
		powerups[0].connect (TileList[53].getPowUp(), board);
		powerups[1].connect (TileList[42].getPowUp(), board);
		powerups[2].connect (TileList[8].getPowUp(), board);
		powerups[3].connect (TileList[7].getPowUp(), board);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 24 is the first layout with four triangles and four goals, and it has no portals.
	/// </summary>
	Level Level24(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 is given only to tiles 17, 22, 33 and 38, the goals; triangle tiles 9, 15, 46 and
		// 50 are code 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (1, 3);
		TileList [4].setupTile (1, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (1, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (0, 16);
		TileList [17].setupTile (2, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (1, 19);
		TileList [20].setupTile (1, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (2, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (0, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (0, 27);
		TileList [28].setupTile (0, 28);
		TileList [29].setupTile (0, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (2, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (1, 35);
		TileList [36].setupTile (1, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (2, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (1, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (1, 51);
		TileList [52].setupTile (1, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// Four triangles fill list positions 0 to 3: tile 9 with value 3, tile 15 with value 1,
		// tile 46 with value 1 and tile 50 with value 3.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (9, 3);
		TileList [9].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (15, 1);
		TileList [15].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (46, 1);
		TileList [46].putOnTriangle (triangles[2]);
		triangles.Add (new Triangle());
		triangles[3].SetupTriangle (50, 3);
		TileList [50].putOnTriangle (triangles[3]);
		// Goals at 17, 22, 33 and 38 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (17);
		TileList [17].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (22);
		TileList [22].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (33);
		TileList [33].setType (2);
		goals.Add (new Goal());
		goals[3].SetupGoal (38);
		TileList [38].setType (2);
		// The board is built last, before SetupLevel receives empty enemies and powerups.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 25 places four triangles and four goals, with no portals.
	/// </summary>
	Level Level25(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Tiles 1, 20, 50 and 53 get code 2 and become goals; triangle tiles 18, 21, 34 and 37 are
		// code 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (2, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (1, 3);
		TileList [4].setupTile (1, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (1, 6);
		TileList [7].setupTile (1, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (1, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (1, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (1, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (2, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (1, 22);
		TileList [23].setupTile (1, 23);
		TileList [24].setupTile (0, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (0, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (1, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (1, 38);
		TileList [39].setupTile (1, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (1, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (1, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (2, 50);
		TileList [51].setupTile (1, 51);
		TileList [52].setupTile (1, 52);
		TileList [53].setupTile (2, 53);
		TileList [54].setupTile (1, 54);
		TileList [55].setupTile (1, 55);
		// Triangles are on tile 18 with value 0, tile 21 with value 2, tile 34 with value 0 and
		// tile 37 with value 2.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (18, 0);
		TileList [18].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (21, 2);
		TileList [21].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (34, 0);
		TileList [34].putOnTriangle (triangles[2]);
		triangles.Add (new Triangle());
		triangles[3].SetupTriangle (37, 2);
		TileList [37].putOnTriangle (triangles[3]);
		// Goals at 1, 20, 50 and 53 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (1);
		TileList [1].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (20);
		TileList [20].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (50);
		TileList [50].setType (2);
		goals.Add (new Goal());
		goals[3].SetupGoal (53);
		TileList [53].setType (2);
		// The board takes the finished tile list.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}
	/// <summary>
	/// Level 26 places four triangles and four goals, with no portals.
	/// </summary>
	Level Level26(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 appears on tiles 0, 6, 48 and 54, the goals; triangle tiles 10, 15, 42 and 47 are
		// code 0.
		TileList [0].setupTile (2, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (1, 3);
		TileList [4].setupTile (1, 4);
		TileList [5].setupTile (1, 5);
		TileList [6].setupTile (2, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (1, 8);
		TileList [9].setupTile (1, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (1, 11);
		TileList [12].setupTile (0, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (0, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (1, 21);
		TileList [22].setupTile (1, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (0, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (1, 37);
		TileList [38].setupTile (1, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (1, 40);
		TileList [41].setupTile (1, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (1, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (2, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (1, 51);
		TileList [52].setupTile (1, 52);
		TileList [53].setupTile (1, 53);
		TileList [54].setupTile (2, 54);
		TileList [55].setupTile (0, 55);
		// Triangles are on tile 10 with value 0, tile 15 with value 3, tile 42 with value 0 and
		// tile 47 with value 1.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (10, 0);
		TileList [10].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (15, 3);
		TileList [15].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (42, 0);
		TileList [42].putOnTriangle (triangles[2]);
		triangles.Add (new Triangle());
		triangles[3].SetupTriangle (47, 1);
		TileList [47].putOnTriangle (triangles[3]);
		// Goals at 0, 6, 48 and 54 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (0);
		TileList [0].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (6);
		TileList [6].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (48);
		TileList [48].setType (2);
		goals.Add (new Goal());
		goals[3].SetupGoal (54);
		TileList [54].setType (2);
		// Built after all placement, as in every builder.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 27 places four triangles and four goals, with no portals.
	/// </summary>
	Level Level27(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Tiles 7, 8, 40 and 55 get code 2 and become goals; triangle tiles 20, 24, 25 and 36 are
		// code 0.
		TileList [0].setupTile (1, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (2, 7);
		TileList [8].setupTile (2, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (1, 11);
		TileList [12].setupTile (0, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (0, 14);
		TileList [15].setupTile (1, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (1, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (1, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (1, 22);
		TileList [23].setupTile (1, 23);
		TileList [24].setupTile (0, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (1, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (1, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (1, 38);
		TileList [39].setupTile (1, 39);
		TileList [40].setupTile (2, 40);
		TileList [41].setupTile (0, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (1, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (1, 47);
		TileList [48].setupTile (1, 48);
		TileList [49].setupTile (1, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (2, 55);
		// Triangles are on tile 20 with value 1, tile 24 with value 1, tile 25 with value 3 and
		// tile 36 with value 3.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (20, 1);
		TileList [20].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (24, 1);
		TileList [24].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (25, 3);
		TileList [25].putOnTriangle (triangles[2]);
		triangles.Add (new Triangle());
		triangles[3].SetupTriangle (36, 3);
		TileList [36].putOnTriangle (triangles[3]);
		// Goals at 7, 8, 40 and 55 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (7);
		TileList [7].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (8);
		TileList [8].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (40);
		TileList [40].setType (2);
		goals.Add (new Goal());
		goals[3].SetupGoal (55);
		TileList [55].setType (2);
		// The finished list builds the board, then SetupLevel gets it with empty enemies and
		// powerups.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 28 places four triangles and four goals, with no portals.
	/// </summary>
	Level Level28(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 is given to tiles 1, 17, 28 and 41, the goals; triangle tiles 5, 9, 40 and 53 are
		// code 0.
		TileList [0].setupTile (1, 0);
		TileList [1].setupTile (2, 1);
		TileList [2].setupTile (1, 2);
		TileList [3].setupTile (1, 3);
		TileList [4].setupTile (1, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (1, 6);
		TileList [7].setupTile (1, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (1, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (2, 17);
		TileList [18].setupTile (1, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (1, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (1, 22);
		TileList [23].setupTile (1, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (0, 25);
		TileList [26].setupTile (0, 26);
		TileList [27].setupTile (0, 27);
		TileList [28].setupTile (2, 28);
		TileList [29].setupTile (0, 29);
		TileList [30].setupTile (0, 30);
		TileList [31].setupTile (0, 31);
		TileList [32].setupTile (1, 32);
		TileList [33].setupTile (1, 33);
		TileList [34].setupTile (1, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (1, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (1, 38);
		TileList [39].setupTile (1, 39);
		TileList [40].setupTile (0, 40);
		TileList [41].setupTile (2, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (1, 47);
		TileList [48].setupTile (1, 48);
		TileList [49].setupTile (1, 49);
		TileList [50].setupTile (1, 50);
		TileList [51].setupTile (1, 51);
		TileList [52].setupTile (1, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (1, 54);
		TileList [55].setupTile (1, 55);
		// Triangles are on tile 5 with value 1, tile 9 with value 1, tile 40 with value 3 and tile
		// 53 with value 3.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (5, 1);
		TileList [5].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (9, 1);
		TileList [9].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (40, 3);
		TileList [40].putOnTriangle (triangles[2]);
		triangles.Add (new Triangle());
		triangles[3].SetupTriangle (53, 3);
		TileList [53].putOnTriangle (triangles[3]);
		// Goals at 1, 17, 28 and 41 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (1);
		TileList [1].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (17);
		TileList [17].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (28);
		TileList [28].setType (2);
		goals.Add (new Goal());
		goals[3].SetupGoal (41);
		TileList [41].setType (2);
		// The board is built from the configured tiles.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 29 places four triangles, four goals and one portal pair.
	/// </summary>
	Level Level29(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Tiles 7, 22, 33 and 48 get code 2 and become goals; tiles 24 to 31 all get code 1;
		// triangle tiles 3, 19, 36 and 52 and portal tiles 8 and 47 are code 0.
		TileList [0].setupTile (1, 0);
		TileList [1].setupTile (1, 1);
		TileList [2].setupTile (1, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (2, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (0, 9);
		TileList [10].setupTile (0, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (0, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (1, 15);
		TileList [16].setupTile (1, 16);
		TileList [17].setupTile (1, 17);
		TileList [18].setupTile (1, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (2, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (1, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (2, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (1, 37);
		TileList [38].setupTile (1, 38);
		TileList [39].setupTile (1, 39);
		TileList [40].setupTile (1, 40);
		TileList [41].setupTile (1, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (0, 44);
		TileList [45].setupTile (0, 45);
		TileList [46].setupTile (0, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (2, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (1, 53);
		TileList [54].setupTile (1, 54);
		TileList [55].setupTile (1, 55);
		// Triangles are on tile 3 with value 0, tile 19 with value 2, tile 36 with value 2 and
		// tile 52 with value 0.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (3, 0);
		TileList [3].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (19, 2);
		TileList [19].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (36, 2);
		TileList [36].putOnTriangle (triangles[2]);
		triangles.Add (new Triangle());
		triangles[3].SetupTriangle (52, 0);
		TileList [52].putOnTriangle (triangles[3]);
		// Goals at 7, 22, 33 and 48 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (7);
		TileList [7].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (22);
		TileList [22].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (33);
		TileList [33].setType (2);
		goals.Add (new Goal());
		goals[3].SetupGoal (48);
		TileList [48].setType (2);
		// The portal pair sits on tiles 8 and 47, each cast to Portal for setup and then put on
		// its tile.
		powerups.Add (new Portal());
		((Portal)powerups[0]).SetupPortal (8);
		TileList [8].putOnPowerUp (powerups[0]);
		powerups.Add (new Portal());
		((Portal)powerups[1]).SetupPortal (47);
		TileList [47].putOnPowerUp (powerups[1]);
		// Needed before the portals connect, since connect takes the board.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// Tiles 8 and 47 are linked in both directions, each portal finding its partner through
		// the other tile.
		powerups[0].connect (TileList[47].getPowUp(), board);
		powerups[1].connect (TileList[8].getPowUp(), board);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}

	/// <summary>
	/// Level 30, the last in the pack, places four triangles, four goals and one portal pair.
	/// </summary>
	Level Level30(Tile[] tiles){
		Level level = new Level ();
		List<Triangle> triangles = new List<Triangle>();
		List<Enemy> enemies = new List<Enemy> ();
		List<Goal> goals = new List<Goal> ();
		List<Powerup> powerups = new List<Powerup> ();
		var TileList = tiles.OfType<Tile> ().ToList ();
		// Code 2 appears on tiles 10, 15, 40 and 45, the goals; tiles 24 to 31 all get code 1;
		// triangle tiles 8, 13, 42 and 47 and portal tiles 7 and 48 are code 0.
		TileList [0].setupTile (0, 0);
		TileList [1].setupTile (0, 1);
		TileList [2].setupTile (0, 2);
		TileList [3].setupTile (0, 3);
		TileList [4].setupTile (0, 4);
		TileList [5].setupTile (0, 5);
		TileList [6].setupTile (0, 6);
		TileList [7].setupTile (0, 7);
		TileList [8].setupTile (0, 8);
		TileList [9].setupTile (1, 9);
		TileList [10].setupTile (2, 10);
		TileList [11].setupTile (0, 11);
		TileList [12].setupTile (1, 12);
		TileList [13].setupTile (0, 13);
		TileList [14].setupTile (1, 14);
		TileList [15].setupTile (2, 15);
		TileList [16].setupTile (0, 16);
		TileList [17].setupTile (0, 17);
		TileList [18].setupTile (0, 18);
		TileList [19].setupTile (0, 19);
		TileList [20].setupTile (0, 20);
		TileList [21].setupTile (0, 21);
		TileList [22].setupTile (0, 22);
		TileList [23].setupTile (0, 23);
		TileList [24].setupTile (1, 24);
		TileList [25].setupTile (1, 25);
		TileList [26].setupTile (1, 26);
		TileList [27].setupTile (1, 27);
		TileList [28].setupTile (1, 28);
		TileList [29].setupTile (1, 29);
		TileList [30].setupTile (1, 30);
		TileList [31].setupTile (1, 31);
		TileList [32].setupTile (0, 32);
		TileList [33].setupTile (0, 33);
		TileList [34].setupTile (0, 34);
		TileList [35].setupTile (0, 35);
		TileList [36].setupTile (0, 36);
		TileList [37].setupTile (0, 37);
		TileList [38].setupTile (0, 38);
		TileList [39].setupTile (0, 39);
		TileList [40].setupTile (2, 40);
		TileList [41].setupTile (1, 41);
		TileList [42].setupTile (0, 42);
		TileList [43].setupTile (0, 43);
		TileList [44].setupTile (1, 44);
		TileList [45].setupTile (2, 45);
		TileList [46].setupTile (1, 46);
		TileList [47].setupTile (0, 47);
		TileList [48].setupTile (0, 48);
		TileList [49].setupTile (0, 49);
		TileList [50].setupTile (0, 50);
		TileList [51].setupTile (0, 51);
		TileList [52].setupTile (0, 52);
		TileList [53].setupTile (0, 53);
		TileList [54].setupTile (0, 54);
		TileList [55].setupTile (0, 55);
		// Triangles are on tile 8 with value 0, tile 13 with value 2, tile 42 with value 2 and
		// tile 47 with value 0.
		triangles.Add (new Triangle());
		triangles[0].SetupTriangle (8, 0);
		TileList [8].putOnTriangle (triangles[0]);
		triangles.Add (new Triangle());
		triangles[1].SetupTriangle (13, 2);
		TileList [13].putOnTriangle (triangles[1]);
		triangles.Add (new Triangle());
		triangles[2].SetupTriangle (42, 2);
		TileList [42].putOnTriangle (triangles[2]);
		triangles.Add (new Triangle());
		triangles[3].SetupTriangle (47, 0);
		TileList [47].putOnTriangle (triangles[3]);
		// Goals at 10, 15, 40 and 45 match the code 2 tiles above.
		goals.Add (new Goal());
		goals[0].SetupGoal (10);
		TileList [10].setType (2);
		goals.Add (new Goal());
		goals[1].SetupGoal (15);
		TileList [15].setType (2);
		goals.Add (new Goal());
		goals[2].SetupGoal (40);
		TileList [40].setType (2);
		goals.Add (new Goal());
		goals[3].SetupGoal (45);
		TileList [45].setType (2);
		// The portals use tiles 7 and 48, the same pair of tiles as level 12.
		powerups.Add (new Portal());
		((Portal)powerups[0]).SetupPortal (7);
		TileList [7].putOnPowerUp (powerups[0]);
		powerups.Add (new Portal());
		((Portal)powerups[1]).SetupPortal (48);
		TileList [48].putOnPowerUp (powerups[1]);
		// Created before the connect calls, which need the board.
		Board board = new Board ();
		board.BoardSetup (7, 8, TileList);
		// Tiles 7 and 48 are linked both ways before the level is assembled and returned.
		powerups[0].connect (TileList[48].getPowUp(), board);
		powerups[1].connect (TileList[7].getPowUp(), board);
		level.SetupLevel (triangles, goals, enemies, powerups, board);
		return level;
	}
}
