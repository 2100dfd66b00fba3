using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The two scenes that the scripts name, built with the real scripts and registered with the
/// engine's stand-in: 0 is the menu, 1 the game.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        Engine.Register(0, () => new GameObject("Menu").AddComponent<MenuController>());
        Engine.Register(1, Game);
    }

    /// <summary>
    /// The enemies in the scene: the copies of both prefabs.
    /// </summary>
    public static List<GameObject> Enemies()
    {
        return Engine.Roots.Where(o => o.GetComponent<Enemy1>() != null).ToList();
    }

    static void Game()
    {
        var spawner = new GameObject("enemy spawn").AddComponent<enemySpawner>();
        spawner.Enemy1Fab = Enemy<bulletStraight>("Enemy1");
        spawner.Enemy2Fab = Enemy<bulletWobble1>("Enemy2");
        Side("Left", -10, 0, -90);
        Side("Right", 10, 0, 90);
        Side("Top", 0, 8, 180);
        Side("Bottom", 0, -8, 0);
        var player = new GameObject("Player");
        player.AddComponent<Player>();
        new GameObject("Game reset").AddComponent<GameResetScript>().PlayerObj = player;
    }

    /// <summary>
    /// A prefab enemy whose Enemy1 fires its inactive child bullet.
    /// </summary>
    static GameObject Enemy<TBullet>(string name) where TBullet : Component, new()
    {
        var enemy = new GameObject(name);
        var bullet = new GameObject("bullet");
        bullet.transform.parent = enemy.transform;
        bullet.AddComponent<TBullet>();
        bullet.AddComponent<Rigidbody2D>();
        bullet.SetActive(false);
        enemy.AddComponent<Enemy1>().bulletStraightFab = bullet;
        return Engine.Prefab(enemy);
    }

    /// <summary>
    /// Eight spawn points along one edge of the screen, at x or at y, turned by angle to face
    /// inward.
    /// </summary>
    static void Side(string name, float x, float y, float angle)
    {
        var side = new GameObject(name);
        for (int i = 0; i < 8; i++)
        {
            var point = new GameObject("point " + i);
            point.transform.parent = side.transform;
            point.transform.position = x != 0 ? new Vector3(x, 2 * i - 7) : new Vector3(2 * i - 7, y);
            point.transform.rotation = Quaternion.Euler(0, 0, angle);
        }
    }
}
