/*
 * Puts the player back to scale 0.5, health 3, score 0 with die_ true, then resets the "enemy
 * spawn" spawner to difficulty 1, re-enables it and calls spawn.
 */
using UnityEngine;

public class GameResetScript : MonoBehaviour
{
    public GameObject PlayerObj;

    public void ResetFunc()
    {
        PlayerObj.transform.localScale = new Vector2(0.5f, 0.5f);
        PlayerObj.GetComponent<Player>().health = 3;
        PlayerObj.GetComponent<Player>().die_ = true;
        PlayerObj.GetComponent<Player>().score = 0;
        GameObject.Find("enemy spawn").GetComponent<enemySpawner>().difficulty = 1f;
        GameObject.Find("enemy spawn").GetComponent<enemySpawner>().spawnV = true;
        GameObject.Find("enemy spawn").GetComponent<enemySpawner>().spawn();
    }
}
