/*
 * Checks that the intro screen loads no level on its own, and that holding left ctrl loads the
 * Widget level, passes that name to the level builder and destroys the title object.
 */
using UnityEngine;
using Xunit;

public class TitleScreenTests : Scene
{
    [Fact]
    public void HoldingLeftCtrlLoadsWidgetAndNoKeyLoadsNothing()
    {
        string built = null;
        Host.levelBuilder = level => built = level;
        var title = Make<intro>();

        Step(3);
        Assert.Null(Application.loadedLevelName);

        Step(1, "left ctrl");
        Assert.Equal("Widget", Application.loadedLevelName);
        Assert.Equal("Widget", built);
        Assert.False(title.gameObject);
    }
}
