/*
 * Drives a StartSequence through its frames and checks each phase in order: the ready label slides
 * in and changes colour, then the start label appears grown while the camera, ship and both
 * dummies switch on, and finally both labels are destroyed.
 */
using UnityEngine;
using Xunit;

public class StartSequenceTests : Scene
{
    [Fact]
    public void ReadySlidesAndBlinksThenStartGrowsAndThePlayerIsEnabledUntilTheLabelsGo()
    {
        var sequence = Fill(Make<StartSequence>());
        sequence.ready = sequence.readyobj.transform;
        sequence.readyobj.active = true;
        sequence.readyColor = sequence.readyobj.AddComponent<Renderer>();
        sequence.start = sequence.startobj.transform;

        Step(24);
        Assert.Equal(0, sequence.ready.position.x);

        // The step counts add up: ready's x is still 0 after 24 steps, lies just under 222 after
        // 60, and the colour has turned from white to red by 85.
        Step(36);
        Assert.InRange(sequence.ready.position.x, 221.9f, 222f);
        Assert.Equal(Color.white, sequence.readyColor.material.color);
        Step(25);
        Assert.Equal(Color.red, sequence.readyColor.material.color);

        Step(60);
        Assert.False(sequence.startobj.active);
        Assert.Equal(0, sequence.camera.Enabled);
        Step(40);
        Assert.True(sequence.startobj.active);
        Assert.Equal(new Vector3(98, 98, 98), sequence.start.localScale);
        Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { sequence.camera.Enabled, sequence.ship.Enabled, sequence.dummy1.go, sequence.dummy2.go });

        // After 290 steps both labels are destroyed, and clearing the camera flag afterwards shows
        // that the sequence no longer re-enables it.
        Step(105);
        Assert.False(sequence.startobj);
        Assert.False(sequence.readyobj);
        sequence.camera.Enabled = 0;
        Step();
        Assert.Equal(0, sequence.camera.Enabled);
    }
}
