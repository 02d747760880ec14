/*
 * Covers enemy movers and turrets, using the Scene helpers and reflection on field names. The
 * movers start at (0, 3, 1) and are checked after one frame and again by when they are removed.
 * The turrets start pitched 20 degrees at a yaw of 36.87, whose flat forward is (0.6, 0, 0.8), the
 * same flat direction as the target point (30, 20, 40).
 */
using System;
using UnityEngine;
using Xunit;

public class EnemyTests : Scene
{
    /// <summary>
    /// With yaw 180, the blueMove row drops z from 1 to 0.45, 0.55 a frame, and pulls y from 3 to
    /// 0.
    /// </summary>
    [Theory]
    [InlineData(typeof(blueMove), 180, 0.45f, 0, 180, 1, 2)]
    [InlineData(typeof(redMove), 0, 0.9f, 3, 0, 9, 11)]
    [InlineData(typeof(ForwardMover), 180, 0.2f, 3, 180, 100, 0)]
    [InlineData(typeof(RotatingDriftMover), 180, 0.3f, 3, 180.08f, 55, 62)]
    [InlineData(typeof(ProjectileMover), 180, 0.3f, 3, 179.92f, 1, 2)]
    [InlineData(typeof(FlattenHeight), 180, 1, 0, 180, 100, 0)]
    public void EnemyFliesItsWayAndIsRemovedBehindTheShip(Type type, float yaw, float z, float y, float turned, int aliveAfter, int goneAfter)
    {
        var ship = Obj("ship").transform;
        var enemy = Make(type, "enemy", 0, 3, 1);
        enemy.transform.eulerAngles = new Vector3(0, yaw, 0);
        if (type.GetField("ship") != null)
            Set(enemy, "ship", ship);

        Step();
        Assert.Equal(z, enemy.transform.position.z, 3);
        Assert.Equal(y, enemy.transform.position.y, 3);
        Assert.Equal(turned, enemy.transform.eulerAngles.y, 3);
        Step(aliveAfter - 1);
        Assert.True(enemy.gameObject);
        // goneAfter 0 marks a mover that is not expected to be removed within the test.
        if (goneAfter == 0) return;
        Step(goneAfter - aliveAfter);
        Assert.False(enemy.gameObject);
    }

    [Theory]
    [InlineData(typeof(blueShoot), "bullet", "turret", "Enabled", 100, 140, 0.5f, 1, null)]
    [InlineData(typeof(redShoot), "stars", "turret", "isEnabled", 125, 225, 3, 1, null)]
    [InlineData(typeof(purpleShoot), "bullet", "turret", "isEnabled", 300, 250, 1, 1, "muzzleFlash")]
    [InlineData(typeof(TurretAim), "stars", "turret", null, 125, 225, 3, 1, null)]
    [InlineData(typeof(Turret2), "bullets", "firingPoint", "isEnabled", 250, 0, 5, 1, "beam")]
    [InlineData(typeof(Turret1Firing), "stars", "turret", "go", 75, 0, 5, 1, "explosion")]
    [InlineData(typeof(Flamer), "flames", "turret", "go", 100, 0, 4.5f, 4, null)]
    public void TurretAimsOnTheFlatAndFiresAtItsSpeedRangeAndDelayUntilDisabled(Type type, string shotField, string muzzleField,
        string enableField, float speed, float range, float delay, int shotsAfterTenFrames, string effectField)
    {
        var turret = Make(type, "turret");
        turret.transform.eulerAngles = new Vector3(20, 36.87f, 0);
        Set(turret, shotField, Prefab<Rigidbody>("shot").gameObject);
        Set(turret, muzzleField, turret.transform);
        if (effectField != null)
        {
            var effect = Prefab<ParticleEmitter>("effect");
            Set(turret, effectField, type.GetField(effectField).FieldType == typeof(GameObject) ? effect.gameObject : effect);
        }
        var target = Fill(turret).GetType().GetField("target")?.GetValue(turret) as Transform;
        var near = new Vector3(30, 20, 40);
        if (target != null)
            target.position = range > 0 ? near * ((range + 10) / 53.85f) : near;
        if (enableField != null)
            Set(turret, enableField, 1);

        // No shot may appear until two frames before the delay; four frames later, the turrets
        // without a range have fired once.
        Step((int)(delay / 0.02f) - 2);
        Assert.Empty(Live("shot"));
        Step(4);
        if (range > 0)
        {
            Assert.Empty(Live("shot"));
            target.position = near;
            Step();
        }

        var shot = Assert.Single(Live("shot"));
        Assert.Equal(0, turret.transform.eulerAngles.x);
        Assert.Equal(type == typeof(TurretAim) ? 1 : 0, shot.transform.position.y, 3);
        // The velocity is speed along the flat aim (0.6, 0, 0.8), so the turret's 20 degree pitch
        // does not tilt the shot.
        Assert.InRange(Vector3.Distance(new Vector3(0.6f * speed, 0, 0.8f * speed), shot.rigidbody.velocity), 0, 0.01f);
        if (effectField != null)
            Assert.Contains(Live("effect"), effect => effect.active);
        Step(10);
        Assert.Equal(shotsAfterTenFrames, Live("shot").Length);
        // TurretAim has no enable flag to clear, so its test stops here.
        if (enableField == null) return;

        Set(turret, enableField, 0);
        // After 6.4 s with the flag cleared, the earlier shots have gone and none has been added.
        Step(320);
        Assert.Empty(Live("shot"));
    }

    [Fact]
    public void FlamerBurstLastsThreeSecondsThenRestsFourAndAHalf()
    {
        var flamer = Fill(Make<Flamer>("flamer"));
        (flamer.flames, flamer.turret, flamer.go) = (Prefab<Rigidbody>("flame").gameObject, flamer.transform, 1);

        // These steps check emit at 4.6 s, 7.6 s and 12.1 s.
        Step(230);
        Assert.True(flamer.flamer.emit);
        Step(150);
        Assert.False(flamer.flamer.emit);
        Step(225);
        Assert.True(flamer.flamer.emit);
    }

    [Theory]
    [InlineData(typeof(TurretAimer))]
    [InlineData(typeof(TargetTracker))]
    public void AimOnlyTurretFacesTheTargetOnTheFlat(Type type)
    {
        var turret = Make(type, "turret");
        Set(turret, "target", Obj("target", 30, 20, 40).transform);

        Step();

        Assert.Equal(0, turret.transform.eulerAngles.x);
        // atan2(30, 40) is 36.87 degrees; the target's height of 20 does not change the yaw.
        Assert.Equal(36.87f, turret.transform.eulerAngles.y, 2);
    }
}
