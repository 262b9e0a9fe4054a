/*
 * Tests for play in pack 1: moves are typed as Left, Right and Jump, and the tests check triangle
 * positions and directions, the win's record and reward, and how a jump resolves when edges,
 * hidden tiles or other triangles are in the way. Boards are cleared and triangles placed through
 * Game, so each case starts from a known layout.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayingTests
{
    /// <summary>Wins level 1 of pack 1 from its start.</summary>
    const string LevelOneSolution = "Jump Jump Jump Jump Left Jump Jump Jump Right Jump Jump Right Jump Right Jump Jump Jump Jump Left Jump Jump Jump Right Jump Jump Left Jump Right Jump Left Jump Left Jump";

    [Fact]
    public void TurnsAndJumpMoveTheTrianglesAndBackReturnsToTheLevelSelect()
    {
        Game.Start(0, "1", "1");
        Assert.Contains(Engine.Controls, c => c.text == "Level 1");
        Assert.Contains(Engine.Controls, c => c.text == "$100");
        Triangle[] t = Game.Triangles;
        Assert.Equal(new[] { 0, 8 }, t.Select(x => x.getPos()));
        Game.Type("Right");
        Assert.Equal(new[] { 1, 3 }, t.Select(x => x.getDirection()));
        Game.Type("Left");
        Game.Type("Jump");
        // After Right and Left, one triangle stays on 0 while the other steps from 8 to 9, so a
        // turn need not leave both heading the same way.
        Assert.Equal(new[] { 0, 9 }, t.Select(x => x.getPos()));
        Assert.Same(t[1], Game.Tiles[9].getTriangle());
        Game.Type("Back");
        Assert.Equal("LevelPack", Engine.SceneName);
    }

    [Fact]
    public void WinningRecordsTheLevelPaysItsRewardAndMenuShowsAnAd()
    {
        Game.Start(0, "1", "1");
        Game.Play(LevelOneSolution);
        Assert.Contains(Engine.Log, l => l.StartsWith("sound: win"));
        Assert.Equal(" 1 ", PlayerPrefs.GetString("LevelListPack1"));
        Assert.Equal(100, PlayerPrefs.GetInt("bankMoney"));
        Assert.True(Game.Shows("You gained 100 credits! "));
        Assert.True(Game.Shows("You Won!"));
        Assert.False(Game.Shows("You Lost!"));
        Game.Type("Menu");
        Assert.Equal("EmbeddedAds", Engine.SceneName);
    }

    [Fact]
    public void ReplayRestartsAndASecondWinIsRecordedOnceAndPaysNothingFrom99000()
    {
        Game.Start(98950, "1", "1");
        Game.Play(LevelOneSolution);
        // 98950 plus the 100 reward gives 99050; the second win must leave that balance and the
        // done list unchanged.
        Assert.Equal(99050, PlayerPrefs.GetInt("bankMoney"));
        Game.Type("Replay");
        Assert.Equal(new[] { 0, 8 }, Game.Triangles.Select(x => x.getPos()));
        Assert.False(Game.Shows("You Won!"));
        Game.Play(LevelOneSolution);
        Assert.True(Game.Shows("You Won!"));
        Assert.Equal(" 1 ", PlayerPrefs.GetString("LevelListPack1"));
        Assert.Equal(99050, PlayerPrefs.GetInt("bankMoney"));
    }

    /// <summary>
    /// Direction 1 adds 8 to the tile index and direction 3 subtracts 8. From 9, direction 1 would
    /// reach hidden 17, so that triangle stays while 40 goes to 48. From 8 and 24 both would land
    /// on 16, so neither moves. 8 and 16 heading at each other stay, but both heading 1 end on 16
    /// and 24.
    /// </summary>
    [Theory]
    [InlineData(16, 0, 23, 2, -1, 16, 23)] // top and bottom edges
    [InlineData(0, 3, 55, 1, -1, 0, 55)] // left and right edges
    [InlineData(9, 1, 40, 1, 17, 9, 48)] // a hidden tile stops one, the other moves
    [InlineData(8, 1, 24, 3, -1, 8, 24)] // both would land on one tile
    [InlineData(8, 1, 16, 3, -1, 8, 16)] // head-on swap
    [InlineData(8, 1, 16, 1, -1, 16, 24)] // a train moves together
    public void JumpMovesEachTriangleUnlessSomethingStopsIt(int posA, int dirA, int posB, int dirB, int hidden, int endA, int endB)
    {
        Game.Start(0, "1", "1");
        // Clearing first makes every tile floor, so the only hidden tile is the one a case sets.
        Game.ClearBoard();
        if (hidden >= 0)
        {
            Game.Tiles[hidden].setType(1);
        }
        Triangle[] t = Game.Triangles;
        t[1].direction = dirB;
        Game.Place(t[1], posB);
        t[0].direction = dirA;
        Game.Place(t[0], posA);
        Game.Type("Jump");
        Assert.Equal(new[] { endA, endB }, t.Select(x => x.getPos()));
        Assert.Same(t[0], Game.Tiles[endA].getTriangle());
        Assert.Same(t[1], Game.Tiles[endB].getTriangle());
    }

    [Fact]
    public void ATrainStoppedAtTheEdgeStaysWholeBehindItsHead()
    {
        Game.Start(0, "1", "16");
        Game.ClearBoard();
        Triangle[] t = Game.Triangles;
        for (int i = 2; i >= 0; i--)
        {
            t[i].direction = 1;
            Game.Place(t[i], 32 + 8 * i);
        }
        Game.Type("Jump");
        // The head at 48 heading 1 would reach 56, past the last of the 56 tiles, so it stays, and
        // the two behind it must stay too rather than close up.
        Assert.Equal(new[] { 32, 40, 48 }, t.Select(x => x.getPos()));
    }
}
