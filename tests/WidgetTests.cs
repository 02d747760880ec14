/*
 * Checks the Widget scene's components: a mouse follower, a clickable button and a space-bar
 * button that slacken every hinge while held, axis-driven rotation, a window shake that pushes
 * active rigidbodies, and a damped follow camera.
 */
using UnityEngine;
using Xunit;

public class WidgetTests : Scene
{
    static HingeJoint[] Hinges() => new[] { Make<HingeJoint>("hinge"), Make<HingeJoint>("hinge") };

    static void AssertSprings(HingeJoint[] hinges, float damper, float spring)
    {
        foreach (var hinge in hinges)
            Assert.Equal((damper, spring), (hinge.spring.damper, hinge.spring.spring));
    }

    /// <summary>
    /// Tags the camera MainCamera, which is the tag Unity's Camera.main looks for, and sets an
    /// optional yaw.
    /// </summary>
    static Camera MainCamera(float yaw = 0)
    {
        var camera = Make<Camera>("camera");
        camera.gameObject.tag = "MainCamera";
        camera.transform.eulerAngles = new Vector3(0, yaw, 0);
        return camera;
    }

    [Fact]
    public void MouseFollowerMovesWhereTheMouseRayHitsAndStaysOnAMiss()
    {
        MainCamera();
        Body(Make<Transform>("ball", 0, 0, 50), 5);
        var follower = Make<MouseFollower>("follower");

        // The ray from (320, 240) meets the size-5 ball at z 50 on its near side, 50 − 5 = 45, and
        // the later miss at (0, 0) leaves the follower at that point.
        Input.mousePosition = new Vector3(320, 240, 0);
        Step();
        Assert.InRange(Vector3.Distance(new Vector3(0, 0, 45), follower.transform.localPosition), 0, 0.001f);

        Input.mousePosition = new Vector3(0, 0, 0);
        Step();
        Assert.InRange(Vector3.Distance(new Vector3(0, 0, 45), follower.transform.localPosition), 0, 0.001f);
    }

    [Fact]
    public void PressingTheButtonShiftsItAndSlackensEveryHingeAndReleasingUndoesBoth()
    {
        MainCamera();
        var button = Body(Make<CollapseButton>("button", 0, 0, 20), 2);
        button.gameObject.tag = "Button";
        var hinges = Hinges();

        Input.mousePosition = new Vector3(320, 240, 0);
        Host.mouseButton = true;
        // While the mouse is held, the button shifts 2 to the left and each hinge drops from
        // damper 100 and spring 2000 to damper 0 and spring 2; releasing restores both.
        Step(3);
        Assert.Equal(new Vector3(-2, 0, 20), button.transform.localPosition);
        AssertSprings(hinges, 0, 2);

        Host.mouseButton = false;
        Step();
        Assert.Equal(new Vector3(0, 0, 20), button.transform.localPosition);
        AssertSprings(hinges, 100, 2000);
    }

    [Fact]
    public void HoldingSpaceCollapsesTheStructureAndReleasingRestoresIt()
    {
        var button = Make<CollapseSpaceBar>("button");
        button.gameObject.tag = "Button";
        var hinges = Hinges();
        Step();
        Assert.Equal(new Vector3(0, 0, 0), button.transform.localPosition);

        // Holding space for two steps moves the button to (12.2, 0, -6); the first step without
        // space restores the springs and adds 2 to x.
        Step(2, "space");
        Assert.Equal(new Vector3(12.2f, 0, -6), button.transform.localPosition);
        AssertSprings(hinges, 0, 2);

        Step();
        Assert.Equal(new Vector3(14.2f, 0, -6), button.transform.localPosition);
        AssertSprings(hinges, 100, 2000);
    }

    [Fact]
    public void HorizontalAxisTurnsTheObject20DegreesAFramePerUnit()
    {
        var rotate = Make<Rotate>();
        Host.SetAxis("Horizontal", 0.5f);

        // One step at 0.5 turns z by 0.5 × 20 = 10 degrees the negative way, which reads back as
        // 350.
        Step();

        Assert.Equal(350, rotate.transform.eulerAngles.z, 3);
    }

    [Fact]
    public void WindowShakePushesEveryActiveRigidbodyRelativeToTheCamera()
    {
        MainCamera(90).gameObject.AddComponent<Shake>();
        var bodies = new[] { Make<Rigidbody>("a"), Make<Rigidbody>("b", 5) };
        var inactive = Make<Rigidbody>("inactive");
        inactive.gameObject.active = false;
        Host.SetAxis("Window Shake X", 1);
        Host.SetAxis("Window Shake Y", 2);

        // At yaw 90 the camera's right is world −z and its forward is world +x, so 0.02 × 1 along
        // right plus 0.02 × 2 along forward gives (0.04, 0, −0.02).
        Step();

        foreach (var body in bodies)
            Assert.InRange(Vector3.Distance(new Vector3(0.04f, 0, -0.02f), body.velocity), 0, 0.0001f);
        Assert.Equal(new Vector3(), inactive.velocity);
    }

    [Fact]
    public void FollowCameraDampsTowardItsPlaceBehindAndAboveTheTargetAndLooksAtIt()
    {
        var target = Obj("target").transform;
        target.eulerAngles = new Vector3(0, 270, 0);
        var camera = Make<SmoothCamera>("camera", 0, 0, -10);
        Step();
        Assert.Equal(new Vector3(0, 0, -10), camera.transform.position);

        camera.target = target;
        // Looking from (0.941, 0.2, −9.956) toward the target at the origin gives a yaw of
        // atan2(−0.941, 9.956) ≈ −5.4 degrees, which reads as 354.6.
        Step();

        Assert.InRange(Vector3.Distance(new Vector3(0.941f, 0.2f, -9.956f), camera.transform.position), 0, 0.001f);
        Assert.Equal(354.6f, camera.transform.eulerAngles.y, 2);
    }
}
