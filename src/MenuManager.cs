/*
 * Public entry points for menu actions: quitting the application or loading a scene by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class MenuManager : MonoBehaviour {

    public void Quit()
    {
        Application.Quit();
    }

    public void LoadLevel(string scene)
    {
        SceneManager.LoadScene(scene);
    }
}
