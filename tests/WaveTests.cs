/*
 * Tests three enemy spawners. SpawnController fires each wave once as the ship's z passes its
 * waypoint and activates the boss last, EnemySpawner spawns by the ship's z alone, and WaveSpawner
 * spawns by step count, with one long step checked separately.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WaveTests : Scene
{
    [Fact]
    public void WavesComeOnceEachAsTheShipPassesTheirWaypointsAndTheBossEntersLast()
    {
        var ship = Obj("ship", 5, 0, 10);
        var spawner = Make<SpawnController>("spawner");
        (spawner.ship, spawner.blue, spawner.red) = (ship, Prefab("blue"), Prefab("red"));
        spawner.pointRight = Obj("pointRight").transform;
        spawner.pointRight.eulerAngles = new Vector3(0, 160, 0);
        // Waypoint i sits at z 10·i, so Waypoint22 is at 220, and the boss point at 500 lies past
        // Waypoint38 at 380.
        for (int i = 1; i <= 38; i++)
            Set(spawner, "Waypoint" + i, Obj("waypoint", 0, 0, 10 * i));
        spawner.WPBOSS = Obj("WPBOSS", 0, 0, 500);
        Fill(spawner);

        Step();
        Assert.Empty(Live("blue"));

        // Nothing spawns with the ship at z 10, but at z 9 the first wave appears: three blues
        // spaced 13 apart in z, all turned to pointRight's 160-degree yaw.
        ship.transform.position = new Vector3(0, 0, 9);
        Step(2);
        var wave = Live("blue");
        Assert.Equal(new[] { 46.17f, 76.3f, 110.53f }, wave.Select(o => o.transform.position.x));
        Assert.Equal(new[] { 474f, 487f, 500f }, wave.Select(o => o.transform.position.z));
        Assert.Equal(160, wave[0].transform.eulerAngles.y, 3);

        ship.transform.position = new Vector3(0, 0, 25);
        Step(2);
        Assert.Equal(6, Live("blue").Length);
        Assert.Equal(1, spawner.spawn2);
        Assert.Equal(0, spawner.spawn3);

        // At z 215 the speeds are already set, but Waypoint22 at z 220 has not fired yet.
        ship.transform.position = new Vector3(0, 0, 215);
        Step();
        Assert.Equal(1f, spawner.blueSpeed.speed);
        Assert.Equal(-0.4f, spawner.redSpeed.speed);
        Assert.Equal(0, spawner.spawn22);
        Assert.False(spawner.BOSS.active);

        ship.transform.position = new Vector3(0, 0, 501);
        Step();
        Assert.Equal(1, spawner.spawn38);
        Assert.True(spawner.BOSS.active);
        Assert.Equal(1, spawner.entrance.enter);
    }

    [Fact]
    public void EnemySpawnerSendsItsThreeWavesByTheShipsZOnce()
    {
        var ship = Obj("ship", 0, 0, 194);
        var spawner = Make<EnemySpawner>("spawner");
        (spawner.ship, spawner.blue) = (ship, Prefab("blue"));
        Fill(spawner);

        Step();
        // From z 194 the first three blues land 13 apart in z, and moving to z 300 brings the
        // other two waves, nine blues in all.
        Assert.Equal(new[] { 659f, 672f, 685f }, Live("blue").Select(o => o.transform.position.z));
        ship.transform.position = new Vector3(0, 0, 300);
        Step(2);
        Assert.Equal(9, Live("blue").Length);
    }

    static void WaveSpawnerOfBlues()
    {
        var spawner = Make<WaveSpawner>("spawner");
        spawner.blue = Prefab("blue");
        Fill(spawner);
    }

    [Fact]
    public void WaveSpawnerSendsItsThreeWavesInTheirTimeWindowsOnce()
    {
        WaveSpawnerOfBlues();

        // The windows fall between these counts: no blues after 745 steps, three after 755, six
        // after 905, nine after 1055, and still nine 100 steps later.
        Step(745);
        Assert.Empty(Live("blue"));
        Step(10);
        Assert.Equal(3, Live("blue").Length);
        Step(150);
        Assert.Equal(6, Live("blue").Length);
        Step(150);
        Assert.Equal(9, Live("blue").Length);
        Step(100);
        Assert.Equal(9, Live("blue").Length);
    }

    [Fact]
    public void WaveSpawnerMissesTheWindowsThatOneLongFrameJumps()
    {
        WaveSpawnerOfBlues();

        // A single step of 25 leaves three blues, all at the same z.
        Host.Step(25);

        Assert.Equal(new[] { 667.63f, 667.63f, 667.63f }, Live("blue").Select(o => o.transform.position.z));
    }
}
