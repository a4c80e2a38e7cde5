/*
 * Shifts local position by the aspect-ratio shortfall times PosDiffMult; for example, 4:3 against
 * 16:9 gives about 0.44.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ScreenDiffPosition : MonoBehaviour {
	public Vector2 DefaultScreenSize = new Vector2(1920, 1080);

	[Range(0f, 1f)]
	public float WidthOrHeight;

	public Vector3 PosDiffMult = Vector3.zero;

	public Vector3 DefaultPos;


	void Start ()
	{

	}

	void Update () 
	{

		Do();

	}

	public bool UpdateEveryFrame;

	void Do ()
	{

		var fraction = DefaultScreenSize.x / DefaultScreenSize.y;
		var screenFraction = (float)Screen.width / (float)Screen.height;
		var diff = (fraction - screenFraction);

		transform.localPosition = DefaultPos + PosDiffMult * diff;

		// In play mode it runs once unless UpdateEveryFrame is set; in the editor it keeps
		// updating.
		if (!UpdateEveryFrame && Application.isPlaying) {
			enabled = false;
		}
	}
}
