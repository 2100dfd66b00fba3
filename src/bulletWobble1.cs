/*
 * Each physics step sets velocity along the up axis to four times spawner difficulty, capped at
 * 25, then sets local x to sin of local y.
 */
using UnityEngine;

public class bulletWobble1 : MonoBehaviour
{
    public float vel;
    void FixedUpdate()
    {
        Rigidbody2D rb = gameObject.GetComponent<Rigidbody2D>();
        vel = GameObject.Find("enemy spawn").GetComponent<enemySpawner>().difficulty * 4;
        if (vel >= 25f)
        {
            vel = 25f;
        }
        rb.velocity = transform.up * vel;
        gameObject.transform.localPosition = new Vector2(Mathf.Sin(gameObject.transform.localPosition.y), gameObject.transform.localPosition.y);
    }
}
