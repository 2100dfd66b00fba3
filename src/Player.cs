/*
 * Public fields health, die_ and score only; other code reads and sets them.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
    public int health;
    public bool die_;
    public int score;
}
