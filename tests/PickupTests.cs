/*
 * Checks that pickups spin a degree a frame until something with a player handler touches them,
 * and then vanish and turn their particles on.
 */
using System;
using UnityEngine;
using Xunit;

public class PickupTests : Scene
{
    [Theory]
    [InlineData(typeof(giveHealth))]
    [InlineData(typeof(giveGuns))]
    public void PickupSpinsUntilThePlayerTakesItThenGoesWithItsParticles(Type type)
    {
        var pickup = Body(Make(type, "pickup", z: 40), 2);
        Set(pickup, "particles", new GameObject("particles") { active = false });
        // The player, radius 1, flies from the origin at 200 and reaches the radius-2 pickup at z
        // 40 on frame 10.
        var player = Body(Make<PlayerHealth>("player"), 1, Vector3.forward * 200);
        (player.healthGiver, player.gunGiver) = (pickup as giveHealth, pickup as giveGuns);
        Fill(player);

        Step(5);
        Assert.Equal(5, pickup.transform.eulerAngles.y);
        Step(5);

        Assert.False(pickup.gameObject);
        Assert.True(Get<GameObject>(pickup, "particles").active);
        if (type == typeof(giveHealth))
            Assert.Equal((20f, "20.0"), (player.hitPoints, player.hp.text));
        else
            Assert.True(player.turret3.active && player.turret4.active);
    }

    [Fact]
    public void PickupStaysAndSpinsOnWhenWhatTouchesItHasNoHandler()
    {
        var pickup = Body(Make<giveHealth>("pickup", z: 40), 2);
        pickup.particles = new GameObject("particles") { active = false };
        // The rock flies the same path but has no PlayerHealth, so the pickup stays.
        Body(Make<Transform>("rock"), 1, Vector3.forward * 200);

        Step(11);

        Assert.True(pickup.gameObject);
        Assert.False(pickup.particles.active);
        Assert.Equal(11, pickup.transform.eulerAngles.y);
    }
}
