/*
 * Tests for enemy behaviour in pack 3 levels, driven through Game: each test starts a level, then
 * either pins each enemy's lastTimeMoved to now or backdates it with EnemiesMoved, so a move is
 * held off or falls in the next frame, and reads positions back from Game.Tiles and Game.Enemies.
 * Characters are moved with Game.Place, so tile occupancy stays in step with their own positions.
 * Enemy timing runs on DateTime.Now rather than on frame seconds, which is why some checks sleep
 * the thread. The tests share static engine state and rely on the assembly-wide switch that turns
 * off parallel runs.
 */
using System;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

public class EnemyTests
{
    [Fact]
    public void AnEnemyStepsTowardTheNearestTriangleOnceEachWaitTime()
    {
        Game.Start(0, "3", "1");
        Enemy e = Game.Enemies.Single();
        Assert.Equal(27, e.currentPos);
        // Three frames pass well within the 2000 ms wait that enemies return to in a later test,
        // so the enemy stays on 27 until its lastTimeMoved is backdated.
        Game.Frames(3);
        Assert.Equal(27, e.currentPos);
        Game.EnemiesMoved(true);
        Game.Frames(1);
        // Both tiles are checked as well as currentPos, so the step from 27 to 26 must also move
        // the enemy's record on the board.
        Assert.Equal(26, e.currentPos);
        Assert.Same(e, Game.Tiles[26].getEnemy());
        Assert.False(Game.Tiles[27].hasEnemy());
    }

    /// <summary>
    /// With direction 0 at 26, the triangle is next to the enemy on 27, which steps onto it once
    /// due. With direction 1 (plus 8) at 19, the jump lands it on 27 itself. Either way Replay must
    /// put the triangles back on 16 and 32.
    /// </summary>
    [Theory]
    [InlineData(26, 0, false)] // caught by the enemy
    [InlineData(19, 1, true)] // jumping onto it
    public void AKilledTriangleLosesTheLevelAndReplayRestartsIt(int pos, int direction, bool jumps)
    {
        Game.Start(0, "3", "1");
        // Pinning every enemy's last move to now keeps it still while the triangle is placed, so
        // only the chosen case can kill it.
        Game.EnemiesMoved(false);
        Triangle t = Game.Triangles[0];
        t.direction = direction;
        Game.Place(t, pos);
        if (jumps)
        {
            Game.Type("Jump");
        }
        else
        {
            Game.EnemiesMoved(true);
            Game.Frames(2);
        }
        Assert.True(t.isDead());
        Assert.True(Game.Shows("You Lost!"));
        Assert.False(Game.Shows("You Won!"));
        Assert.Contains(Engine.Controls, c => c.text == "Jump" && !c.enabled);
        Assert.Contains(Engine.Controls, c => c.text == "Menu" && c.enabled);
        Game.Type("Replay");
        Assert.Equal(new[] { 16, 32 }, Game.Triangles.Select(x => x.getPos()));
        Assert.False(Game.Shows("You Lost!"));
    }

    [Fact]
    public void AnEnemyNeverStepsOntoAHiddenTileALockOrAnotherEnemy()
    {
        Game.Start(0, "3", "10");
        Game.EnemiesMoved(true);
        Game.Frames(1);
        // Every enemy is made due before the frame, so a step onto any blocked tile would show up
        // as a changed index.
        Assert.Equal(new[] { 16, 24, 32 }, Game.Enemies.Select(e => e.currentPos));
    }

    [Fact]
    public void AnEnemyChasesTheNearestTriangleButFleesAnInvincibleOneFirst()
    {
        Game.Start(0, "3", "1");
        Game.ClearBoard();
        Enemy e = Game.Enemies.Single();
        Triangle[] t = Game.Triangles;
        Game.Place(t[0], 29);
        Game.Place(t[1], 51);
        Game.EnemiesMoved(true);
        Game.Frames(1);
        // Triangles at 29 and 51: 29 is nearer to the enemy on 27, so it steps to 28.
        Assert.Equal(28, e.currentPos);
        Game.Place(e, 27);
        t[1].makeInvincible(null);
        Game.EnemiesMoved(true);
        Game.Frames(1);
        // Back on 27, with the triangle on 51 invincible, the enemy goes to 19, the row above,
        // moving away from 51 even though 29 is nearer.
        Assert.Equal(19, e.currentPos);
    }

