/*
 * A one-shot switch that also works in the editor: ticking execute clears the flag and enables
 * every MeshRenderer on this object and its active children.
 */
using UnityEngine;

[ExecuteInEditMode]
public class EnableChildrenMeshRenderers : MonoBehaviour {

	public bool execute;

	// Update is called once per frame
	void Update () {
		if (execute)
		{
			this.execute = false;
			Execute();
		}
	}

	void Execute()
	{
		var renderers = this.GetComponentsInChildren<MeshRenderer>();
		foreach (var meshRenderer in renderers)
			meshRenderer.enabled = true;
	}
}
