// Stand-in for Unity's scene manager: a load records the scene's name.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static string loaded;
    public static void LoadScene(string sceneName) => loaded = sceneName;
}
