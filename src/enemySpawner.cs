/*
 * Spawns enemy waves at four named groups of marker objects and keeps a difficulty value that the
 * bullet scripts read. Each enabled call to spawn rolls a number whose range widens with the whole
 * part of difficulty, hands the roll to one of eight side methods together with eight fresh coin
 * flips, and then adds 0.02 to difficulty. A side method copies one prefab at each of its group's
 * first eight children whose flip came up 1, taking that child's position and rotation. The four
 * plain sides copy Enemy1Fab and the four h-prefixed sides copy Enemy2Fab, which only the widest
 * range reaches. Calls come from GameStart here and from GameResetScript, which resets difficulty
 * and spawnV first.
 */
using UnityEngine;

public class enemySpawner : MonoBehaviour
{
    /// <summary>
    /// Shared tuning value: spawn reads its whole part to pick the roll range and adds 0.02 per
    /// wave, the bullet scripts find it through the "enemy spawn" object and multiply it by 4 for
    /// speed, and GameResetScript puts it back to 1.
    /// </summary>
    public float difficulty = 1;
    /// <summary>
    /// Kept as a field, so the roll survives between calls; if difficulty were set below 1, no tier
    /// branch assigns it and the previous roll is reused, and the initial 0 matches no side at all.
    /// </summary>
    private int random;
    /// <summary>
    /// Gate checked at the top of spawn; while false a call does nothing, so difficulty also stops
    /// rising.
    /// </summary>
    public bool spawnV = true;
    /// <summary>
    /// Prefab copied by the four plain side methods, the only ones reachable while the whole part
    /// of difficulty is 1 or 2.
    /// </summary>
    public GameObject Enemy1Fab;
    /// <summary>
    /// Prefab copied by the four h-prefixed side methods, which only rolls of 9 to 12 reach, so it
    /// first appears once difficulty reaches 3.
    /// </summary>
    public GameObject Enemy2Fab;

    /// <summary>
    /// Starts the first wave by calling spawn once; the spawnV gate and the difficulty increase
    /// apply as for any other call.
    /// </summary>
    public void GameStart()
    {
        spawn();
    }

