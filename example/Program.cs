// The start: plays the title screen and a slice of the level on the engine stand-in. It does the
// engine's and the scenes' part and no more: it makes the objects a scene would hold, sets their
// fields as the scene would, holds the keys read from standard input and steps frames of 0.02 s.
// Input, one line per stretch: a frame count, then the held keys, comma-separated ("150 right,left ctrl").
using System;
using UnityEngine;

Transform ship = null;
GUIText hud = null;
Host.levelBuilder = level =>
{
    if (level == "intro")
        Make("Title").AddComponent<intro>();
    if (level == "Widget")
        (ship, hud) = BuildLevel();
};
Application.LoadLevel("intro");

int frames = 0;
string line;
while ((line = Console.ReadLine()) != null)
{
    var parts = line.Trim().Split(' ', 2);
    if (parts[0] == "") continue;
    Host.Hold(parts.Length > 1 ? parts[1].Split(',') : new string[0]);
    for (int i = int.Parse(parts[0]); i > 0; i--, frames++)
        Host.Step(0.02f);
    Console.WriteLine($"{Application.loadedLevelName,-6} t {frames * 0.02f,6:0.00} s  " + (ship
        ? $"ship x {ship.position.x,6:0.0} z {ship.position.z,6:0.0} roll {ship.eulerAngles.z,5:0}  HP {hud.text}  " +
          $"enemies {Count<ExplodingEnemy>()}  shots {Count<DamageEnflicter>() + Count<BulletImpact>()}"
        : "title screen"));
}

static int Count<T>() => UnityEngine.Object.FindSceneObjectsOfType(typeof(T)).Length;

static GameObject Make(string name, float x = 0, float y = 0, float z = 0, Transform parent = null)
{
    var obj = new GameObject(name);
    obj.transform.parent = parent;
    obj.transform.localPosition = new Vector3(x, y, z);
    return obj;
}

static T Prefab<T>(string name) where T : Component, new()
{
    var obj = new GameObject(name);
    Host.MakePrefab(obj);
    return obj.AddComponent<T>();
}

static T Body<T>(T component, float radius, bool moves) where T : Component
{
    component.gameObject.AddComponent<SphereCollider>().radius = radius;
    if (moves) component.gameObject.AddComponent<Rigidbody>();
    return component;
}

