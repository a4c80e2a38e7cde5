using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Loads scenes asynchronously; the instance is the one in the scene, or a new one.
/// </summary>
public class ChangeLevelAsync : MonoBehaviour
{
    public static ChangeLevelAsync Instance
    {
        get
        {
            var found = FindObjectOfType<ChangeLevelAsync>();
            return found ? found : new GameObject("ChangeLevelAsync").AddComponent<ChangeLevelAsync>();
        }
    }

    public void LoadScene(string level)
    {
        SceneManager.LoadSceneAsync(level);
    }
}
