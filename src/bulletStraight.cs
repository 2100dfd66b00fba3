/*
 * Sets velocity each physics step along the up axis to four times spawner difficulty; 25.1 or more
 * becomes 25.
 */
using UnityEngine;

public class bulletStraight : MonoBehaviour
{
    public float vel;
    void FixedUpdate()
    {
        Rigidbody2D rb = gameObject.GetComponent<Rigidbody2D>();
        vel = GameObject.Find("enemy spawn").GetComponent<enemySpawner>().difficulty * 4;
        if(vel >= 25.1f)
        {
            vel = 25f;
        }
        rb.velocity = transform.up * vel;
    }
}
