/*
 * Deletes the saved "highScore" PlayerPrefs key, and Play starts a coroutine that waits two
 * seconds then loads build-index scene 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuController : MonoBehaviour
{
    public void DeleteScore()
    {
        PlayerPrefs.DeleteKey("highScore");
    }

    public void Play()
    {
        StartCoroutine(play());
    }

    public IEnumerator play()
    {
        yield return new WaitForSeconds(2);
        SceneManager.LoadScene(1);
    }

}
