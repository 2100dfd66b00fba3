/*
 * Drives the game scripts through Scenes' scene 1 and the engine's fixed steps, asserting what
 * each job leaves behind. xUnit makes a new instance per test, so the constructor reloads scene 1
 * and clears the last test's objects and coroutines. The step count, PlayerPrefs and Random stay
 * shared.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// Each job of the scripts, run through the example's scenes and the engine stand-in's steps; the
/// engine is one for all, so these run one after another in this one class.
/// </summary>
public class GameTests
{
    readonly enemySpawner spawner;

    public GameTests()
    {
        Scenes.Register();
        SceneManager.LoadScene(1);
        spawner = GameObject.Find("enemy spawn").GetComponent<enemySpawner>();
    }

    /// <summary>
    /// Equals compares the structs field by field and exactly, so a copy matches only a point it
    /// stands on to the bit; rotations compare their stored angle.
    /// </summary>
    static bool At(Transform point, GameObject enemy)
    {
        return Equals(point.position, enemy.transform.position) && Equals(point.rotation, enemy.transform.rotation);
    }

    /// <summary>
    /// Runs waves until one brings a copy of the named prefab, and returns that copy.
    /// </summary>
    GameObject Wave(string copy)
    {
        for (int i = 0; i < 500; i++)
        {
            spawner.spawn();
            // Enemies lists copies in creation order, so this returns the earliest copy with that
            // name.
            if (Scenes.Enemies().FirstOrDefault(o => o.name == copy) is GameObject enemy)
            {
                return enemy;
            }
        }
        throw new Exception("no " + copy + " in 500 waves");
    }

    [Fact]
    public void DeleteScore_drops_the_stored_high_score()
    {
        SceneManager.LoadScene(0);
        PlayerPrefs.SetInt("highScore", 12);
        GameObject.Find("Menu").GetComponent<MenuController>().DeleteScore();
        Assert.False(PlayerPrefs.HasKey("highScore"));
    }

    [Fact]
    public void Play_loads_the_game_two_seconds_after_the_click()
    {
        SceneManager.LoadScene(0);
        GameObject.Find("Menu").GetComponent<MenuController>().Play();
        // 1.98 s is 99 steps; a wait resumes once steps * 0.02 reaches its end, checked after the
        // counter moves, so a 2 s wait from the click ends on step 100.
        Engine.Run(1.98f);
        Assert.Null(GameObject.Find("enemy spawn"));
        Engine.Step();
        Assert.NotNull(GameObject.Find("enemy spawn"));
    }

    [Fact]
    public void Each_wave_fills_points_of_one_side_and_raises_the_difficulty_only_while_spawnV()
    {
        spawner.GameStart();
        Assert.Equal(1.02, spawner.difficulty, 5);
        var points = new[] { "Left", "Right", "Top", "Bottom" }
            .Select(side => Enumerable.Range(0, 8).Select(GameObject.Find(side).transform.GetChild).ToList()).ToList();
        spawner.difficulty = 3;
        for (int wave = 0; wave < 500; wave++)
        {
            var before = Scenes.Enemies();
            spawner.spawn();
            var added = Scenes.Enemies().Except(before).ToList();
            // One side must hold every new copy at its points; an empty wave passes, since All is
            // true on nothing.
            Assert.Contains(points, side => added.All(e => side.Any(p => At(p, e))));
        }
        // After 500 waves, each of the 32 points must have held a copy of each prefab.
        Assert.All(points.SelectMany(side => side), p => Assert.All(new[] { "Enemy1(Clone)", "Enemy2(Clone)" },
            copy => Assert.Contains(Scenes.Enemies(), e => e.name == copy && At(p, e))));

        spawner.spawnV = false;
        int count = Scenes.Enemies().Count;
        float difficulty = spawner.difficulty;
        spawner.spawn();
        Assert.Equal(count, Scenes.Enemies().Count);
        Assert.Equal(difficulty, spawner.difficulty);
    }

    [Fact]
    public void Enemy2_waves_come_only_from_difficulty_3()
    {
        for (int i = 0; i < 95; i++)
        {
            spawner.spawn();
        }
        Assert.All(Scenes.Enemies(), e => Assert.Equal("Enemy1(Clone)", e.name));
        spawner.difficulty = 3;
        Wave("Enemy2(Clone)");
    }

    [Fact]
    public void A_copy_fires_its_own_bullet_055_s_after_it_starts()
    {
        GameObject enemy = Wave("Enemy1(Clone)");
        GameObject bullet = enemy.GetComponent<Enemy1>().bulletStraightFab;
        // Instantiate remapped the field from the prefab's child to the copy's child, so each copy
        // fires its own bullet.
        Assert.Same(enemy.transform.GetChild(0).gameObject, bullet);
        // Start runs in the copy's first step before the counter moves, so a 0.55 s wait ends
        // after step 28, at 0.56 s; 0.54 s is 27 steps.
        Engine.Run(0.54f);
        Assert.False(bullet.activeSelf);
        Engine.Step();
        Assert.True(bullet.activeSelf);
        Assert.False(spawner.Enemy1Fab.GetComponent<Enemy1>().bulletStraightFab.activeSelf);
    }

    /// <summary>
    /// Expected speed is difficulty × 4 under a cap: Enemy2 at 2 gives 8, and Enemy1 at 7 is held
    /// to 25.
    /// </summary>
    [Theory]
    [InlineData("Enemy1(Clone)", 6.26f, 25.04f)]
    [InlineData("Enemy1(Clone)", 7f, 25f)]
    [InlineData("Enemy2(Clone)", 2f, 8f)]
    [InlineData("Enemy2(Clone)", 6.26f, 25f)]
    public void Bullets_fly_along_up_at_difficulty_times_4_up_to_their_cap(string enemy, float difficulty, float speed)
    {
        spawner.difficulty = 3;
        GameObject bullet = Wave(enemy).GetComponent<Enemy1>().bulletStraightFab;
        spawner.difficulty = difficulty;
        Engine.Run(0.6f);
        Vector3 up = bullet.transform.up;
        Vector2 velocity = bullet.GetComponent<Rigidbody2D>().velocity;
        // Velocity must lie along world up: on the Right side, turned 90, up = rotation × (0, 1) =
        // (-1, 0), so the bullet flies toward -x.
        Assert.Equal(up.x * speed, velocity.x, 3);
        Assert.Equal(up.y * speed, velocity.y, 3);
    }

    [Fact]
    public void The_wobbling_bullet_sets_its_local_x_to_the_sine_of_its_local_y()
    {
        spawner.difficulty = 3;
        GameObject bullet = Wave("Enemy2(Clone)").GetComponent<Enemy1>().bulletStraightFab;
        Engine.Run(1);
        float y = bullet.transform.localPosition.y;
        // Step calls FixedUpdate before moving bodies, so the script sees the y read above; the
        // move runs along up, which stays on local y while the bullet has no turn of its own.
        Engine.Step();
        Assert.Equal(MathF.Sin(y), bullet.transform.localPosition.x, 3);
    }

    [Fact]
    public void ResetFunc_restores_the_player_and_starts_one_wave_at_difficulty_1()
    {
        spawner.GameStart();
        Engine.Run(1);
        var player = GameObject.Find("Player");
        player.transform.localScale = new Vector3(2, 2, 2);
        player.GetComponent<Player>().health = 0;
        player.GetComponent<Player>().score = 40;
        spawner.spawnV = false;
        spawner.difficulty = 2.4f;

        // The test expects scale (0.5, 0.5, 0), health 3, die_ true, score 0, spawnV true and the
        // 1.02 difficulty that GameStart gives.
        GameObject.Find("Game reset").GetComponent<GameResetScript>().ResetFunc();
        Assert.Equal(new Vector3(0.5f, 0.5f), player.transform.localScale);
        Assert.Equal(3, player.GetComponent<Player>().health);
        Assert.True(player.GetComponent<Player>().die_);
        Assert.Equal(0, player.GetComponent<Player>().score);
        Assert.True(spawner.spawnV);
        Assert.Equal(1.02, spawner.difficulty, 5);
    }
}
