// Stand-in for UnityEngine.SceneManagement (Unity engine): the stand-in's scenes are empty, so
// loading one names the active scene and destroys the old scene's objects once the load finishes
// in the next frame.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() { return new Scene { name = Host.ActiveSceneName }; }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            return new AsyncOperation(1, () => Host.SwitchScene(sceneName));
        }
    }
}
