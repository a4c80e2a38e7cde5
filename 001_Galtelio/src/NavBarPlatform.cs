/*
 * Since ShouldBeVR returns false, Start always pushes the VR button 10000 units right. It also
 * shifts each listed transform by MoveAmount and sets the offPos and OnPos vectors of any
 * PlayMakerFSM on it to the new position plus OffDiff and OnDiff.
 */
using UnityEngine;

public class NavBarPlatform : MonoBehaviour 
{
	public bool ShowInEditor = true;
	public static bool isIpad { 
		get {
			return SystemInfo.deviceModel.Contains("iPad"); 
		} 
	}

	public bool ShouldBeVR {
		get {
			return false;
		}
	}

	public GameObject VRButton;

	public Transform[] Move;

	public Vector3 MoveAmount = Vector3.left*100;

	public Vector3 OnDiff = new Vector3(-5, -20);
	public Vector3 OffDiff = new Vector3(20, 80);

	void Start () 
	{
		if (!ShouldBeVR) {
			VRButton.transform.localPosition += Vector3.right * 10000;

			for (int i = 0; i < Move.Length; i++) {

				if (Move [i] == null) {
					continue;
				}

				var p = Move [i].localPosition + MoveAmount;
				Move [i].localPosition = p;

				var fsm = Move [i].GetComponent<PlayMakerFSM> ();
				if (fsm != null) {
					fsm.FsmVariables.GetFsmVector3 ("offPos").Value = p + OffDiff;
					fsm.FsmVariables.GetFsmVector3 ("OnPos").Value =  p + OnDiff;
				}
			}
		}
	}
}
