/*
 * Stores each frame the dot product of the forward axis and the unnormalized offset to
 * CameraFacingBillboard.camera; it is positive when that transform is ahead.
 */
using UnityEngine;

public class ShowByLookDirection : MonoBehaviour 
{
	public CanvasGroup[] Targets;
	public Transform LookTarget;

	public Transform OtherTarget {
		get {
			return CameraFacingBillboard.camera;
		}
	}
	public float dot;

	void Update()
	{
		dot = Vector3.Dot(transform.TransformDirection(Vector3.forward), OtherTarget.position - transform.position);
	}

	void UpdateVisibility(float value)
	{

	}
}
