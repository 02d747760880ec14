/*
 * Exercises damage between shots, enemies, the player and the end screens through the Scene
 * helpers, which build objects by reflection and step 0.02 s frames. A shot made by Shot starts at
 * the origin at 200 and meets a radius-2 body at z 40 on frame 10, so most tests check just before
 * and after that frame. Other damage goes in directly through SendMessage. End screens are driven
 * by setting their flag field and counting frames until the title level loads.
 */
using System;
using UnityEngine;
using Xunit;

public class DamageTests : Scene
{
    [Theory]
    [InlineData(typeof(DamageEnflicter), typeof(ExplodingEnemy), true)]
    [InlineData(typeof(DamageEnflicter), typeof(EnemyHealth), true)]
    [InlineData(typeof(DamageEnflicter), typeof(ExplosiveTarget), true)]
    [InlineData(typeof(ImpactDamage), typeof(ExplodingHealth), true)]
    [InlineData(typeof(ImpactDamage), typeof(DamageHandler), false)]
    [InlineData(typeof(DamageEnflicter), typeof(DamageableTarget), true)]
    public void PlayerShotReachesAnEnemyThatLosesTheDamageAndIsDestroyed(Type shotType, Type enemyType, bool explodes)
    {
        // enemyType is a script type, so Make and Set work by reflection; explodes marks the types
        // given an explosion prefab to copy on death.
        var enemy = Body(Make(enemyType, "enemy", z: 40), 2);
        if (explodes)
            Set(enemy, "explosion", Prefab<ParticleEmitter>("explosion").gameObject);
        Fill(enemy);
        var shot = Shot(shotType);
        // One hit of 100 must be enough to destroy every listed enemy.
        Set(shot, "damage", 100);

        Step(9);
        Assert.True(enemy.gameObject);
        Step();

        Assert.False(enemy.gameObject);
        Assert.False(shot.gameObject);
        if (enemy is EnemyHealth health)
            Assert.Equal(4, health.boss.hitPoints);
        Assert.Equal(explodes ? 1 : 0, Live("explosion").Length);
        if (explodes)
        {
            // The copy appears 5 above the enemy's point (0, 0, 40) and is left emitting.
            Assert.Equal(new Vector3(0, 5, 40), Live("explosion")[0].transform.position);
            Assert.True(Live("explosion")[0].particleEmitter.emit);
        }
    }

    [Fact]
    public void HitsBelowTheHitPointsWearThemDownAndFractionsRound()
    {
        var enemy = Make<ExplodingEnemy>("enemy");
        var health = Make<ExplodingHealth>("health");
        var part = Make<DestructibleTarget>("part");

        // The three sends carry an int, a float and a double, so each receiver meets a different
        // boxed numeric type.
        enemy.SendMessage("ApplyDamage", 4, SendMessageOptions.DontRequireReceiver);
        health.SendMessage("ApplyDamage", 0.3f, SendMessageOptions.DontRequireReceiver);
        part.SendMessage("ApplyDamage", 0.6, SendMessageOptions.DontRequireReceiver);
        Step();

        Assert.Equal(2, enemy.hitPoints);
        Assert.True(enemy.gameObject);
        Assert.Equal(10, health.hitPoints);
        Assert.Equal(19, part.hitPoints);
    }

    [Fact]
    public void BossLosesOnePointPerPartHoweverManyHitsArriveInAFrame()
    {
        var boss = Make<BOSSHP>("boss");
        var part = Fill(Make<DestructibleTarget>("part"));
        var escort = Fill(Make<EnemyHealth>("escort"));
        escort.explosion = Prefab<ParticleEmitter>("explosion").gameObject;
        part.boss = escort.boss = boss;

        // Two lethal hits on each of two targets, all without a frame stepped between them, leave
        // the boss on 3.
        foreach (Component target in new Component[] { part, escort, part, escort })
            target.SendMessage("ApplyDamage", 100, SendMessageOptions.DontRequireReceiver);

        Assert.Equal(3, boss.hitPoints);
    }