    /// <summary>
    /// Produces at most one wave per call: picks a roll range from the whole part of difficulty,
    /// dispatches the roll to a side method with eight fresh coin flips, then raises difficulty by
    /// 0.02 so later calls can move into a wider tier.
    /// </summary>
    public void spawn()
    {
        if (spawnV)
        {
            // The cast truncates toward zero, so difficulty 1.98 still counts as tier 1 and 2.0 is
            // the first value in tier 2.
            if ((int)difficulty == 1)
            {
                // Random.Range with int arguments excludes the upper bound, so this rolls 1 to 4:
                // one plain side, each with chance 1/4.
                random = Random.Range(1, 5);
            }
            if ((int)difficulty == 2)
            {
                // Rolls 1 to 8; 5 to 8 call the same four plain sides again, so each side is still
                // chosen with chance 2/8 = 1/4 and only Enemy1Fab appears.
                random = Random.Range(1, 9);
            }
            // No higher tier exists, so difficulty 3 and difficulty 10 roll from the same range.
            if ((int)difficulty >= 3)
            {
                // Rolls 1 to 12, where 9 to 12 pick the Enemy2Fab sides, giving a 4/12 = 1/3
                // chance of an Enemy2Fab wave.
                random = Random.Range(1, 13);
            }
            // The twelve checks are separate ifs, but random holds one value, so exactly one side
            // method runs for any roll from 1 to 12.
            if (random == 1)
            {
                // Each Random.Range(1, 3) yields 1 or 2 with equal odds; C# evaluates arguments
                // left to right, so the first value decides marker 0 and the eighth decides marker
                // 7.
                left(UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
            }
            if (random == 2)
            {
                right(UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
            }
            if (random == 3)
            {
                top(UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
            }
            if (random == 4)
            {
                bottom(UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
            }
            // Rolls 5 to 8 repeat the plain sides in the same left, right, top, bottom order, so
            // the tier 2 range adds no new enemy type.
            if (random == 5)
            {
                left(UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
            }
            if (random == 6)
            {
                right(UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
            }
            if (random == 7)
            {
                top(UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
            }
            if (random == 8)
            {
                bottom(UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
            }
            // Rolls 9 to 12 mirror 1 to 4 on the same markers but copy Enemy2Fab instead of
            // Enemy1Fab.
            if (random == 9)
            {
                hleft(UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
            }
            if (random == 10)
            {
                hright(UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
            }
            if (random == 11)
            {
                htop(UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
            }
            if (random == 12)
            {
                hbottom(UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3), UnityEngine.Random.Range(1, 3));
            }
            // Added once per enabled call: starting from 1, about 50 calls reach tier 2 and about
            // 100 reach tier 3, and bullet speed 4 × difficulty reaches 25 near difficulty 6.25,
            // about 263 calls in.
            difficulty += 0.02f;
        }
    }
    /// <summary>
    /// Spawns up to eight Enemy1Fab copies at the children of the object named Left: the nth
    /// argument controls child n−1, a value of 1 spawns there and any other value skips it. With
    /// eight coin flips the expected count is 4, anywhere from 0 to 8.
    /// </summary>
    void left(int one, int two, int three, int four, int five, int six, int seven, int eight)
    {
        // GameObject.Find matches by exact name and only returns active objects, so a missing or
        // inactive Left makes this line throw on .transform.
        if (one == 1)
        {
            // Position and rotation both come from the same marker child, so each enemy starts
            // facing the way its marker is turned; child order is the sibling order under Left.
            Instantiate(Enemy1Fab, GameObject.Find("Left").transform.GetChild(0).transform.position, GameObject.Find("Left").transform.GetChild(0).transform.rotation);
        }
        if (two == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Left").transform.GetChild(1).transform.position, GameObject.Find("Left").transform.GetChild(1).transform.rotation);
        }
        if (three == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Left").transform.GetChild(2).transform.position, GameObject.Find("Left").transform.GetChild(2).transform.rotation);
        }
        if (four == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Left").transform.GetChild(3).transform.position, GameObject.Find("Left").transform.GetChild(3).transform.rotation);
        }
        if (five == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Left").transform.GetChild(4).transform.position, GameObject.Find("Left").transform.GetChild(4).transform.rotation);
        }
        if (six == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Left").transform.GetChild(5).transform.position, GameObject.Find("Left").transform.GetChild(5).transform.rotation);
        }
        if (seven == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Left").transform.GetChild(6).transform.position, GameObject.Find("Left").transform.GetChild(6).transform.rotation);
        }
        if (eight == 1)
        {
            // Index 7 is the highest used, so Left needs at least eight children; with fewer,
            // GetChild throws as soon as a flip for a missing child comes up 1.
            Instantiate(Enemy1Fab, GameObject.Find("Left").transform.GetChild(7).transform.position, GameObject.Find("Left").transform.GetChild(7).transform.rotation);
        }
    }
    /// <summary>
    /// Same eight-slot pattern on the Right marker group, reached from rolls 2 and 6.
    /// </summary>
    void right(int one, int two, int three, int four, int five, int six, int seven, int eight)
    {
        // Example: flips (1, 2, 2, 1, 2, 2, 2, 1) spawn at children 0, 3 and 7 only, three
        // enemies.
        if (one == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Right").transform.GetChild(0).transform.position, GameObject.Find("Right").transform.GetChild(0).transform.rotation);
        }
        if (two == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Right").transform.GetChild(1).transform.position, GameObject.Find("Right").transform.GetChild(1).transform.rotation);
        }
        if (three == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Right").transform.GetChild(2).transform.position, GameObject.Find("Right").transform.GetChild(2).transform.rotation);
        }
        if (four == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Right").transform.GetChild(3).transform.position, GameObject.Find("Right").transform.GetChild(3).transform.rotation);
        }
        // Slots are checked one after another, so within a single call enemies are created in
        // child order.
        if (five == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Right").transform.GetChild(4).transform.position, GameObject.Find("Right").transform.GetChild(4).transform.rotation);
        }
        if (six == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Right").transform.GetChild(5).transform.position, GameObject.Find("Right").transform.GetChild(5).transform.rotation);
        }
        if (seven == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Right").transform.GetChild(6).transform.position, GameObject.Find("Right").transform.GetChild(6).transform.rotation);
        }
        if (eight == 1)
        {
            // Last slot; nothing waits between copies, so the whole wave appears in the same
            // frame.
            Instantiate(Enemy1Fab, GameObject.Find("Right").transform.GetChild(7).transform.position, GameObject.Find("Right").transform.GetChild(7).transform.rotation);
        }
    }
    /// <summary>
    /// Same pattern on the Top group, reached from rolls 3 and 7, each with chance 1/4 in tiers 1
    /// and 2 and 2/12 = 1/6 in tier 3.
    /// </summary>
    void top(int one, int two, int three, int four, int five, int six, int seven, int eight)
    {
        if (one == 1)
        {
            // Every slot resolves Top by name, so renaming that scene object makes all eight slots
            // of this method fail together.
            Instantiate(Enemy1Fab, GameObject.Find("Top").transform.GetChild(0).transform.position, GameObject.Find("Top").transform.GetChild(0).transform.rotation);
        }
        if (two == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Top").transform.GetChild(1).transform.position, GameObject.Find("Top").transform.GetChild(1).transform.rotation);
        }
        if (three == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Top").transform.GetChild(2).transform.position, GameObject.Find("Top").transform.GetChild(2).transform.rotation);
        }
        if (four == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Top").transform.GetChild(3).transform.position, GameObject.Find("Top").transform.GetChild(3).transform.rotation);
        }
        if (five == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Top").transform.GetChild(4).transform.position, GameObject.Find("Top").transform.GetChild(4).transform.rotation);
        }
        if (six == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Top").transform.GetChild(5).transform.position, GameObject.Find("Top").transform.GetChild(5).transform.rotation);
        }
        if (seven == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Top").transform.GetChild(6).transform.position, GameObject.Find("Top").transform.GetChild(6).transform.rotation);
        }
        if (eight == 1)
        {
            // The argument names one to eight are slot positions only; each carries a coin result,
            // not a count.
            Instantiate(Enemy1Fab, GameObject.Find("Top").transform.GetChild(7).transform.position, GameObject.Find("Top").transform.GetChild(7).transform.rotation);
        }
    }
    /// <summary>
    /// Same pattern on the Bottom group, reached from rolls 4 and 8; if all eight flips come up 2,
    /// with chance (1/2)^8 = 1/256, the call spawns nothing but difficulty still rises.
    /// </summary>
    void bottom(int one, int two, int three, int four, int five, int six, int seven, int eight)
    {
        if (one == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Bottom").transform.GetChild(0).transform.position, GameObject.Find("Bottom").transform.GetChild(0).transform.rotation);
        }
        if (two == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Bottom").transform.GetChild(1).transform.position, GameObject.Find("Bottom").transform.GetChild(1).transform.rotation);
        }
        if (three == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Bottom").transform.GetChild(2).transform.position, GameObject.Find("Bottom").transform.GetChild(2).transform.rotation);
        }
        if (four == 1)
        {
            // Indices are zero-based, so the fourth argument maps to GetChild(3).
            Instantiate(Enemy1Fab, GameObject.Find("Bottom").transform.GetChild(3).transform.position, GameObject.Find("Bottom").transform.GetChild(3).transform.rotation);
        }
        if (five == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Bottom").transform.GetChild(4).transform.position, GameObject.Find("Bottom").transform.GetChild(4).transform.rotation);
        }
        if (six == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Bottom").transform.GetChild(5).transform.position, GameObject.Find("Bottom").transform.GetChild(5).transform.rotation);
        }
        if (seven == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Bottom").transform.GetChild(6).transform.position, GameObject.Find("Bottom").transform.GetChild(6).transform.rotation);
        }
        if (eight == 1)
        {
            Instantiate(Enemy1Fab, GameObject.Find("Bottom").transform.GetChild(7).transform.position, GameObject.Find("Bottom").transform.GetChild(7).transform.rotation);
        }
    }
    /// <summary>
    /// Enemy2Fab counterpart of left on the same Left markers, reached only from roll 9, which
    /// needs the whole part of difficulty to be at least 3; the chance per tier 3 call is 1/12.
    /// </summary>
    void hleft(int one, int two, int three, int four, int five, int six, int seven, int eight)
    {
        if (one == 1)
        {
            // Reads the same marker children as left, so both enemy types share spawn points and
            // facing.
            Instantiate(Enemy2Fab, GameObject.Find("Left").transform.GetChild(0).transform.position, GameObject.Find("Left").transform.GetChild(0).transform.rotation);
        }
        if (two == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Left").transform.GetChild(1).transform.position, GameObject.Find("Left").transform.GetChild(1).transform.rotation);
        }
        if (three == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Left").transform.GetChild(2).transform.position, GameObject.Find("Left").transform.GetChild(2).transform.rotation);
        }
        if (four == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Left").transform.GetChild(3).transform.position, GameObject.Find("Left").transform.GetChild(3).transform.rotation);
        }
        if (five == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Left").transform.GetChild(4).transform.position, GameObject.Find("Left").transform.GetChild(4).transform.rotation);
        }
        if (six == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Left").transform.GetChild(5).transform.position, GameObject.Find("Left").transform.GetChild(5).transform.rotation);
        }
        if (seven == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Left").transform.GetChild(6).transform.position, GameObject.Find("Left").transform.GetChild(6).transform.rotation);
        }
        if (eight == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Left").transform.GetChild(7).transform.position, GameObject.Find("Left").transform.GetChild(7).transform.rotation);
        }
    }
    /// <summary>
    /// Enemy2Fab counterpart of right, reached only from roll 10 in tier 3.
    /// </summary>
    void hright(int one, int two, int three, int four, int five, int six, int seven, int eight)
    {
        if (one == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Right").transform.GetChild(0).transform.position, GameObject.Find("Right").transform.GetChild(0).transform.rotation);
        }
        if (two == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Right").transform.GetChild(1).transform.position, GameObject.Find("Right").transform.GetChild(1).transform.rotation);
        }
        if (three == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Right").transform.GetChild(2).transform.position, GameObject.Find("Right").transform.GetChild(2).transform.rotation);
        }
        if (four == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Right").transform.GetChild(3).transform.position, GameObject.Find("Right").transform.GetChild(3).transform.rotation);
        }
        if (five == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Right").transform.GetChild(4).transform.position, GameObject.Find("Right").transform.GetChild(4).transform.rotation);
        }
        if (six == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Right").transform.GetChild(5).transform.position, GameObject.Find("Right").transform.GetChild(5).transform.rotation);
        }
        if (seven == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Right").transform.GetChild(6).transform.position, GameObject.Find("Right").transform.GetChild(6).transform.rotation);
        }
        if (eight == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Right").transform.GetChild(7).transform.position, GameObject.Find("Right").transform.GetChild(7).transform.rotation);
        }
    }
    /// <summary>
    /// Enemy2Fab counterpart of top, reached only from roll 11 in tier 3.
    /// </summary>
    void htop(int one, int two, int three, int four, int five, int six, int seven, int eight)
    {
        if (one == 1)
        {
            // A Top group with fewer than eight children fails here just as in top, since the same
            // indices 0 to 7 are read.
            Instantiate(Enemy2Fab, GameObject.Find("Top").transform.GetChild(0).transform.position, GameObject.Find("Top").transform.GetChild(0).transform.rotation);
        }
        if (two == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Top").transform.GetChild(1).transform.position, GameObject.Find("Top").transform.GetChild(1).transform.rotation);
        }
        if (three == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Top").transform.GetChild(2).transform.position, GameObject.Find("Top").transform.GetChild(2).transform.rotation);
        }
        if (four == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Top").transform.GetChild(3).transform.position, GameObject.Find("Top").transform.GetChild(3).transform.rotation);
        }
        if (five == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Top").transform.GetChild(4).transform.position, GameObject.Find("Top").transform.GetChild(4).transform.rotation);
        }
        if (six == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Top").transform.GetChild(5).transform.position, GameObject.Find("Top").transform.GetChild(5).transform.rotation);
        }
        if (seven == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Top").transform.GetChild(6).transform.position, GameObject.Find("Top").transform.GetChild(6).transform.rotation);
        }
        if (eight == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Top").transform.GetChild(7).transform.position, GameObject.Find("Top").transform.GetChild(7).transform.rotation);
        }
    }
    /// <summary>
    /// Enemy2Fab counterpart of bottom, reached only from roll 12, the top of the tier 3 range.
    /// </summary>
    void hbottom(int one, int two, int three, int four, int five, int six, int seven, int eight)
    {
        if (one == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Bottom").transform.GetChild(0).transform.position, GameObject.Find("Bottom").transform.GetChild(0).transform.rotation);
        }
        if (two == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Bottom").transform.GetChild(1).transform.position, GameObject.Find("Bottom").transform.GetChild(1).transform.rotation);
        }
        if (three == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Bottom").transform.GetChild(2).transform.position, GameObject.Find("Bottom").transform.GetChild(2).transform.rotation);
        }
        if (four == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Bottom").transform.GetChild(3).transform.position, GameObject.Find("Bottom").transform.GetChild(3).transform.rotation);
        }
        if (five == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Bottom").transform.GetChild(4).transform.position, GameObject.Find("Bottom").transform.GetChild(4).transform.rotation);
        }
        if (six == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Bottom").transform.GetChild(5).transform.position, GameObject.Find("Bottom").transform.GetChild(5).transform.rotation);
        }
        if (seven == 1)
        {
            Instantiate(Enemy2Fab, GameObject.Find("Bottom").transform.GetChild(6).transform.position, GameObject.Find("Bottom").transform.GetChild(6).transform.rotation);
        }
        if (eight == 1)
        {
            // Final slot of the final side method; after it returns, control goes back to spawn,
            // which then adds 0.02 to difficulty.
            Instantiate(Enemy2Fab, GameObject.Find("Bottom").transform.GetChild(7).transform.position, GameObject.Find("Bottom").transform.GetChild(7).transform.rotation);
        }
    }
}
