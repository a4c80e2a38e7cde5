/*
 * Each frame, moves a color around the hue wheel and broadcasts it, along with two oscillating
 * vectors, through UnityEvents. State 0 goes red → yellow → green → cyan by raising g, lowering r,
 * then raising b. State 1 goes back to red through blue and magenta.
 */
using UnityEngine;
using UnityEngine.Events;

public class RainbowColor : MonoBehaviour {
	#region Inspector
	public float r = 1f;
	public float g = 0f;
	public float b = 0f;
	public float Speed = 5f;
	public float Vector3Speed = 5f;
	public float Vector3MoreSpeed = 5f;
	public float Vector3MoreMult = 5f;
	public Vector3 ScaleVec = Vector3.one;

	[System.Serializable]
	public class ColorEvent : UnityEvent<Color>
	{
	}

	[System.Serializable]
	public class Vector3Event : UnityEvent<Vector3>
	{
	}
	#endregion

	#region Hooks

	public ColorEvent Changed;
	public Vector3Event Vector3Changed;
	public Vector3Event Vector3MoreChanged;
	#endregion
	#region Private Stuff

	private int state = 0;

	void Update () {
		// At Speed 5, each channel sweeps 0 to 1 in 0.2 s, so the six sweeps of a full cycle take
		// about 1.2 s.
		float delta = Time.deltaTime * Speed;

		if (state == 0)
		{
			this.g += delta;
			if (this.g > 1f)
			{
				this.g = 1f;
				this.r -= delta;
				if (this.r < 0f)
				{
					this.r = 0f;
					this.b += delta;
					if (this.b > 1f)
					{
						this.b = 1f;
						state = 1;
					}
			}
			}
		}

		if (state == 1)
		{
			this.g -= delta;
			if (this.g < 0f)
			{
				this.g = 0f;
				this.r += delta;
				if (this.r > 1f)
				{
					this.r = 1f;
					this.b -= delta;
					if (this.b < 0f)
					{
						this.b = 0f;
						state = 0;
					}
				}
			}
		}
		if (Vector3Changed != null)
			Vector3Changed.Invoke(Vector3.one + (ScaleVec*Mathf.Sin(Time.time * Vector3Speed)));
		
		if (Vector3MoreChanged != null)
		    Vector3MoreChanged.Invoke(((Vector3.right * Mathf.Sin(Time.time * Vector3MoreSpeed)) + (Vector3.up * Mathf.Cos(Time.time * Vector3MoreSpeed))) * Vector3MoreMult);
		
		if (Changed != null)
			Changed.Invoke(new Color(this.r, this.g, this.b));
	}
		#endregion

}
