/*
 * Activates the assigned bullet object once, 0.55 seconds after this component starts, through a
 * coroutine launched from Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Enemy1 : MonoBehaviour
{
    public GameObject bulletStraightFab;
    public bool shoot;

    private void Start()
    {
        StartCoroutine(shootFunc());
    }

    IEnumerator shootFunc()
    {
        yield return new WaitForSeconds(0.55f);
        bulletStraightFab.SetActive(true);
    }
}
