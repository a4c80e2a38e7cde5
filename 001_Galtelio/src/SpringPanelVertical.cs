using UnityEngine;

/// <summary>
/// Springs a panel to a target position on the vertical axis only. The clip offset moves back by the
/// same amount, as NGUI does when it moves a panel, so the clip region stays in place on the screen.
/// </summary>
public class SpringPanelVertical : MonoBehaviour
{
	public Vector3 target = Vector3.zero;
	public float strength = 10f;

	UIPanel panel;

	void Awake()
	{
		panel = GetComponent<UIPanel>();
	}

	void Update()
	{
		Vector3 pos = transform.localPosition;
		float y = Mathf.Lerp(pos.y, target.y, 1f - Mathf.Exp(-strength * Time.deltaTime));
		// Stops on the target once it is close enough.
		if (Mathf.Abs(target.y - y) < 0.01f)
		{
			y = target.y;
			enabled = false;
		}
		Vector2 offset = panel.clipOffset;
		offset.y -= y - pos.y;
		panel.clipOffset = offset;
		pos.y = y;
		transform.localPosition = pos;
	}

	public static SpringPanelVertical Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanelVertical sp = go.GetComponent<SpringPanelVertical>();
		if (sp == null)
			sp = go.AddComponent<SpringPanelVertical>();
		sp.target = pos;
		sp.strength = strength;
		sp.enabled = true;
		return sp;
	}
}