static (Transform, GUIText) BuildLevel()
{
    // The camera rig scrolls and steers; the ship rides 68 ahead of it and 30 below, on the enemies' plane.
    var rig = Make("Camera", 100, 30, 0);
    rig.tag = "MainCamera";
    rig.AddComponent<Camera>();
    rig.AddComponent<Rigidbody>();
    var camera = rig.AddComponent<behavior>();
    camera.ship = Make("ShipMarker").transform;
    camera.shipPos = Make("ShipPos").transform;

    var shipObject = Make("Ship", 0, -30, 68, rig.transform);
    var ship = Body(shipObject.AddComponent<rotater>(), 4, true);
    ship.camera = rig.transform;
    var health = shipObject.AddComponent<PlayerHealth>();
    health.camera = camera;
    health.ship = ship;
    health.explosion = Prefab<ParticleEmitter>("Explosion").gameObject;
    health.hp = Make("HP").AddComponent<GUIText>();
    health.hp.text = "10.0";
    health.turret3 = Make("Turret3", -6, 0, 0, shipObject.transform);
    health.turret4 = Make("Turret4", 6, 0, 0, shipObject.transform);
    health.turret3.active = health.turret4.active = false;
    health.healthGiver = Prefab<giveHealth>("HealthPickup");
    health.gunGiver = Prefab<giveGuns>("GunPickup");

    // Two guns with a shared muzzle flash, firing the player's bullet.
    var flash = Make("MuzzleFlash", 0, 0, 6, shipObject.transform).AddComponent<ParticleEmitter>();
    flash.emit = false;
    var bullet = Body(Prefab<DamageEnflicter>("PlayerBullet"), 1, true).gameObject;
    shooter Gun(float x)
    {
        var gun = Make("Gun", x, 0, 6, shipObject.transform).AddComponent<shooter>();
        gun.bullet = bullet;
        gun.turret = gun.transform;
        gun.muzzleFlash = flash;
        return gun;
    }
    health.dummy1 = Gun(-3);
    health.dummy2 = Gun(3);

    // Enemies: a body that explodes, and a gun turning on a child that fires from its muzzle.
    var enemyBullet = Body(Prefab<BulletImpact>("EnemyBullet"), 1, true);
    enemyBullet.impact = Prefab<DestroyAfterDelay>("Impact").gameObject;
    var purpleFlash = Prefab<ShortLifeTimer>("PurpleFlash").gameObject;
    purpleFlash.active = false;
    (GameObject, T, Transform) Enemy<T>(string name, float yaw) where T : Component, new()
    {
        var root = Make(name);
        root.transform.eulerAngles = new Vector3(0, yaw, 0);
        Body(root.AddComponent<ExplodingEnemy>(), 3, false).explosion = health.explosion;
        var gun = Make(name + "Gun", parent: root.transform);
        var muzzle = Make(name + "Muzzle", 0, 0, 6, gun.transform).transform;
        Host.MakePrefab(root);
        return (root, gun.AddComponent<T>(), muzzle);
    }
    var (blue, blueShoot, blueMuzzle) = Enemy<blueShoot>("Blue", 180);
    (blueShoot.bullet, blueShoot.target, blueShoot.turret) = (enemyBullet.gameObject, ship.transform, blueMuzzle);
    var blueMove = blue.AddComponent<blueMove>();
    blueMove.ship = ship.transform;
    var (red, redShoot, redMuzzle) = Enemy<redShoot>("Red", 0);
    (redShoot.stars, redShoot.target, redShoot.turret) = (enemyBullet.gameObject, ship.transform, redMuzzle);
    var redMove = red.AddComponent<redMove>();
    redMove.ship = ship.transform;
    GameObject Purple(string name, float yaw, out purpleShoot shoot)
    {
        var (purple, purpleShoot, muzzle) = Enemy<purpleShoot>(name, yaw);
        (purpleShoot.bullet, purpleShoot.target, purpleShoot.turret, purpleShoot.muzzleFlash) = (enemyBullet.gameObject, ship.transform, muzzle, purpleFlash);
        shoot = purpleShoot;
        return purple;
    }
    (health.blueShoot, health.redShoot) = (blueShoot, redShoot);

    // Start sequence, game over screen.
    var sequence = Make("StartSequence").AddComponent<StartSequence>();
    (sequence.camera, sequence.ship, sequence.dummy1, sequence.dummy2) = (camera, ship, health.dummy1, health.dummy2);
    sequence.readyobj = Make("Ready", -222);
    sequence.ready = sequence.readyobj.transform;
    sequence.readyColor = sequence.readyobj.AddComponent<Renderer>();
    sequence.startobj = Make("Start");
    sequence.start = sequence.startobj.transform;
    sequence.startobj.active = false;
    health.over = Make("GameOver").AddComponent<gameOver>();
    health.over.GameOverBanner = Make("GameOverBanner");
    health.over.GameOverBanner.active = false;
    health.over.fader = Make("Fader", -300).transform;

    // The waves, with waypoints along the ship's path. The boss is not in this slice: it stays
    // inactive and its waypoint lies far beyond the waves.
    var spawner = Make("Spawner").AddComponent<SpawnController>();
    (spawner.ship, spawner.blue, spawner.red, spawner.blueSpeed, spawner.redSpeed) = (shipObject, blue, red, blueMove, redMove);
    spawner.leftPurple = Purple("LeftPurple", 160, out health.purpleShoot1);
    spawner.rightPurple = Purple("RightPurple", 200, out health.purpleShoot2);
    Transform Point(float yaw)
    {
        var point = Make("Point").transform;
        point.eulerAngles = new Vector3(0, yaw, 0);
        return point;
    }
    (spawner.pointRight, spawner.pointLeft, spawner.pointFarRight, spawner.pointFarLeft) = (Point(160), Point(200), Point(120), Point(240));
    for (int i = 1; i <= 38; i++)
        typeof(SpawnController).GetField("Waypoint" + i).SetValue(spawner, Make("Waypoint" + i, 100, 0, i == 1 ? 88 : 300 + 150 * i));
    spawner.WPBOSS = Make("WPBOSS", 100, 0, 1e6f);
    spawner.BOSS = Make("BOSS");
    spawner.BOSS.active = false;
    spawner.entrance = spawner.BOSS.AddComponent<grandEntrance>();
    return (ship.transform, health.hp);
}
