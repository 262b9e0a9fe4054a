/*
 * Tests for portals and keys: scripted moves or Game.Place bring a triangle onto a powerup tile,
 * then the tests check where it ends up, tile types, the powerups and objects left on the board,
 * and sounds in Engine.Log.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PowerupTests
{
    [Fact]
    public void APortalSendsATriangleToItsPairWhichDoesNotSendItBack()
    {
        Game.Start(0, "1", "8");
        Game.Play("Left Left Jump Left Jump Jump Jump Jump Jump Left");
        Triangle t = Game.Tiles[15].getTriangle();
        Game.Type("Jump");
        Assert.Contains(Engine.Log, l => l.StartsWith("sound: portal"));
        Game.Frames(3);
        // The portal move lands only after a few more frames; the triangle must then be on 39 with
        // 23 empty, so it was not sent back.
        Assert.Equal(39, t.getPos());
        Assert.Same(t, Game.Tiles[39].getTriangle());
        Assert.False(Game.Tiles[23].hasTriangle());
    }

    [Fact]
    public void APortalWaitsWhileItsPairIsOccupied()
    {
        Game.Start(0, "1", "8");
        Game.ClearBoard();
        Game.Tiles[31].setType(1);
        Triangle[] t = Game.Triangles;
        t[1].direction = 2;
        Game.Place(t[1], 39);
        Game.Frames(1);
        // Tile 31 is hidden; a triangle put on the portal at 39 is moved to its pair at 23 within
        // one frame.
        Assert.Equal(23, t[1].getPos());
        t[0].direction = 2;
        Game.Place(t[0], 38);
        Game.Type("Jump");
        Game.Frames(3);
        // Direction 2 takes t[0] from 38 onto 39, but with 23 still held by t[1] it must stay on
        // 39.
        Assert.Equal(39, t[0].getPos());
        Game.Type("Right");
        Game.Type("Jump");
        Assert.Equal(15, t[1].getPos());
        // Once t[1] jumps from 23 to 15, the waiting t[0] is sent to 23.
        Assert.Equal(23, t[0].getPos());
    }

    [Fact]
    public void ATriangleOnAKeyOpensItsLock()
    {
        Game.Start(0, "3", "8");
        Game.EnemiesMoved(false);
        Assert.Equal(1, Game.Tiles[28].getType());
        Game.Play("Right Jump Left Jump Jump Right Jump Jump Jump Jump Jump Left Jump Right Jump");
        Assert.Contains(Engine.Log, l => l.StartsWith("sound: lock"));
        // Tile 28 begins as type 1; after the route it must be type 0, with the lock and the key
        // at 55 gone from tiles and objects alike.
        Assert.Equal(0, Game.Tiles[28].getType());
        Assert.Null(Game.Tiles[28].getPowUp());
        Assert.Null(Game.Tiles[55].getPowUp());
        Assert.DoesNotContain(Engine.Objects, o => o.name == "lock3(Clone)" || o.name == "key2(Clone)");
    }

    [Fact]
    public void AKeyOpensOnlyItsOwnLock()
    {
        Game.Start(0, "3", "20");
        Game.EnemiesMoved(false);
        Game.Place(Game.Triangles[0], 8);
        Game.Frames(1);
        Assert.Equal(0, Game.Tiles[33].getType());
        // Only the lock on 33 opens; 10, 46 and 14 keep type 1.
        Assert.Equal(new[] { 1, 1, 1 }, new[] { 10, 46, 14 }.Select(i => Game.Tiles[i].getType()));
    }
}