    [Theory]
    [InlineData(typeof(BulletImpact), "9.0", true)]
    [InlineData(typeof(ContactDamage), "9.0", false)]
    [InlineData(typeof(Projectile), "9.0", true)]
    [InlineData(typeof(ProjectileImpact), "8.0", true)]
    [InlineData(typeof(ProjectileImpact2), "9.7", true)]
    [InlineData(typeof(DamageOnCollision), "9.0", false)]
    public void EnemyShotHitsThePlayerWhoLosesItAndShowsIt(Type shotType, string shown, bool leavesImpact)
    {
        // A zero vector is still a non-null velocity for Body, so the player gets a Rigidbody at
        // rest as well as its radius-2 sphere.
        var player = Fill(Body(Make<PlayerHealth>("player", z: 40), 2, new Vector3()));
        var shot = Shot(shotType);

        Step(10);

        // shown is the label text after one hit, to one decimal place, so the fractional loss from
        // ProjectileImpact2 stays visible.
        Assert.Equal(shown, player.hp.text);
        Assert.False(shot.gameObject);
        // Shot sets the impact prefab only on scripts with an impact field; leavesImpact says
        // whether a live copy must remain.
        Assert.Equal(leavesImpact ? 1 : 0, Live("impact").Length);
    }

    [Fact]
    public void PlayerUnderOneHitPointEndsTheGame()
    {
        var player = Make<PlayerHealth>("player", 3, 0, 40);
        player.explosion = Prefab<ParticleEmitter>("explosion").gameObject;
        Fill(player);
        player.hitPoints = 1;
        (player.camera.Enabled, player.ship.Enabled, player.dummy1.go, player.dummy2.go) = (1, 1, 1, 1);

        // With one hit point left, a single point of enemy damage is enough to end the game.
        player.SendMessage("EnemyDamage", 1, SendMessageOptions.DontRequireReceiver);

        Assert.Equal(1, player.over.dead);
        Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0, 0 }, new[] { player.camera.Enabled, player.ship.Enabled, player.dummy1.go,
            player.dummy2.go, player.blueShoot.Enabled, player.redShoot.isEnabled, player.purpleShoot1.isEnabled, player.purpleShoot2.isEnabled });
        var blast = Assert.Single(Live("explosion"));
        Assert.Equal(new Vector3(3, 5, 40), blast.transform.position);
        Assert.True(blast.particleEmitter.emit);
        // The player object is only deactivated, whereas the enemies above are destroyed.
        Assert.False(player.gameObject.active);
    }

    [Theory]
    [InlineData(typeof(gameOver), "dead", "GameOverBanner", -138, 5)]
    [InlineData(typeof(GameOverScreen), "dead", "gameOver", -90, 5)]
    [InlineData(typeof(youWin), "win", "Banner", -138, 8)]
    public void EndScreenShowsAndGrowsItsBannerSlidesTheFaderAndReturnsToTheTitle(Type type, string flag, string banner, float fader, float countDown)
    {
        var screen = Fill(Make(type, "screen"));
        // The fader starts at x −150, so −138 or −90 after ten frames means it moves 1.2 or 6 a
        // frame.
        Get<Transform>(screen, "fader").position = new Vector3(-150, 0, 0);
        Step(5);
        Assert.False(Get<GameObject>(screen, banner).active);

        Set(screen, flag, 1);
        Step(10);
        Assert.True(Get<GameObject>(screen, banner).active);
        Assert.Equal(new Vector3(39, 39, 39), Get<GameObject>(screen, banner).transform.localScale);
        Assert.Equal(fader, Get<Transform>(screen, "fader").position.x);

        // The title loads between 248 and 251 frames after the flag, near countDown seconds; for 5
        // s, 10 + 238 frames still stay on this level and 3 more load intro.
        Step((int)(countDown / 0.02f) - 12);
        Assert.Null(Application.loadedLevelName);
        Step(3);
        Assert.Equal("intro", Application.loadedLevelName);
    }

    [Fact]
    public void ContactSpawnsAnExplosionAboveWhatWasHit()
    {
        var target = Body(Make<Transform>("target", 0, 0, 40), 2);
        var spawner = (ExplosionSpawner)Shot(typeof(ExplosionSpawner));
        var prefab = Prefab<ParticleEmitter>("explosion");
        spawner.explosion = prefab.gameObject;

        Step(10);

        var blast = Assert.Single(Live("explosion"));
        Assert.Equal(new Vector3(0, 5, 40), blast.transform.position);
        Assert.True(blast.particleEmitter.emit);
        // The prefab itself stays off, so emit was set on the spawned copy only.
        Assert.False(prefab.emit);
        Assert.False(spawner.gameObject);
        // 150 frames, three seconds, are enough for the blast copy to be gone.
        Step(150);
        Assert.Empty(Live("explosion"));
    }
}
