/*
 * Checks the scenery scripts frame by frame: spinners, a blinking material, a star row spawner and
 * an emitter switch.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneryTests : Scene
{
    [Theory]
    [InlineData(typeof(SpinAround), 1, 1)]
    [InlineData(typeof(SpinCounterclockwise), 359, 359)]
    [InlineData(typeof(RotateYaw), 0, 358)]
    public void SceneryTurnsEveryFrame(Type type, float roll, float yaw)
    {
        var spinner = Make(type);

        // Over two frames, SpinAround rolls 0.5 a frame, SpinCounterclockwise turns both roll and
        // yaw back 0.5 a frame, and RotateYaw turns yaw back 1 a frame.
        Step(2);

        Assert.Equal(roll, spinner.transform.eulerAngles.z, 3);
        Assert.Equal(yaw, spinner.transform.eulerAngles.y, 3);
    }

    [Fact]
    public void BlinkerSwapsWhiteAndRedEveryHalfSecond()
    {
        var blinker = Make<blinker>();
        var material = blinker.gameObject.AddComponent<Renderer>().material;
        material.color = new Color(0, 0, 1, 1);

        // The blue set here survives 24 frames, so the first swap comes on frame 25 or 26, and the
        // next one 25 frames later.
        Step(24);
        Assert.Equal(new Color(0, 0, 1, 1), material.color);
        Step(2);
        Assert.Equal(Color.white, material.color);
        Step(25);
        Assert.Equal(Color.red, material.color);
    }

    [Fact]
    public void StarFieldSpawnsOneRowOf21StarsFarAhead()
    {
        var field = Make<StarFieldSpawner>();
        field.stars = Prefab("star");

        Step(3);

        var stars = Live("star");
        Assert.Equal(21, stars.Length);
        // 21 stars from −265 to 265 means a spacing of 26.5.
        Assert.All(stars, star => Assert.Equal(1120, star.transform.position.z));
        Assert.Equal((-265f, 265f), (stars.Min(s => s.transform.position.x), stars.Max(s => s.transform.position.x)));
    }

    [Fact]
    public void EmitterDisablerStopsItsEmitterAtStart()
    {
        var emitter = Make<ParticleEmitter>();
        emitter.gameObject.AddComponent<EmitterDisabler>();

        Step();

        Assert.False(emitter.emit);
    }
}
