/*
 * Plays a pop-in each time the object is enabled. After Delay seconds it fades the UIWidget and
 * scales it on x and y along the curves over about one second of frame time. Disabling snaps it
 * back to invisible at unit scale.
 */
using UnityEngine;
using System.Collections;

public class PopUp : MonoBehaviour 
{
	public float delay;
	public float Delay
	{
		get
		{
			return delay;
		}
		set 
		{
			delay = value;
		}
	}

	UIWidget widget;
	Transform target;

	public AnimationCurve ScaleCurve = new AnimationCurve (new Keyframe(0, 1f, 0f, 1f), new Keyframe(0.05f, 1.2f, -0.5f, -0.5f),new Keyframe(1, 1f));
	public AnimationCurve FadeCurve = new AnimationCurve (new Keyframe(0, 0f), new Keyframe(1, 1f));

	void Awake()
	{
		target = transform;
		widget = GetComponent<UIWidget>();
	}

	Coroutine runningRoutine;

	/// <summary>
	/// A still-running animation is stopped first, so re-enabling restarts it from the beginning.
	/// </summary>
	void OnEnable()
	{

		if (runningRoutine != null) {
			StopCoroutine(runningRoutine);
			runningRoutine = null;
		}
		if (gameObject.activeSelf) {
			runningRoutine = StartCoroutine(Animate());
		}
	}

	void OnDisable()
	{
		Reset();
	}

	void Reset()
	{
		if (widget != null)
			widget.alpha = 0f;

		if (target != null)
			target.localScale = Vector3.one;
	}

	IEnumerator Animate()
	{
		Reset();

		yield return new WaitForSeconds(Delay);

		Vector3 scale = Vector3.one;

		for (float lerp = 0f; lerp < 1f; lerp += Time.deltaTime)
		{
			if (widget != null)
				widget.alpha = FadeCurve.Evaluate(lerp);

			scale.x = ScaleCurve.Evaluate(lerp);
			scale.y = ScaleCurve.Evaluate(lerp);

			if (target != null)
				target.localScale = scale;

			yield return null;
		}
	}
}
