/*
 * After each drag, springs the scroll view back vertically when its content has left the panel's
 * bounds.
 */
using UnityEngine;

public class ScrollPanelVerticalConstrain : MonoBehaviour 
{

	public UIScrollView scrollView;

	public UIPanel panel;

	void Start () 
	{
		if (!scrollView) {
			scrollView = GetComponent<UIScrollView> ();
		}

		if (!panel) {
			panel = GetComponent<UIPanel> ();
		}

		if (scrollView) {
			scrollView.onDragFinished += OnDrop;
		}


	}

	public void OnDrop()
	{
		Constrain();
	}

	public void Constrain()
	{
		Bounds b = scrollView.bounds;
		Vector3 constrain = panel.CalculateConstrainOffset(b.min, b.max);
		// Horizontal correction is dropped, squared offsets of 0.1 or less are ignored, and the
		// target is rounded.
		constrain.x = 0;
		if (constrain.sqrMagnitude > 0.1f)
		{
			Vector3 v = scrollView.transform.localPosition + constrain;
			v.x = Mathf.Round(v.x);
			v.y = Mathf.Round(v.y);
			SpringPanelVertical.Begin(panel.gameObject, v, 13f).strength = 8;
		}
	}


}
