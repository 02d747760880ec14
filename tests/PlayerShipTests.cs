/*
 * Tests the scrolling camera rig, the ship's roll and the player guns, with held keys passed to
 * each Step. Rig builds a rig script at (x, 30, 0) with a ship child 5 to its side, so one test
 * can see both the rig moving and the ship it carries.
 */
using System;
using UnityEngine;
using Xunit;

public class PlayerShipTests : Scene
{
    static (behavior rig, rotater ship) Rig(float x)
    {
        var rig = Make<behavior>("rig", x, 30, 0);
        rig.gameObject.AddComponent<Rigidbody>();
        rig.ship = Obj("marker").transform;
        rig.shipPos = Obj("shipPos").transform;
        var ship = Make<rotater>("ship");
        ship.gameObject.AddComponent<Rigidbody>();
        // The rig is both the ship's camera and its parent, so the ship's world x can be compared
        // with the rig's.
        ship.camera = rig.transform;
        ship.transform.parent = rig.transform;
        ship.transform.localPosition = new Vector3(5, 0, 0);
        return (rig, ship);
    }

    [Fact]
    public void RigScrollsAndSteersAndTheShipRidesInFrontOfItsCamera()
    {
        var (rig, ship) = Rig(100);
        rig.Enabled = 1;

        Step(10, "right");

        // Ten frames of right move the rig from 100 to 130 and from z 0 to 6, which is 3 and 0.6 a
        // frame.
        Assert.Equal(130, rig.transform.position.x, 3);
        Assert.Equal(6, rig.transform.position.z, 3);
        // shipPos sits 31 ahead of the rig's z one frame back, 9 × 0.6 = 5.4, not the 6 reached
        // this frame.
        Assert.Equal(5.4f + 31, rig.shipPos.position.z, 3);
        Assert.Equal(70, rig.ship.position.y);
        // The ship's x offset of 5 has been zeroed, leaving it 30 below and 68 ahead.
        Assert.Equal(new Vector3(0, -30, 68), ship.transform.localPosition);
        Assert.Equal(rig.transform.position.x, ship.transform.position.x);
    }

    [Fact]
    public void RigStaysInItsLaneAndStandsStillWhileDisabled()
    {
        var (rig, _) = Rig(250);
        rig.Enabled = 1;
        Step(10, "right");
        // 250 + 30 would pass 270, and 270 − 360 would pass −50, so the lane runs from −50 to 270.
        Assert.Equal(270, rig.transform.position.x);
        Step(120, "left");
        Assert.Equal(-50, rig.transform.position.x);

        rig.Enabled = 0;
        var before = rig.transform.position;
        Step(5, "right");
        Assert.Equal(before, rig.transform.position);
        // While disabled, the rig stays still, yet shipPos is still set 31 ahead.
        Assert.Equal(before.z + 31, rig.shipPos.position.z, 3);
    }

    [Theory]
    [InlineData(typeof(rotater), 9, 3, 27)]
    [InlineData(typeof(rotate), 12, 6, 33)]
    [InlineData(typeof(TiltLimiter), 18, 14, 28)]
    public void LeftRollsTheShipThatStopsAtItsLimitAndEasesBackToLevel(Type type, float held, float released, float limit)
    {
        var roll = Make(type, "ship");
        roll.gameObject.AddComponent<Rigidbody>();
        if (roll is rotater ship)
            (ship.Enabled, ship.camera) = (1, ship.transform);

        Step(3, "left");
        Assert.Equal(held, roll.transform.eulerAngles.z, 3);
        Step(2);
        Assert.Equal(released, roll.transform.eulerAngles.z, 3);
        Step(30, "left");
        Assert.Equal(limit, roll.transform.eulerAngles.z, 3);
        Step(20);
        Assert.Equal(0, roll.transform.eulerAngles.z, 3);
    }

    [Fact]
    public void ShipRollStopsAtTheRightLimitAndOnlyWhileEnabled()
    {
        var ship = Make<rotater>("ship");
        ship.gameObject.AddComponent<Rigidbody>();
        (ship.Enabled, ship.camera) = (1, ship.transform);
        Step(1, "right");
        // 357 is −3: right rolls the other way, with its limit at −27, that is 333.
        Assert.Equal(357, ship.transform.eulerAngles.z, 3);
        Step(29, "right");
        Assert.Equal(333, ship.transform.eulerAngles.z, 3);
        Assert.Equal(57, ship.rotation);

        ship.Enabled = 0;
        Step(5, "left");
        Assert.Equal(333, ship.transform.eulerAngles.z, 3);
    }

    [Theory]
    [InlineData(typeof(shooter))]
    [InlineData(typeof(ControlFire))]
    public void HeldLeftCtrlFiresABulletStraightForwardAt200EveryHalfSecond(Type type)
    {
        var gun = Make(type, "gun", 5, 0, 10);
        gun.transform.eulerAngles = new Vector3(0, 90, 0);
        Set(gun, "bullet", Prefab<Rigidbody>("bullet").gameObject);
        Set(gun, "turret", gun.transform);
        if (gun is shooter shooter)
            (shooter.go, shooter.muzzleFlash) = (1, Make<ParticleEmitter>("flash"));

        Step(30);
        Assert.Empty(Live("bullet"));
        Step(1, "left ctrl");
        var bullet = Assert.Single(Live("bullet"));
        Assert.Equal(new Vector3(5, 0, 10), bullet.transform.position);
        Assert.Equal(new Vector3(0, 0, 200), bullet.rigidbody.velocity);
        Step(23, "left ctrl");
        Assert.Single(Live("bullet"));
        Step(3, "left ctrl");
        Assert.Equal(2, Live("bullet").Length);
    }

    [Fact]
    public void MuzzleFlashShowsOnlyWhileLeftCtrlIsHeldAndNothingFiresUntilGo()
    {
        var gun = Make<shooter>("gun");
        (gun.bullet, gun.turret, gun.muzzleFlash) = (Prefab<Rigidbody>("bullet").gameObject, gun.transform, Make<ParticleEmitter>("flash"));
        Step(30, "left ctrl");
        Assert.Empty(Live("bullet"));

        gun.go = 1;
        Step(1, "left ctrl");
        Assert.True(gun.muzzleFlash.emit);
        Step(1);
        Assert.False(gun.muzzleFlash.emit);
    }
}
