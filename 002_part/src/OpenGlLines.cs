using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A line through its points, drawn with GL in a colour between Color1 and Color2; nothing renders
/// here, so it holds the points and the colour it draws in.
/// </summary>
public class OpenGlLines : MonoBehaviour
{
	public Transform MoveTarget;
	public List<Transform> points = new List<Transform>();
	public Color Color1 = Color.white;
	public Color Color2 = Color.white;
	[ReadOnly] public Color CurrentColor = Color.white;

	void Awake()
	{
		if (MoveTarget == null)
		{
			MoveTarget = transform;
		}
	}

	public void LerpColor(float perc)
	{
		CurrentColor = Color.Lerp(Color1, Color2, perc);
	}
}
