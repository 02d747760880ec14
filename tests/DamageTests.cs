using UnityEngine;
using Xunit;

public class DamageTests : Scene
{
    static GameObject Prefab<T>(string name) where T : Component, new()
    {
        var prefab = new GameObject(name);
        prefab.AddComponent<T>();
        Host.MakePrefab(prefab);
        return prefab;
    }

    static T Body<T>(T component, float radius, Vector3 velocity = default) where T : Component
    {
        component.gameObject.AddComponent<SphereCollider>().radius = radius;
        if (velocity.z != 0)
            component.gameObject.AddComponent<Rigidbody>().velocity = velocity;
        return component;
    }

    [Fact]
    public void PlayerBulletReachesAnEnemyThatLosesTheDamageAndExplodes()
    {
        var enemy = Body(Make<ExplodingEnemy>("enemy", z: 40), 2);
        enemy.explosion = Prefab<ParticleEmitter>("explosion");
        var bullet = Body(Make<DamageEnflicter>("bullet"), 1, Vector3.forward * 200);

        Step(5);
        Assert.Equal(6, enemy.hitPoints);
        Step(5);

        Assert.Equal(6 - 100, enemy.hitPoints);
        Assert.False(enemy.gameObject);
        Assert.False(bullet.gameObject);
        var blast = Assert.Single(Object.FindSceneObjectsOfType(typeof(ParticleEmitter)));
        Assert.Equal(new Vector3(0, 5, 40), ((Component)blast).transform.position);
    }
}
