/*
 * Drives the boss scripts through the Scene base, which steps 0.02 s frames. It covers the
 * entrance sink that takes the player's controls and then hands them back, and the last boss part
 * whose death sets off staged explosions and the win flag. It also covers the force field that
 * shows only while a part has more than one hit point. Fill gives unset object fields inactive
 * objects, so each assertion reads the state a script left on them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BossTests : Scene
{
    [Fact]
    public void BossSinksInWithThePlayerHeldThenStartsItsWeaponsAndHandsControlBack()
    {
        var entrance = Make<grandEntrance>("boss");
        entrance.camPos = Obj("camPos", 100).transform;
        Fill(entrance);
        // The jets and smoke start lit and the thrusters off, so the later assertions show that
        // the sink itself flipped each of them.
        foreach (var jet in new[] { entrance.shipjet1, entrance.shipjet2, entrance.smoke1, entrance.smoke2 })
            jet.active = true;
        entrance.ThrusterLeft.emit = entrance.ThrusterRight.emit = false;
        (entrance.camera.Enabled, entrance.ship.Enabled, entrance.dummy1.go, entrance.dummy4.go) = (1, 1, 1, 1);
        entrance.enter = 1;

        // Sixty frames leave the boss 12 lower, 0.2 a frame, with the camera stopped, the player's
        // controls at 0 and the warning up.
        Step(60);
        Assert.Equal(-12, entrance.transform.position.y, 3);
        Assert.Equal(0, entrance.camera.forwardSpeed);
        Assert.False(entrance.shipjet1.active || entrance.shipjet2.active || entrance.smoke1.active || entrance.smoke2.active);
        Assert.True(entrance.TurretObject1.active && entrance.TurretObject12.active && entrance.fire1.active && entrance.fire2.active);
        Assert.True(entrance.ThrusterLeft.emit && entrance.ThrusterRight.emit);
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { entrance.camera.Enabled, entrance.ship.Enabled, entrance.dummy1.go, entrance.dummy4.go });
        Assert.True(entrance.warning.active);
        Assert.InRange(entrance.camPos.position.x, 109, 111);
        // Through frame 97 the entrance is still running; on frame 98, at 98 × 0.2 = 19.6 down, it
        // clears enter, drops the warning and thrusters and sets the listed weapon and control
        // flags back to 1.
        Step(37);
        Assert.Equal(1, entrance.enter);

        Step();
        Assert.Equal(-19.6f, entrance.transform.position.y, 3);
        Assert.Equal(0, entrance.enter);
        Assert.False(entrance.warning.active || entrance.ThrusterLeft.emit || entrance.ThrusterRight.emit);
        Assert.Equal(Enumerable.Repeat(1, 12), new[] { entrance.turret1.go, entrance.turret11.go, entrance.turret111.go, entrance.turret2.go,
            entrance.turret22.go, entrance.turret222.go, entrance.turret3.isEnabled, entrance.turret4.isEnabled, entrance.flamer.go,
            entrance.camera.Enabled, entrance.ship.Enabled, entrance.dummy4.go });
    }

    [Fact]
    public void LastBossPartShotDownShowsItsExplosionsThenTheBossBlowsUpInTurnAndTheWinIsFlagged()
    {
        var boss = Fill(Make<BOSSHP>("boss"));
        boss.hitPoints = 1;
        var pairs = new[] { boss.explosion1, boss.explosion11, boss.explosion2, boss.explosion22, boss.explosion3, boss.explosion33, boss.explosion4, boss.explosion44 };
        foreach (var explosion in pairs)
            explosion.emit = false;
        // A part of radius 2 at z 40 meets the shot from Shot on frame 10; with the boss on one
        // hit point, this hit is its last.
        var part = Body(Make<DestructibleTarget>("part", z: 40), 2);
        (part.boss, part.explodeHere) = (boss, Obj("here", 7, 8, 9).transform);
        Fill(part);
        Shot(typeof(DamageEnflicter));

        Step(10);
        Assert.Equal(-80, part.hitPoints);
        Assert.Equal(0, boss.hitPoints);
        // The blasts sit on explodeHere at (7, 8, 9): both explosions 10 back in z, and the two
        // booms 0 and 5 back.
        Assert.Equal(new Vector3(7, 8, -1), part.explosion1.transform.position);
        Assert.Equal(new Vector3(7, 8, -1), part.explosion2.transform.position);
        Assert.Equal(new Vector3(7, 8, 9), part.boom1.transform.position);
        Assert.Equal(new Vector3(7, 8, 4), part.boom2.transform.position);
        Assert.True(part.explosion1.active && part.explosion2.active && part.boom1.active && part.boom2.active);
        // A destroyed object converts to false, so this shows the part removed its flamer.
        Assert.False(part.flamer);
        Assert.DoesNotContain(true, pairs.Select(e => e.emit));

        // From frame 35, each 50-frame wait lights one more pair of boss explosions, and only
        // after the fourth pair is the win flag set.
        Step(25);
        foreach (int lit in new[] { 2, 4, 6, 8 })
        {
            Assert.Equal(0, boss.winner.win);
            Step(50);
            Assert.Equal(Enumerable.Range(0, 8).Select(i => i < lit), pairs.Select(e => e.emit));
        }
        Assert.Equal(1, boss.winner.win);
    }

    [Fact]
    public void BossPartAboveOneHitPointShowsTheForceFieldWhereTheShotStruck()
    {
        var part = Fill(Body(Make<DestructibleTarget>("part", z: 40), 2));
        var shot = (ImpactDamage)Shot(typeof(ImpactDamage));
        shot.fieldImpact = Prefab("field");

        // The hit on frame 10 leaves the part on 19 and places one field at the part's own
        // position.
        Step(10);
        Assert.Equal(19, part.hitPoints);
        Assert.Equal(new Vector3(0, 0, 40), Assert.Single(Live("field")).transform.position);
        // The field is still there at frame 34 and gone by frame 36, so it lasts about 25 frames,
        // half a second, from the hit.
        Step(24);
        Assert.Single(Live("field"));
        Step(2);
        Assert.Empty(Live("field"));

        // With the part on one hit point, the same hit shows no field.
        part.hitPoints = 1;
        ((ImpactDamage)Shot(typeof(ImpactDamage))).fieldImpact = Prefab("field");
        Step(10);
        Assert.Empty(Live("field"));
    }
}
