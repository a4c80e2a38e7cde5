/*
 * Moves a progress value from 0 to 1 over time and reports it, shaped by a curve and scaled by
 * OutputMult, through TransitionChanged. Show and Hide run one-way animations that end in SHOWN or
 * HIDDEN. DoTransition plays InCurve then OutCurve and fires the callback and TransitionHidden at
 * the midpoint. Update advances the active state each frame.
 */
using UnityEngine;
using UnityEngine.Events;

public class ValueAnimation : MonoBehaviour
{
	public enum States
	{
		IDLE,
		IN,
		OUT,
		SHOW,
		HIDE,
		SHOWN,
		HIDDEN
	}

	[Header("General")]
	public bool StartHidden = false;

	private void Start()
	{
		Reset();
	}

	private void OnEnable()
	{
		Reset();
	}

	private void OnDisable()
	{
		Reset();
	}

	/// <summary>
	/// Runs on Start, enable and disable, and only acts when StartHidden is set. With StartInstant
	/// it emits the out curve's end value once, then lands directly in HIDDEN with progress 0.
	/// </summary>
	private void Reset()
	{
		if(StartHidden)
		{
			if(StartInstant)
			{
				Hide(null);
				UpdatePercentage(0, OutCurve);
				SetState(States.HIDDEN);
			}
			else
				Hide();
		}
	}

	[Header("Debug")]
	[ReadOnly]
	public States State = States.IDLE;
	[ReadOnly]
	public float CurrentPercentage = 0f;
	public bool StartInstant = true;

	public float InTime = 1;
	public AnimationCurve InCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
	public float OutTime = 1;
	public AnimationCurve OutCurve = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 0));
	public float OutputMult = 1;

	[Header("Events")]
	public UnityEvent TransitionStart = null;
	[System.Serializable]
	public class FloatEvent : UnityEvent<float> { }
	public FloatEvent TransitionChanged = null;
	public UnityEvent TransitionHidden = null;
	public UnityEvent TransitionFinished = null;
	private UnityAction internalCallback = null;
	public bool InvokeFinishedOnHideAndShow;

	// Update is called once per frame
	private void Update ()
	{
		if(State == States.IN)
		{
			if(UpdatePercentage(InTime, InCurve))
			{
				if(internalCallback != null)
					internalCallback();
				if(TransitionHidden != null)
					TransitionHidden.Invoke();

				SetState(States.OUT);
			}
		}
		else if(State == States.OUT)
		{
			if(UpdatePercentage(OutTime, OutCurve))
			{
				if(TransitionFinished != null)
					TransitionFinished.Invoke();

				SetState(States.IDLE);
			}
		}
		else if(State == States.SHOW)
		{
			if(UpdatePercentage(InTime, InCurve))
			{
				if(internalCallback != null)
					internalCallback();
				if(InvokeFinishedOnHideAndShow && TransitionFinished != null)
					TransitionFinished.Invoke();

				SetState(States.SHOWN);
			}
		}
		else if(State == States.HIDE)
		{
			if(UpdatePercentage(OutTime, OutCurve))
			{
				if(internalCallback != null)
					internalCallback();
				if(InvokeFinishedOnHideAndShow && TransitionFinished != null)
					TransitionFinished.Invoke();

				SetState(States.HIDDEN);
			}
		}
	}

	private void SetState(States state)
	{
		// Switching between SHOW and HIDE mirrors the progress, so the animation turns back
		// instead of restarting. For example, a show at 0.3 becomes a hide at 0.7. Every other
		// change resets progress to 0.
		if(State == States.SHOW && state == States.HIDE)
			CurrentPercentage = 1 - CurrentPercentage;
		else if(State == States.HIDE && state == States.SHOW)
			CurrentPercentage = 1 - CurrentPercentage;
		else
			CurrentPercentage = 0;

		State = state;
	}

	private bool UpdatePercentage(float time, AnimationCurve curve)
	{
		if(time == 0)
			CurrentPercentage = 1;
		else
			CurrentPercentage = Mathf.Min(CurrentPercentage + (Time.deltaTime / time), 1);

		if(TransitionChanged != null)
			TransitionChanged.Invoke(curve.Evaluate(CurrentPercentage) * OutputMult);
		
		// The exact comparison holds because Mathf.Min returns exactly 1 once the sum passes it.
		return CurrentPercentage == 1;
	}

	public void DoTransition(UnityAction callback)
	{
		SetState(States.IN);
		internalCallback = callback;
		if(TransitionStart != null)
			TransitionStart.Invoke();
	}

	public void Show()
	{
		Show(null);
	}

	public void Show(UnityAction callback)
	{
		// Emits the curve's value at full progress before SHOW resets progress to 0. A hide under
		// way is reversed from where it is instead.
		if(State != States.HIDE)
			UpdatePercentage(0, OutCurve);
		SetState(States.SHOW);
		internalCallback = callback;
	}

	public void Hide()
	{
		Hide(null);
	}

	public void Hide(UnityAction callback)
	{
		// A call made while already hiding or hidden is ignored, so the earlier callback is kept.
		if(State == States.HIDE || State == States.HIDDEN)
			return;

		SetState(States.HIDE);
		internalCallback = callback;
	}
}
