using UnityEngine;

[ExecuteInEditMode]
public class MeshHere : MonoBehaviour 
{
    MeshFilter mesh;
    void OnGUI()
    {
        // The filter is cached on first draw. In edit mode, this labels the mesh in the Game view.
        if (mesh == null)
            mesh = GetComponent<MeshFilter>();

        if (mesh != null && mesh.sharedMesh != null)
            GUILayout.Label("Mesh:'" + mesh.sharedMesh.name + "' Is Here");
    }
}
