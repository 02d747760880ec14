/*
 * Checks that timed scripts remove their own objects, and that the timed destructor keeps its
 * children only when told to detach them.
 */
using System;
using UnityEngine;
using Xunit;

public class CleanUpTests : Scene
{
    [Theory]
    [InlineData(typeof(DestroyAfterDelay), 0.5f)]
    [InlineData(typeof(DestroyAfterDelay2), 0.3f)]
    [InlineData(typeof(DestroyAfterDelay3), 1.5f)]
    [InlineData(typeof(ExpiringDebris), 1.5f)]
    [InlineData(typeof(ExpiringEffect), 1.5f)]
    [InlineData(typeof(ShortLifeTimer), 0.2f)]
    [InlineData(typeof(DelayedSelfDestructHalf), 0.5f)]
    [InlineData(typeof(DelayedSelfDestructOne), 1f)]
    [InlineData(typeof(DelayedSelfDestructLong), 1.1f)]
    [InlineData(typeof(BulletImpact), 4f)]
    [InlineData(typeof(ImpactDamage), 1.2f)]
    [InlineData(typeof(Projectile), 1.5f)]
    [InlineData(typeof(ProjectileImpact), 6f)]
    [InlineData(typeof(TimedObjectDestructor), 1f)]
    public void ObjectRemovesItselfAfterItsLifetime(Type type, float seconds)
    {
        var obj = Make(type);

        // Seconds become whole frames, so 0.5 s gives 25; the object must survive those frames and
        // be gone after one more.
        Step((int)Math.Round(seconds / 0.02f));
        Assert.True(obj.gameObject);
        Step();
        Assert.False(obj.gameObject);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void TimedDestructorKeepsTheChildrenOnlyWhenItDetachesThem(bool detach)
    {
        var destructor = Make<TimedObjectDestructor>("destructor", 1, 2, 3);
        destructor.detachChildren = detach;
        var child = Obj("child");
        child.transform.parent = destructor.transform;

        // Fifty-one frames pass the destructor's one second of life by a frame.
        Step(51);

        Assert.False(destructor.gameObject);
        // The child lives on, parentless, only when detached; otherwise it goes with its parent.
        Assert.Equal(detach, (bool)child);
        Assert.Equal(detach, child.transform.parent == null);
    }
}
