/*
 * Holds one SimpleJSON object, which is created empty on Start and again on Reset.
 */
using SimpleJSON;
using UnityEngine;

public class JSONTool : MonoBehaviour
{

    public JSONClass jsonObj;

    void Start()
    {
        jsonObj = new JSONClass();
    }

    public void Reset()
    {
        jsonObj = new JSONClass();
    }

    void Update()
    {
    }
}
