/*
 * Forwards selection and distance calls to the VRSelectable set as Target, returning 0 or doing
 * nothing when none is set. With AutomaticSize on, it also resizes its sphere to grow with camera
 * distance, in play mode and while gizmos draw in the editor.
 */
using UnityEngine;

[ExecuteInEditMode]

public class VRSelectableCollider : MonoBehaviour
{
	public VRSelectable Target;
	public SphereCollider sphere;

	public bool AutomaticSize;
	public float DistanceToCameraMult = 0.3f;
	public float Offset = 0;
	private Transform cameraTransform;

	void OnDrawGizmos()
	{
		AutoSize();
	}

	void Update()
	{
		AutoSize();
	}
	void AutoSize()
	{
		if (AutomaticSize)
		{
			if (Application.isPlaying && Camera.main != null)
			{
				cameraTransform = Camera.main.transform;
			}
			else if (Camera.current != null)
			{
				cameraTransform = Camera.current.transform;
			}
			if (cameraTransform == null)
			{
				return;
			}
			if (sphere != null)
			{
				// With the camera 10 units away, DistanceToCameraMult 0.3 and Offset 0, the radius
				// is 3. Scale is then forced to one.
				sphere.radius = (Vector3.Distance(cameraTransform.position, transform.position) * DistanceToCameraMult) + Offset;
			}
			transform.localScale = Vector3.one;
		}
	}

	private void Start()
	{
		Init();
	}
	private void OnValidate()
	{
		Init();
	}
	void Init()
	{
		sphere = GetComponent<SphereCollider>();
	}

	public void Deselect()
	{
		if (Target != null)
		{
			Target.TriggerDeselect();
		}
	}
	public void Select()
	{
		if (Target != null)
		{
			Target.TriggerSelect();
		}
	}

	public float UpdateDistanceValue(Vector3 difference)
	{
		if (Target != null)
		{
			return Target.UpdateDistanceValue(difference);
		}
		return 0;
	}
	public void ResetDistanceValue()
	{
		if (Target != null)
		{
			Target.ResetDistanceValue();
		}
	}
}
