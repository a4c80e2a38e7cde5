/*
 * Loads a Resources TextAsset named by a PlayMaker action's asset path, decodes its bytes into a
 * Texture2D, and stores the texture on the action. All loading happens in the first frame; the
 * coroutine only waits one frame before calling End. A missing asset or a UnityException, which is
 * logged as a warning, ends the action with failure.
 */
using UnityEngine;
using HutongGames.PlayMaker.Actions;
using System.Collections;


public class ImageLoaderAsync : MonoBehaviour
{
    public void StartLoading(ResourceLoadTextAsset action)
    {
        StartCoroutine(LoadImageAsync(action));
    }

    private IEnumerator LoadImageAsync(ResourceLoadTextAsset action)
    {

        bool loadImageSuccess = false;
        try
        {
            TextAsset textAsset = UnityEngine.Resources.Load(action.assetPath.Value) as TextAsset;

            if (textAsset != null)
            {
                Texture2D tex = new Texture2D(1, 1);
                tex.name = action.assetPath.Value;
                tex.LoadImage(textAsset.bytes);
                action.storeAsset.Value = tex;
                UnityEngine.Resources.UnloadAsset(textAsset);
                loadImageSuccess = true;
            }
        }
        catch (UnityException e)
        {
            Debug.LogWarning(e.Message);
        }


        yield return null;

        action.End(loadImageSuccess);

    }

   
}
