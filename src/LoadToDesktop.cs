/*
 * Loads the named scene after a delay of Seconds, but the countdown only begins when
 * LoadSceneAfterSecs is called rather than at start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadToDesktop : MonoBehaviour
{
    public int Seconds;
    public string SceneLoadingAfterSeconds;

    public void LoadSceneAfterSecs()
    {
        StartCoroutine(StartCounting());
    }

    IEnumerator StartCounting()
    {
        yield return new WaitForSeconds(Seconds);
        LoadScene();
    }

    void LoadScene()
    {
        SceneManager.LoadScene(SceneLoadingAfterSeconds);
    }
}
