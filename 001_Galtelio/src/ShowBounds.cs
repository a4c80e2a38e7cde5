/*
 * When selected in the editor, draws a wire box around the MeshRenderers on this object and its
 * children. The box starts as a point at this transform, so it always contains the pivot.
 */
using UnityEngine;

public class ShowBounds : MonoBehaviour
{
    public Bounds bounds;
    private void OnDrawGizmosSelected()
    {
        bounds = new Bounds(transform.position, Vector3.zero);
        var renderers = GetComponentsInChildren<MeshRenderer>();
        for (int i = 0; i < renderers.Length; i++)
        {
            if (renderers != null)
                bounds.Encapsulate(renderers[i].bounds);
        }

        Gizmos.DrawWireCube(bounds.center, bounds.size);
    }
}
