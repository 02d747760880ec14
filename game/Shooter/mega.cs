/// <summary>
/// Components for a scrolling shooter level, linked through public integer flags: one component
/// sets a 0/1 value on another, and the other polls it in Update. A camera rig moves forward and
/// strafes, and a ship visual follows its x position and tilts with the arrow keys. A boss entrance
/// halts the rig, drops the boss with a blinking warning, and then switches on the turrets,
/// dummies, camera and ship. When the boss's hit points fall below 1, staged explosions play and
/// youWin.win is set, which zooms a banner and returns to the "intro" scene; gameOver does the same
/// on its dead flag. The remaining components move or destroy projectiles, disable emitters and
/// pass damage.
/// </summary>
[System.Serializable]
public class rotater : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Tilt counter kept in the range 0..60, where 30 means level; each arrow-key frame moves it by
    /// 6 in the opposite direction to the z angle, and the return step below pulls it back toward
    /// 30.
    /// </summary>
    public int rotation;
    /// <summary>
    /// The object's world x is copied from this Transform every frame, so it follows the rig's
    /// sideways movement.
    /// </summary>
    public UnityEngine.Transform camera;
    /// <summary>
    /// Stays 0 until grandEntrance sets it to 1; key tilting and the spring-back only run while it
    /// is 1.
    /// </summary>
    public int Enabled;
    public rotater()
    {
        rotation = 30;
        Enabled = 0;
    }
    public void Update()
    {
        // Local z and y are forced back to fixed values every frame, so the object keeps a set
        // offset under its parent whatever moves it.
        if (transform.localPosition.z != 68)
        {
            UnityEngine.Vector3 position = transform.localPosition;
            position.z = 68;
            transform.localPosition = position;
        }
        if (transform.localPosition.y != -30)
        {
            UnityEngine.Vector3 position = transform.localPosition;
            position.y = -30;
            transform.localPosition = position;
        }
        // World position is used here, unlike the two local checks above, because camera is a
        // separate Transform.
        if (transform.position.x != camera.position.x)
        {
            UnityEngine.Vector3 position = transform.position;
            position.x = camera.position.x;
            transform.position = position;
        }
        if (Enabled == 1)
        {
            // Freezing physics rotation leaves the eulerAngles writes below as the only thing that
            // turns it.
            rigidbody.freezeRotation = true;
            // Left adds 6 degrees to z and subtracts 6 from rotation; right does the reverse, so
            // holding both keys cancels out.
            if (UnityEngine.Input.GetKey("left"))
            {
                UnityEngine.Vector3 angles = transform.eulerAngles;
                angles.z = transform.eulerAngles.z + 6;
                transform.eulerAngles = angles;
                rotation -= 6;
            }
            if (UnityEngine.Input.GetKey("right"))
            {
                UnityEngine.Vector3 angles = transform.eulerAngles;
                angles.z = transform.eulerAngles.z - 6;
                transform.eulerAngles = angles;
                rotation += 6;
            }
            // When the counter leaves 0..60 it is clamped and z is snapped to the matching limit:
            // 30 degrees for 0, and 330 (that is, -30) for 60.
            if (rotation < 0)
            {
                rotation = 0;
                UnityEngine.Vector3 angles = transform.eulerAngles;
                angles.z = 30;
                transform.eulerAngles = angles;
            }
            if (rotation > 60)
            {
                rotation = 60;
                UnityEngine.Vector3 angles = transform.eulerAngles;
                angles.z = 330;
                transform.eulerAngles = angles;
            }
            // Spring-back of 3 per frame toward 30. Example: starting level, one frame of right
            // gives rotation 36 and z 354, then this step makes it 33 and z 357; the next frame
            // with no key returns it to 30 and z 0. Holding right nets +3 per frame and reaches
            // the clamp after 10 frames.
            if (rotation > 30)
            {
                UnityEngine.Vector3 angles = transform.eulerAngles;
                angles.z = transform.eulerAngles.z + 3;
                transform.eulerAngles = angles;
                rotation -= 3;
            }
            if (rotation < 30)
            {
                UnityEngine.Vector3 angles = transform.eulerAngles;
                angles.z = transform.eulerAngles.z - 3;
                transform.eulerAngles = angles;
                rotation += 3;
            }
            // x and y are zeroed so the tilt stays purely about z.
            if (transform.eulerAngles.y != 0)
            {
                UnityEngine.Vector3 angles = transform.eulerAngles;
                angles.y = 0;
                transform.eulerAngles = angles;
            }
            if (transform.eulerAngles.x != 0)
            {
                UnityEngine.Vector3 angles = transform.eulerAngles;
                angles.x = 0;
                transform.eulerAngles = angles;
            }
        }
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class DelayedSelfDestructHalf : UnityEngine.MonoBehaviour
{
    public DelayedSelfDestructHalf()
    {
    }
    public void Main()
    {
        // Destroys this GameObject 0.5 seconds after Main runs.
        UnityEngine.Object.Destroy(gameObject, 0.5f);
    }
}
[System.Serializable]
public class grandEntrance : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject warning;
    /// <summary>
    /// Seconds for each on or off phase of the warning; blinkTrigger counts it down and blink holds
    /// the current phase.
    /// </summary>
    public float blinkDelay;
    public float blinkTrigger;
    public int blink;
    public Turret1Firing turret1;
    public Turret1Firing turret11;
    public Turret1Firing turret111;
    public Turret1Firing turret2;
    public Turret1Firing turret22;
    public Turret1Firing turret222;
    public Turret2 turret3;
    public Turret2 turret4;
    public Flamer flamer;
    public UnityEngine.ParticleEmitter ThrusterLeft;
    public UnityEngine.ParticleEmitter ThrusterRight;
    public UnityEngine.GameObject TurretObject1;
    public UnityEngine.GameObject TurretObject2;
    public UnityEngine.GameObject TurretObject3;
    public UnityEngine.GameObject TurretObject4;
    public UnityEngine.GameObject TurretObject5;
    public UnityEngine.GameObject TurretObject6;
    public UnityEngine.GameObject TurretObject7;
    public UnityEngine.GameObject TurretObject8;
    public UnityEngine.GameObject TurretObject9;
    public UnityEngine.GameObject TurretObject10;
    public UnityEngine.GameObject TurretObject11;
    public UnityEngine.GameObject TurretObject12;
    public UnityEngine.GameObject fire1;
    public UnityEngine.GameObject fire2;
    public UnityEngine.Transform camPos;
    public behavior camera;
    public rotater ship;
    public shooter dummy1;
    public shooter dummy2;
    public shooter dummy3;
    public shooter dummy4;
    public UnityEngine.GameObject shipjet1;
    public UnityEngine.GameObject shipjet2;
    public UnityEngine.GameObject smoke1;
    public UnityEngine.GameObject smoke2;
    /// <summary>
    /// The sequence runs while this is 1. This class only ever clears it, on landing.
    /// </summary>
    public int enter;
    public grandEntrance()
    {
        blinkDelay = 1f;
        blinkTrigger = blinkDelay;
        blink = 0;
        enter = 0;
    }
    public void Update()
    {
        if (enter == 1)
        {
            // These writes repeat every frame while enter is 1; repeating them has no further
            // effect.
            camera.forwardSpeed = 0;
            shipjet1.active = false;
            shipjet2.active = false;
            smoke1.active = false;
            smoke2.active = false;
            TurretObject1.active = true;
            TurretObject2.active = true;
            TurretObject3.active = true;
            TurretObject4.active = true;
            TurretObject5.active = true;
            TurretObject6.active = true;
            TurretObject7.active = true;
            TurretObject8.active = true;
            TurretObject9.active = true;
            TurretObject10.active = true;
            TurretObject11.active = true;
            TurretObject12.active = true;
            fire1.active = true;
            fire2.active = true;
            // Descent moves 0.2 units per frame, so its speed follows the frame rate; player
            // control and the dummies are held off until landing.
            if (transform.position.y > -19.6f)
            {
                UnityEngine.Vector3 position = transform.position;
                position.y = transform.position.y - 0.2f;
                transform.position = position;
                camera.Enabled = 0;
                ship.Enabled = 0;
                dummy1.go = 0;
                dummy2.go = 0;
                dummy3.go = 0;
                dummy4.go = 0;
                ThrusterLeft.emit = true;
                ThrusterRight.emit = true;
                blinkTrigger -= UnityEngine.Time.deltaTime;
                // Only one toggle fires per expiry, because the first branch reloads the countdown
                // before the second one checks it. With blinkDelay 1, the warning turns on after
                // about 1 s and off after about 2 s.
                if ((blinkTrigger < 0) && (blink == 0))
                {
                    warning.active = true;
                    blink = 1;
                    blinkTrigger = blinkDelay;
                }
                if ((blinkTrigger < 0) && (blink == 1))
                {
                    warning.active = false;
                    blink = 0;
                    blinkTrigger = blinkDelay;
                }
                // Eases the camera toward x 110 by 0.5 per frame, stopping inside the 109..111
                // band so that steps that miss 110 exactly don't make it swing back and forth.
                if (camPos.position.x != 110)
                {
                    if (camPos.position.x < 109)
                    {
                        UnityEngine.Vector3 cameraPosition = camPos.position;
                        cameraPosition.x = camPos.position.x + 0.5f;
                        camPos.position = cameraPosition;
                    }
                    if (camPos.position.x > 111)
                    {
                        UnityEngine.Vector3 cameraPosition = camPos.position;
                        cameraPosition.x = camPos.position.x - 0.5f;
                        camPos.position = cameraPosition;
                    }
                }
            }
            // Descent stops only once y is at or below -19.6, so this branch is reached in the
            // same frame as the last descent step. It also fires at once if the boss starts that
            // low.
            if (transform.position.y < -19.5f)
            {
                warning.active = false;
                ThrusterLeft.emit = false;
                ThrusterRight.emit = false;
                turret1.go = 1;
                turret11.go = 1;
                turret111.go = 1;
                turret2.go = 1;
                turret22.go = 1;
                turret222.go = 1;
                turret3.isEnabled = 1;
                turret4.isEnabled = 1;
                flamer.go = 1;
                camera.Enabled = 1;
                ship.Enabled = 1;
                dummy1.go = 1;
                dummy2.go = 1;
                dummy3.go = 1;
                dummy4.go = 1;
                // Clearing enter ends the sequence; the objects activated above stay active.
                enter = 0;
            }
        }
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class intro : UnityEngine.MonoBehaviour
{
    public intro()
    {
    }
    public void Update()
    {
        // Holding left Control loads the "Widget" scene.
        if (UnityEngine.Input.GetKey("left ctrl"))
        {
            UnityEngine.Application.LoadLevel("Widget");
        }
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class blueShoot : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject bullet;
    public UnityEngine.Transform target;
    public UnityEngine.Transform turret;
    /// <summary>
    /// Seconds between shots; delayToFire starts at the full value, so the first shot is delayed
    /// too.
    /// </summary>
    public float delayBetweenFiring;
    public float delayToFire;
    public int Enabled;
    public blueShoot()
    {
        delayBetweenFiring = 0.5f;
        delayToFire = delayBetweenFiring;
        Enabled = 1;
    }
    public void Update()
    {
        if (Enabled == 1)
        {
            delayToFire -= UnityEngine.Time.deltaTime;
            UnityEngine.Vector3 targetPos = target.position;
            // After facing the target, x is zeroed so the turret doesn't pitch up or down.
            transform.LookAt(target.position);
            UnityEngine.Vector3 angles = transform.eulerAngles;
            angles.x = 0;
            transform.eulerAngles = angles;
            // The cooldown keeps running while the target is out of the 140-unit range, so a
            // target that enters range is fired on at once.
            if ((UnityEngine.Vector3.Distance(targetPos, transform.position) < 140) && (delayToFire < 0))
            {
                UnityEngine.Vector3 muzzle = turret.position;
                // The bullet spawns at the turret's position and rotation, flies at 100 units per
                // second along its forward axis, and is removed after 4 s.
                UnityEngine.GameObject clone = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(bullet, new UnityEngine.Vector3(muzzle.x, muzzle.y, muzzle.z), turret.rotation);
                clone.rigidbody.velocity = turret.TransformDirection(UnityEngine.Vector3.forward * 100f);
                UnityEngine.Object.Destroy(clone, 4f);
                delayToFire = delayBetweenFiring;
            }
        }
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class behavior : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform ship;
    public UnityEngine.Transform shipPos;
    /// <summary>
    /// Multiplier on the Horizontal axis, giving at most 3 units of sideways movement per frame.
    /// </summary>
    public int speed;
    public int Enabled;
    public float forwardSpeed;
    public behavior()
    {
        speed = 3;
        Enabled = 0;
        forwardSpeed = 0.6f;
    }
    public void Update()
    {
        // Runs whether or not Enabled is set: shipPos stays 31 units ahead of this object in z,
        // and the ship is pinned at world y 70.
        UnityEngine.Vector3 followPosition = shipPos.position;
        followPosition.z = transform.position.z + 31;
        shipPos.position = followPosition;
        UnityEngine.Vector3 shipPosition = ship.position;
        shipPosition.y = 70;
        ship.position = shipPosition;
        if (Enabled == 1)
        {
            // Per-frame forward step; grandEntrance sets forwardSpeed to 0 to stop scrolling.
            UnityEngine.Vector3 position = transform.position;
            position.z = transform.position.z + forwardSpeed;
            transform.position = position;
            rigidbody.freezeRotation = true;
            float x = UnityEngine.Input.GetAxis("Horizontal") * speed;
            transform.Translate(x, 0f, 0f);
            // After the input move, x is clamped to the range -50..270.
            if (transform.position.x < -50)
            {
                UnityEngine.Vector3 clamped = transform.position;
                clamped.x = -50;
                transform.position = clamped;
            }
            if (transform.position.x > 270)
            {
                UnityEngine.Vector3 clamped = transform.position;
                clamped.x = 270;
                transform.position = clamped;
            }
        }
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class youWin : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Seconds before the intro scene reloads; zoom is the growth budget, and half of it is used
    /// each frame.
    /// </summary>
    public float countDown;
    public int win;
    public UnityEngine.GameObject Banner;
    public int zoom;
    public UnityEngine.Transform fader;
    public youWin()
    {
        countDown = 8f;
        win = 0;
        zoom = 40;
    }
    public void Update()
    {
        if (win == 1)
        {
            Banner.active = true;
            countDown -= UnityEngine.Time.deltaTime;
            // Integer halving: zoom 40 adds 20, then 10, 5, 2, 1 and 0 to each scale axis, 38 in
            // total over six frames, after which zoom is 0 and the check fails.
            if ((countDown > 0) && (zoom > 0.1f))
            {
                int growth = zoom / 2;
                UnityEngine.Vector3 scale = Banner.transform.localScale;
                scale.x += growth;
                scale.y += growth;
                scale.z += growth;
                Banner.transform.localScale = scale;
                zoom /= 2;
            }
            if (countDown < 0)
            {
                // Once the countdown is negative, the scene load is requested every frame until
                // the scene changes.
                UnityEngine.Application.LoadLevel("intro");
            }
            // The fader slides right 4 units per frame while its local x is below -138.26; the
            // check reads the local position but the move writes the world position.
            if (fader.localPosition.x < -138.26f)
            {
                UnityEngine.Vector3 faderPosition = fader.position;
                faderPosition.x = fader.position.x + 4f;
                fader.position = faderPosition;
            }
        }
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class StarFieldSpawner : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject stars;
    public int generate;
    public StarFieldSpawner()
    {
        generate = 0;
    }
    public void Start()
    {
        if (generate == 0)
        {
            // 21 columns spaced 26.5 apart from -265 to 265, all spawned at y 0 and z 1120.
            float[] columns = new float[]
            {
                -265f, -238.5f, -212f, -185.5f, -159f, -132.5f, -106f, -79.5f, -53f, -26.5f,
                0f, 26.5f, 53f, 79.5f, 106f, 132.5f, 159f, 185.5f, 212f, 238.5f, 265f
            };
            foreach (float column in columns)
            {
                UnityEngine.Object.Instantiate(stars, new UnityEngine.Vector3(column, 0, 1120), transform.rotation);
            }
            // Setting generate to 1 in the inspector skips spawning entirely.
            generate = 1;
        }
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class TiltLimiter : UnityEngine.MonoBehaviour
{
    public TiltLimiter()
    {
    }
    public void Update()
    {
        // The Horizontal axis times 8 degrees is taken off z each frame. Euler z wraps into
        // 0..360, so the limits appear as 30 and 330.
        float tilt = UnityEngine.Input.GetAxis("Horizontal") * 8;
        UnityEngine.Vector3 angles = transform.eulerAngles;
        angles.z = transform.eulerAngles.z - tilt;
        transform.eulerAngles = angles;
        // Angles from 30 to 320 are snapped to 30 and angles from 320 to 330 to 330, which keeps
        // the roll within ±30 degrees. Example: z 25 plus 8 gives 33, snapped to 30.
        if (transform.eulerAngles.z > 30)
        {
            if (transform.eulerAngles.z < 320)
            {
                UnityEngine.Vector3 limited = transform.eulerAngles;
                limited.z = 30;
                transform.eulerAngles = limited;
            }
        }
        if (transform.eulerAngles.z < 330)
        {
            if (transform.eulerAngles.z > 30)
            {
                UnityEngine.Vector3 limited = transform.eulerAngles;
                limited.z = 330;
                transform.eulerAngles = limited;
            }
        }
        // Settling pulls z back toward 0 by 2 per frame. At rest, 0 becomes 358 here and the block
        // below adds 2 to return it to 0, so a level object stays level.
        if (transform.eulerAngles.z <= 30)
        {
            UnityEngine.Vector3 settled = transform.eulerAngles;
            settled.z = transform.eulerAngles.z - 2;
            transform.eulerAngles = settled;
        }
        if (transform.eulerAngles.z < 360)
        {
            if (transform.eulerAngles.z > 320)
            {
                UnityEngine.Vector3 settled = transform.eulerAngles;
                settled.z = transform.eulerAngles.z + 2;
                transform.eulerAngles = settled;
            }
        }
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class BOSSHP : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Nothing in this class lowers it; the death sequence starts once it is below 1.
    /// </summary>
    public int hitPoints;
    public UnityEngine.ParticleEmitter explosion1;
    public UnityEngine.ParticleEmitter explosion11;
    public UnityEngine.ParticleEmitter explosion2;
    public UnityEngine.ParticleEmitter explosion22;
    public UnityEngine.ParticleEmitter explosion3;
    public UnityEngine.ParticleEmitter explosion33;
    public UnityEngine.ParticleEmitter explosion4;
    public UnityEngine.ParticleEmitter explosion44;
    public youWin winner;
    public float timer;
    public BOSSHP()
    {
        hitPoints = 5;
        timer = 4;
    }
    public void Update()
    {
        if (hitPoints < 1)
        {
            // The timer counts down from 4, turning on one pair of explosions per second: at 3, 2
            // and 1, and the last pair at 0 together with the win. Emitters once switched on stay
            // on.
            timer = timer - UnityEngine.Time.deltaTime;
            if (timer < 3)
            {
                explosion1.emit = true;
                explosion11.emit = true;
            }
            if (timer < 2)
            {
                explosion2.emit = true;
                explosion22.emit = true;
            }
            if (timer < 1)
            {
                explosion3.emit = true;
                explosion33.emit = true;
            }
            if (timer <= 0)
            {
                explosion4.emit = true;
                explosion44.emit = true;
                // Starts youWin's banner and countdown.
                winner.win = 1;
            }
        }
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class DamageOnCollision : UnityEngine.MonoBehaviour
{
    public int damage;
    public DamageOnCollision()
    {
        damage = 1;
    }
    public void OnCollisionEnter(System.Object collisionInfo)
    {
        // Late-bound call: reads the "other" property of collisionInfo and sends it "EnemyDamage"
        // with damage. DontRequireReceiver avoids an error when nothing handles it. The projectile
        // is then destroyed on the same collision.
        Boo.Lang.Runtime.RuntimeServices.Invoke(Boo.Lang.Runtime.RuntimeServices.GetProperty(collisionInfo, "other"), "SendMessage", new System.Object[] { "EnemyDamage", damage, UnityEngine.SendMessageOptions.DontRequireReceiver });
        UnityEngine.Object.Destroy(gameObject, 0f);
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class ProjectileMover : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform ship;
    public ProjectileMover()
    {
    }
    public void Update()
    {
        // Moves 0.7 along its local forward axis each frame while turning 0.08 degrees, so the
        // path curves slowly.
        transform.Translate(0f, 0f, 0.7f);
        UnityEngine.Vector3 angles = transform.eulerAngles;
        angles.y = transform.eulerAngles.y - 0.08f;
        transform.eulerAngles = angles;
        // Destroyed once it has fallen behind the ship in z.
        float distance = transform.position.z - ship.position.z;
        if (distance < 0)
        {
            UnityEngine.Object.Destroy(gameObject, 0f);
        }
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class EmitterDisabler : UnityEngine.MonoBehaviour
{
    public EmitterDisabler()
    {
    }
    public void Start()
    {
        // Emission is switched off at start, so the emitter only fires when another script sets
        // emit, as BOSSHP does with its explosions.
        particleEmitter.emit = false;
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class gameOver : UnityEngine.MonoBehaviour
{
    public float countDown;
    /// <summary>
    /// Same flow as youWin, with a 5-second countdown; setting dead to 1 starts it.
    /// </summary>
    public int dead;
    public UnityEngine.GameObject GameOverBanner;
    public int zoom;
    public UnityEngine.Transform fader;
    public gameOver()
    {
        countDown = 5f;
        dead = 0;
        zoom = 40;
    }
    public void Update()
    {
        if (dead == 1)
        {
            GameOverBanner.active = true;
            countDown -= UnityEngine.Time.deltaTime;
            if ((countDown > 0) && (zoom > 0.1f))
            {
                int growth = zoom / 2;
                UnityEngine.Vector3 scale = GameOverBanner.transform.localScale;
                scale.x += growth;
                scale.y += growth;
                scale.z += growth;
                GameOverBanner.transform.localScale = scale;
                zoom /= 2;
            }
            if (countDown < 0)
            {
                UnityEngine.Application.LoadLevel("intro");
            }
            if (fader.localPosition.x < -138.26f)
            {
                UnityEngine.Vector3 faderPosition = fader.position;
                faderPosition.x = fader.position.x + 4f;
                fader.position = faderPosition;
            }
        }
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class PlaceholderBehaviour : UnityEngine.MonoBehaviour
{
    public PlaceholderBehaviour()
    {
    }
    public void Update()
    {
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class DelayedSelfDestructLong : UnityEngine.MonoBehaviour
{
    public DelayedSelfDestructLong()
    {
    }
    public void Main()
    {
        // Destroys this GameObject 1.1 seconds after Main runs.
        UnityEngine.Object.Destroy(gameObject, 1.1f);
    }
}
[System.Serializable]
public class DamageableTarget : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject explosion;
    public int hitPoints2;
    public DamageableTarget()
    {
        hitPoints2 = 10;
    }
    /// <summary>
    /// The damage value is untyped, so the subtraction is resolved at run time through
    /// op_Subtraction and the result is unboxed to an int.
    /// </summary>
    public void ApplyDamage(System.Object damage)
    {
        hitPoints2 = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", hitPoints2, damage));
        // Destroy with 0 delay takes effect only after the current frame's updates, so the
        // position is still readable afterwards.
        if (hitPoints2 < 1)
        {
            explosion.particleEmitter.emit = true;
            UnityEngine.Object.Destroy(gameObject, 0f);
            float x = transform.position.x;
            float y = transform.position.y;
            float z = transform.position.z;
            // The source emitter is switched off before cloning, and the clone is switched on
            // explicitly; it sits 5 units above the target and is removed after 3 s.
            explosion.particleEmitter.emit = false;
            UnityEngine.GameObject clone = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(explosion, new UnityEngine.Vector3(x, y + 5, z), transform.rotation);
            clone.particleEmitter.emit = true;
            UnityEngine.Object.Destroy(clone, 3f);
        }
    }
    public void Main()
    {
    }
}
[System.Serializable]
public class DelayedSelfDestructOne : UnityEngine.MonoBehaviour
{
    public DelayedSelfDestructOne()
    {
    }
    public void Main()
    {
        // Destroys this GameObject 1 second after Main runs.
        UnityEngine.Object.Destroy(gameObject, 1f);
    }
}
