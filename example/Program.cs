// Does the engine's part: loads the scenes, clicks the menu and the game's buttons as a player
// would, and runs the engine's steps between them.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

Scenes.Register();
// LoadScene clears the scene and waiting coroutines, then calls the builder Register stored for 0;
// without Register first, that lookup would throw.
SceneManager.LoadScene(0);
var menu = GameObject.Find("Menu").GetComponent<MenuController>();
menu.DeleteScore();
menu.Play();
int steps = 0;
// Each step is 0.02 s of engine time, so the count converts to seconds: 100 steps print 2.00 s.
for (; GameObject.Find("enemy spawn") == null; steps++)
{
    Engine.Step();
}
Console.WriteLine($"scene 1 loaded {steps * 0.02:0.00} s after Play");

var spawner = GameObject.Find("enemy spawn").GetComponent<enemySpawner>();
spawner.GameStart();
Engine.Run(1);
Console.WriteLine($"game started: {Scenes.Enemies().Count} enemies, difficulty {spawner.difficulty:0.00}");
// The ?. chain gives null when the wave brought no enemy; otherwise the copy's bulletStraightFab
// leads to its own child bullet.
var bullet = Scenes.Enemies().FirstOrDefault()?.GetComponent<Enemy1>().bulletStraightFab;
Console.WriteLine(bullet == null ? "the first wave was empty: no bullet" : $"a bullet at {Show(bullet.transform.position)} flies at {Show(bullet.GetComponent<Rigidbody2D>().velocity)}");

for (int wave = 0; wave < 3; wave++)
{
    spawner.spawn();
    // Run rounds 0.5 / 0.02 to 25 steps between waves.
    Engine.Run(0.5f);
}
Console.WriteLine($"three more waves: {Scenes.Enemies().Count} enemies, difficulty {spawner.difficulty:0.00}");

GameObject.Find("Game reset").GetComponent<GameResetScript>().ResetFunc();
var player = GameObject.Find("Player");
Console.WriteLine($"reset: player scale {Show(player.transform.localScale)}, health {player.GetComponent<Player>().health}, die_ {player.GetComponent<Player>().die_}, score {player.GetComponent<Player>().score}; difficulty {spawner.difficulty:0.00}");

// Prints x and y only, to two decimals.
static string Show(Vector3 v) => $"({v.x:0.00}, {v.y:0.00})";
