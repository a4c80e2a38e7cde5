using UnityEngine;

public class Rotation : MonoBehaviour 
{

	public Vector3 RotationValue;
	
	// Update is called once per frame
	void Update () 
	{
		// RotationValue is in degrees per second, so the speed does not depend on frame rate.
		transform.Rotate(RotationValue*Time.deltaTime);		
	}
}
