/*
 * Shows a label naming this object's shared mesh, in edit mode too. The MeshFilter lookup is
 * cached after it is first found.
 */
using UnityEngine;

[ExecuteInEditMode]
public class MeshHere : MonoBehaviour 
{
    MeshFilter meshFilter;
    void OnGUI()
    {
        if (meshFilter == null)
            meshFilter = GetComponent<MeshFilter>();

        if (meshFilter != null && meshFilter.sharedMesh != null)
            GUILayout.Label("Mesh:'" + meshFilter.sharedMesh.name + "' Is Here");
    }
}