    /// <summary>Plays level 19 of pack 3 until a triangle stands on the pickup at tile 36.</summary>
    static (Triangle, InvinciblePowerup) PickUpInvincibility()
    {
        // Enemies are pinned so the scripted route is not cut short, and the pickup is fetched
        // before the moves so the test keeps hold of it whatever the tile holds afterwards.
        Game.Start(0, "3", "19");
        Game.EnemiesMoved(false);
        InvinciblePowerup pickup = (InvinciblePowerup)Game.Tiles[36].getPowUp();
        Game.Play("Left Jump Jump Jump Right Jump Jump Jump");
        return (Game.Tiles[36].getTriangle(), pickup);
    }

    [Fact]
    public void InvincibilityTurnsATriangleRedAndSlowsEnemiesForNineSeconds()
    {
        (Triangle t, InvinciblePowerup pickup) = PickUpInvincibility();
        Assert.True(t.isInvincible());
        Assert.Equal(Color.red, t.t.renderer.material.color);
        // 4000 is twice the 2000 restored once the effect ends.
        Assert.All(Game.Enemies, e => Assert.Equal(4000, e.waitTime));
        Game.Type("Pause");
        // Setting timeUsed to 9000 while paused stands for nine seconds of use, so Resume and its
        // frames must end the effect.
        pickup.timeUsed = 9000;
        Game.Type("Resume");
        Assert.False(t.isInvincible());
        Assert.Equal(Color.white, t.t.renderer.material.color);
        Assert.All(Game.Enemies, e => Assert.Equal(2000, e.waitTime));
    }

    [Fact]
    public void AnInvincibleTriangleJumpingOntoAnEnemyRemovesIt()
    {
        (Triangle t, _) = PickUpInvincibility();
        // The landing tile comes from whereWillIBe, is made a floor tile and gets the enemy, so
        // the jump must end on the enemy.
        int next = t.whereWillIBe(8, 7);
        Game.Tiles[next].setType(0);
        Enemy e = Game.Enemies[0];
        Game.Place(e, next);
        Game.Type("Jump");
        Assert.Equal(next, t.getPos());
        Assert.True(e.isDead());
        Assert.False(Game.Tiles[next].hasEnemy());
        Assert.DoesNotContain(e.e, Engine.Objects);
        // Errors collects standard error since Start, so an exception logged while removing the
        // enemy would fail here.
        Assert.DoesNotContain("Exception", Game.Errors.ToString());
        Assert.False(Game.Shows("You Lost!"));
    }

    [Fact]
    public void PauseStopsEnemiesAndResumeKeepsTheTimeTheyHadWaited()
    {
        Game.Start(0, "3", "1");
        Enemy e = Game.Enemies.Single();
        // Backdating by 9000 ms makes the enemy long overdue, so only the pause can keep it on 27
        // through the 1.5 s sleep and two frames.
        e.lastTimeMoved = DateTime.Now.AddMilliseconds(-9000);
        Game.Type("Pause");
        Assert.True(Game.Shows("Paused"));
        Assert.True(Game.Shows("Pause Menu"));
        // Only enabled buttons are listed, in order, so the pause menu must show exactly these
        // three.
        Assert.Equal(new[] { "Resume", "Replay", "Menu" }, Engine.Controls.Where(c => c.button && c.enabled).Select(c => c.text));
        Thread.Sleep(1500);
        Game.Frames(2);
        Assert.Equal(27, e.currentPos);
        Game.Type("Resume");
        Assert.False(Game.Shows("Paused"));
        // Right after Resume and its two frames the enemy must still be on 27, yet after a further
        // 1.1 s it must reach 26, well under a fresh 2000 ms wait.
        Assert.Equal(27, e.currentPos);
        Thread.Sleep(1100);
        Game.Frames(1);
        Assert.Equal(26, e.currentPos);
        Game.Type("Pause");
        // Replay from the pause menu reloads playingField, while Menu below goes to LevelPack.
        Game.Type("Replay");
        Assert.Equal("playingField", Engine.SceneName);
        Assert.False(Game.Shows("Paused"));
        Game.Type("Pause");
        Game.Type("Menu");
        Assert.Equal("LevelPack", Engine.SceneName);
    }
}
