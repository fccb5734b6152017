/*
 * On start, a coroutine waits Seconds and then loads the scene named in SceneLoadingAfterSeconds,
 * replacing the current one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class AutomaticNextSceneTimer : MonoBehaviour
{
    public int Seconds;
    public string SceneLoadingAfterSeconds;

    void Start()
    {
        StartCoroutine(LoadSceneByCounting());
    }

    IEnumerator LoadSceneByCounting()
    {
        yield return new WaitForSeconds(Seconds);
        LoadScene();
    }

    void LoadScene()
    {
        SceneManager.LoadScene(SceneLoadingAfterSeconds);
    }
}
