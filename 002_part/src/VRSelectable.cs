/*
 * Drives a dwell-to-select target. An outside caller passes the cursor's offset from this object
 * into UpdateDistanceValue, directly or through a child VRSelectableCollider, and gets back range
 * flags and a 0–1 closeness. Each Update then fills a selection timer while the cursor stays in
 * the selection collider, then a lock-in timer, and fires the action when that reaches 1. The
 * action raises a static deactivate broadcast that subscribed selectables answer by hiding, then
 * shows the in-range selectables and the parent. A static closest-selectable reference lets only
 * the nearest one raise its distance feedback, and editor context-menu commands build OpenGlLines
 * paths to each in-range selectable.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using System.Linq;

public class VRSelectable : MonoBehaviour
{
	/// <summary>
	/// Seconds of dwell inside the selection collider for SelectionValue to climb from 0 to 1.
	/// DeselectionTime is how long it takes to fall back once the cursor leaves.
	/// </summary>
	public float SelectionTime = 1f;
	public float DeselectionTime = 0.5f;
	/// <summary>
	/// Seconds for LockInValue to climb from 0 to 1 after selection fills. With SelectionTime 1 and
	/// LockInTime 0.5, the cursor must dwell about 1.5 seconds in total.
	/// </summary>
	public float LockInTime = 0.5f;
	public float CrosshairSnapTimer = 0.2f;
	public float DistanceShowHideSpeed = 5f;

	[Header("ACTION")]
	public bool CanDoAction = true;
	public bool DeactivateAllWhenSelected = true;
	/// <summary>
	/// When false, this selectable ignores the static deactivate broadcast and stays shown when
	/// another selectable fires its action.
	/// </summary>
	public bool CanBeDeactivatedFromEvent = true;
	public bool ActivateInRangeWhenSelected = true;

	[Header("DEFAULT")]
	public bool StartDeactivated = false;
	/// <summary>
	/// Its outer size bounds the range where UpdateDistanceValue reports positive closeness.
	/// SelectionCollider is measured the same way to start the selection timer.
	/// </summary>
	public Collider DistanceCollider = null;
	public Collider SelectionCollider = null;
	/// <summary>
	/// Raised by ForceAction. Each instance subscribes in Awake and unsubscribes only in OnDestroy,
	/// so inactive selectables still receive it.
	/// </summary>
	static public UnityAction<VRSelectable> DeactivateSelectables;
	public static UnityAction<VRSelectable> SelectableActivated;
	public static UnityAction<VRSelectable> SelectableDeactivated;
	public ValueAnimation ShowHideAnimator = null;
	public Transform Crosshair = null;
	public Transform CrosshairCenter = null;
	public UnityEventSender OnActionSender = null;
	/// <summary>
	/// When true, this selectable never claims the shared closest slot and always reports its own
	/// closeness instead of 0.
	/// </summary>
	public bool IgnoreClosestSelectable = false;
	/// <summary>
	/// Targets shown when this selectable fires its action, and the endpoints of the lines built by
	/// CreateLines.
	/// </summary>
	public VRSelectable[] InRangeSelectables = null;
	public VRSelectable Parent;
	public GameObject[] ActivateOnAction;

	//senders
	public UnityFloatEventSender OnSelectedDistanceChanged;
	public UnityFloatEventSender OnSnapInChanged;
	public UnityFloatEventSender OnSelectionChanged;
	public UnityFloatEventSender OnLockInChanged;

	//events
	public UnityEvent OnSelected;
	public UnityEvent OnDeselected;
	public UnityEvent OnMouseInRange;
	public UnityEvent OnMouseOutRange;

	[Header("EDITOR")]
	public float ArrowStartYDiff = 2;
	public bool TakeRandomColor = true;
	public Color ArrowColor = Color.white;
	public Color[] Colors = { Color.red, Color.blue, Color.green, Color.yellow, Color.magenta, Color.cyan };
	public string Name = "Unkown";
	public Vector3 LineDiff = Vector3.down * 2;
	public string OnlyDoLanesForName = "";

	[Header("DEBUG")]
	[ReadOnly] public bool IsMouseInDistanceRange = false;
	[ReadOnly] public bool IsMouseInSelectionRange = false;
	[ReadOnly] public bool IsLockingIn = false;
	[ReadOnly] public bool HasActionSend = false;
	[ReadOnly] public float CurrentDistanceValue = 0f;
	[ReadOnly] public float CurrentLerpedDistanceValue = 0f;
	[ReadOnly] public float SelectionValue = 0f;
	[ReadOnly] public float LockInValue = 0f;
	[ReadOnly] public Vector3 LastCursorDifference = Vector3.zero;
	[ReadOnly] public float CursorSnapInTimer = 0f;
	[ReadOnly] public bool Hiding = false;
	/// <summary>
	/// Shared by all instances. It is the only selectable whose distance feedback target is not
	/// forced to 0.
	/// </summary>
	static VRSelectable CurrentClosestSelectable = null;
	public List<LineInfo> GeneratedLinesNew = new List<LineInfo>();
	/// <summary>
	/// A generated path from one selectable to an in-range target, serialized in GeneratedLinesNew
	/// so later CreateLines runs can update it instead of rebuilding it.
	/// </summary>
	[Serializable]
	public class LineInfo
	{
		public OpenGlLines Line;
		public VRSelectable From;
		public VRSelectable To;
		public LineInfo(OpenGlLines line, VRSelectable from, VRSelectable to)
		{
			this.Line = line;
			this.From = from;
			this.To = to;
		}

		/// <summary>
		/// True only while the line object and both ends exist and To is still among the targets.
		/// Entries that fail are destroyed by ClearNullReferencedLines.
		/// </summary>
		public bool Valid(VRSelectable[] targets)
		{
			if (Line != null && From != null && To != null)
			{
				foreach (var t in targets)
				{
					if (t == To)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Re-anchors a three-point path. With LineDiff (0,-2,0), point one sits 2 below From,
		/// point two 2 below To and the last point at To, so the line runs underneath and rises
		/// into the target.
		/// </summary>
		public void Update(Vector3 lineDiff)
		{
			Line.MoveTarget.transform.localPosition = Vector3.zero;
			if (Line.points.Count >= 3)
			{
				Line.points[0].position = From.transform.position + lineDiff;
				Line.points[Line.points.Count - 2].position = To.transform.position + lineDiff;
				Line.points[Line.points.Count - 1].position = To.transform.position;
			}
		}

		public void Destroy()
		{
			if (Line != null)
			{
				// DestroyImmediate works in edit mode, where the context-menu commands run.
				GameObject.DestroyImmediate(Line.gameObject);
			}
		}
	}

	public static void TriggerDeactivateSelectables(VRSelectable selectable)
	{
		if (DeactivateSelectables != null)
		{
			DeactivateSelectables(selectable);
		}
	}
	void TriggerAction()
	{
		if (OnActionSender != null)
		{
			OnActionSender.SendEvent();
		}
	}
	void TriggerSelectableDeactivated(VRSelectable selectable)
	{
		if (SelectableDeactivated != null)
		{
			SelectableDeactivated(selectable);
		}
	}
	void TriggerSelectableActivated(VRSelectable selectable)
	{
		if (SelectableActivated != null)
		{
			SelectableActivated(selectable);
		}
	}
	/// <summary>
	/// Also recolours lines in the shared CurrentLines list whose To is this selectable, so the
	/// path into a target follows its dwell progress.
	/// </summary>
	void TriggerChangeSelectionValue(float perc)
	{
		perc = Mathf.Clamp01(perc);

		//send event
		if (OnSelectionChanged != null)
		{
			OnSelectionChanged.SendEvent(perc);
		}

		//handle lines
		if (CurrentLines != null)
		{
			foreach (var l in CurrentLines)
			{
				if (l != null)
				{
					if (l.Line != null && l.To == this)
					{
						l.Line.LerpColor(perc);
					}
				}
			}
		}
	}
	void TriggerOnSelectedDistanceChanged(float perc)
	{
		if (OnSelectedDistanceChanged != null)
		{
			OnSelectedDistanceChanged.SendEvent(perc);
		}
	}
	public void TriggerChangeLockInValue(float perc)
	{
		perc = Mathf.Clamp01(perc);
		if (OnLockInChanged != null)
		{
			OnLockInChanged.SendEvent(perc);
		}
	}
	public void TriggerDeselect()
	{
		if (OnDeselected != null)
		{
			OnDeselected.Invoke();
		}
	}
	public void TriggerSelect()
	{
		if (OnSelected != null)
		{
			OnSelected.Invoke();
		}
	}
	public void TriggerMouseInRange()
	{
		if (OnMouseInRange != null)
		{
			OnMouseInRange.Invoke();
		}
	}
	public void TriggerMouseOutRange()
	{
		if (OnMouseOutRange != null)
		{
			OnMouseOutRange.Invoke();
		}
	}

	void AddEventListeners()
	{
		DeactivateSelectables += OnDeactivateSelectables;
	}
	void RemoveEventListeners()
	{
		DeactivateSelectables -= OnDeactivateSelectables;
	}

	/// <summary>
	/// This also runs on the sender when it is subscribed. DeactivateSelectable then leaves the
	/// sender's lines visible.
	/// </summary>
	void OnDeactivateSelectables(VRSelectable selectable)
	{
		if (CanBeDeactivatedFromEvent)
		{
			DeactivateSelectable(selectable);
		}
	}

	void OnDrawGizmos()
	{
		// Runs once per object. It takes the next colour from the static Colorindex, which wraps,
		// so with six colours the seventh object drawn gets red again.
		if (TakeRandomColor)
		{
			TakeRandomColor = false;
			ArrowColor = Colors[Colorindex];
			Colorindex++;
			if (Colorindex >= Colors.Length)
			{
				Colorindex = 0;
			}
		}

		Gizmos.color = ArrowColor;
		if (InRangeSelectables == null)
		{
			return;
		}
		for (int i = 0; i < InRangeSelectables.Length; i++)
		{
			if (InRangeSelectables[i] != null && InRangeSelectables[i].gameObject.activeInHierarchy)
			{
				Gizmos.DrawLine(transform.position, InRangeSelectables[i].transform.position);

				// The arrowhead sits 75% of the way along, and each barb steps one unit back and
				// 0.3 sideways. A vertical direction makes the cross product zero, so both barbs
				// fall on the line.
				Vector3 arrowHead = transform.position + (InRangeSelectables[i].transform.position - transform.position) * 0.75f;
				Vector3 dir = (InRangeSelectables[i].transform.position - transform.position).normalized;
				Vector3 perpendicular = Vector3.Cross(dir, Vector3.up) * 0.3f;

				Gizmos.DrawLine(arrowHead, arrowHead + perpendicular - dir);
				Gizmos.DrawLine(arrowHead, arrowHead - perpendicular - dir);
			}
		}

		//parent line
		if (Parent != null)
		{
			Gizmos.color = new Color(1, 1, 0, 0.2f);
			Gizmos.DrawLine(transform.position + diff, Parent.transform.position);
		}

		Gizmos.color = Color.red;
		if (DistanceCollider != null)
		{
			Gizmos.DrawLine(DistanceCollider.transform.position, DistanceCollider.transform.position + LastCursorDifference);
		}
	}
	/// <summary>
	/// Draws a wireframe box at the transform's position from size and lossy scale. For size
	/// (2,4,2) at scale 1 the half-height 2 is doubled to 4, so the top face sits 2 above the
	/// centre and the bottom face 2 below.
	/// </summary>
	private void DrawCube(BoxCollider collider)
	{
		var trans = collider.transform;

		Vector3 right;
		Vector3 up;
		Vector3 forward;
		CalculateBox(collider, trans, out right, out up, out forward);

		up *= 2;

		Vector3 pos = trans.position - up / 2;
		Vector3 first1;
		Vector3 second1;
		Vector3 third1;
		Vector3 last1;

		first1 = pos + up - right - forward;
		second1 = pos + up - right + forward;
		third1 = pos + up + right + forward;
		last1 = pos + up + right - forward;

		//up
		DrawRect(first1, second1, third1, last1);

		//down
		DrawRect(first1 - up, second1 - up, third1 - up, last1 - up);

		//four sides
		DrawRect(second1, first1, first1 - up, second1 - up);
		DrawRect(last1, third1, third1 - up, last1 - up);
		DrawRect(first1, last1, last1 - up, first1 - up);
		DrawRect(second1, third1, third1 - up, second1 - up);
	}
	private void CalculateBox(BoxCollider box, Transform trans, out Vector3 right, out Vector3 up, out Vector3 forward)
	{
		var size = box.size;

		right = trans.right * size.x * trans.lossyScale.x;
		up = trans.up * size.y * trans.lossyScale.y;
		forward = trans.forward * size.z * trans.lossyScale.z;

		right = right / 2;
		forward = forward / 2;
		up = up / 2;
	}
	private void DrawRect(Vector3 first, Vector3 second, Vector3 third, Vector3 last)
	{
		Gizmos.DrawLine(first, second);
		Gizmos.DrawLine(second, third);
		Gizmos.DrawLine(third, last);
		Gizmos.DrawLine(last, first);
	}

	[ContextMenu("CreateLines")]
	public void CreateLines()
	{
		CreateLines(this, true);
	}
	[ContextMenu("CreateNewLines")]
	public void CreateNewLines()
	{
		CreateLines(this, false);
	}
	public void CreateLines(VRSelectable item, bool deleteAll = false)
	{
		// Pruning runs first, so the count check below sees only usable entries.
		ClearNullReferencedLines(item);

		// If no entries survive, nothing is left to update, so the holder is rebuilt from scratch.
		if (item.GeneratedLinesNew.Count == 0)
		{
			deleteAll = true;
		}
		if (item.LinesHolder != null && deleteAll)
		{
			// The holder takes its lines with it, so their entries go too.
			GameObject.DestroyImmediate(item.LinesHolder);
			item.GeneratedLinesNew.Clear();
		}
		if (item.LinesHolder == null)
		{
			item.LinesHolder = new GameObject("LinesHolder_" + item.name);
			// The holder is a sibling of the item, not its child, so deactivating the item leaves
			// its lines visible; HideLines handles that.
			item.LinesHolder.transform.SetParent(item.transform.parent);
			item.LinesHolder.transform.localScale = Vector3.one;
			item.LinesHolder.transform.position = item.transform.position;
		}
		//update lines
		foreach (var l in item.GeneratedLinesNew)
		{
			l.Update(LineDiff);
		}
		foreach (var s in item.InRangeSelectables)
		{
			if (s == null || item == s)
			{
				continue;
			}
			if (!string.IsNullOrEmpty(OnlyDoLanesForName))
			{
				if (!s.Name.Equals(OnlyDoLanesForName)) { continue; }
			}
			if (ContainsLine(item, s))//if contains, updated, needs no new line
			{
				continue;
			}

			CreateLine(item, s);
		}
	}

	static int Colorindex = 0;
	bool ContainsLine(VRSelectable from, VRSelectable to)
	{
		if (from == null || to == null) { return false; }
		for (int i = 0; i < from.GeneratedLinesNew.Count; i++)
		{
			if (from.GeneratedLinesNew[i] == null) { continue; }
			if (from.GeneratedLinesNew[i].Line == null) { continue; }
			if (from.GeneratedLinesNew[i].From != from) { continue; }
			if (from.GeneratedLinesNew[i].To != to) { continue; }
			return true;
		}
		return false;
	}
	/// <summary>
	/// Walks forward while removing entries; i-- re-checks the slot that RemoveAt has just shifted
	/// down.
	/// </summary>
	void ClearNullReferencedLines(VRSelectable selectable)
	{
		for (int i = 0; i < selectable.GeneratedLinesNew.Count; i++)
		{
			if (selectable.GeneratedLinesNew[i] == null)
			{
				selectable.GeneratedLinesNew.RemoveAt(i);
				i--;
				continue;
			}
			if (!selectable.GeneratedLinesNew[i].Valid(selectable.InRangeSelectables))
			{
				selectable.GeneratedLinesNew[i].Destroy();
				selectable.GeneratedLinesNew.RemoveAt(i);
				i--;
			}
		}
	}

	/// <summary>
	/// Precondition: from.LinesHolder must exist, which CreateLines ensures. The three points use
	/// the layout that LineInfo.Update later re-anchors.
	/// </summary>
	public void CreateLine(VRSelectable from, VRSelectable to)
	{
		var fromtrans = from.transform;
		var totrans = to.transform;

		OpenGlLines line;
		Transform pointsTrans;
		Transform obj;

		pointsTrans = new GameObject("Line_" + to.name, typeof(OpenGlLines)).transform;
		pointsTrans.SetParent(from.LinesHolder.transform);
		pointsTrans.localScale = Vector3.one;
		pointsTrans.position = Vector3.zero;
		line = pointsTrans.gameObject.GetComponent<OpenGlLines>();

		// Set here too, since the line's Awake does not run when the context menu calls this in
		// the editor.
		line.MoveTarget = pointsTrans;
		line.MoveTarget.transform.localPosition = Vector3.zero;
		line.points = new List<Transform>();
		obj = new GameObject("Point1").transform;
		obj.SetParent(pointsTrans);
		obj.localScale = Vector3.one;
		obj.position = fromtrans.position + LineDiff;
		line.points.Add(obj);
		obj = new GameObject("Point2").transform;
		obj.SetParent(pointsTrans);
		obj.localScale = Vector3.one;
		obj.position = totrans.position + LineDiff;
		line.points.Add(obj);
		obj = new GameObject("Point3").transform;
		obj.SetParent(pointsTrans);
		obj.localScale = Vector3.one;
		obj.position = totrans.position;
		line.points.Add(obj);
		// TriggerChangeSelectionValue later calls LerpColor with the target's selection progress.
		line.Color1 = Color.red;
		line.Color2 = Color.blue;

		from.GeneratedLinesNew.Add(new LineInfo(line, from, to));
	}

	//EVENTS
	private void Awake()
	{
		if (!Application.isPlaying)
		{
			return;
		}

		AddEventListeners();
		// Finds child colliders, inactive ones included, so their forwarded calls reach this
		// selectable.
		FindChildColliders();
	}
	void Start()
	{
		if (!Application.isPlaying)
		{
			return;
		}

		// A null sender with instant set hides the lines and deactivates this object and its
		// ActivateOnAction objects at once, skipping the animation.
		if (StartDeactivated)
		{
			DeactivateSelectable(null, true);
			return;
		}
		Show();
	}
	private void OnEnable()
	{
		if (!Application.isPlaying)
		{
			return;
		}
	}

	void Update()
	{
		if (!Application.isPlaying)
		{
			return;
		}
		UpdateSelection();
	}
	private void OnDestroy()
	{
		if (!Application.isPlaying)
		{
			return;
		}
		RemoveEventListeners();
	}

	void FindChildColliders()
	{
		VRSelectableCollider[] foundColliders = GetComponentsInChildren<VRSelectableCollider>(true);
		for (int i = 0; i < foundColliders.Length; i++)
		{
			if (foundColliders[i] != null)
			{
				foundColliders[i].Target = this;
			}
		}
	}

	/// <summary>
	/// Announces the deactivation and hides the lines unless this selectable sent the broadcast. It
	/// then plays the hide animation and finishes in its callback, or finishes at once.
	/// </summary>
	void DeactivateSelectable(VRSelectable sender, bool instant = false)
	{
		TriggerSelectableDeactivated(this);
		if (sender != this)
		{
			HideLines();
		}

		if (ShowHideAnimator && !instant)
		{
			TriggerMouseOutRange();
			Hiding = true;
			ShowHideAnimator.Hide(OnHidingFinished);
			return;
		}
		OnHidingFinished();
	}

	void UpdateSelection()
	{
		// Once the action has fired, both timers freeze until Show calls Reset.
		if (HasActionSend)
		{
			return;
		}
		// LockInValue climbs by deltaTime/LockInTime per frame, so at 60 fps with LockInTime 0.5
		// it reaches 1 after about 30 frames.
		if (IsLockingIn)
		{
			float prev = LockInValue;
			LockInValue = Mathf.Min(LockInValue + Time.deltaTime / LockInTime, 1);
			if (LockInValue != prev)
			{
				TriggerChangeLockInValue(LockInValue);
			}
			if (LockInValue == 1)
			{
				DoAction();
			}
			// During lock-in, SelectionValue and the crosshair are not updated. Only leaving the
			// selection range ends this phase, and the value then drains from the next frame.
			if (!IsMouseInSelectionRange)
			{
				IsLockingIn = false;
				return;
			}
		}
		else
		{
			{
				float prev = LockInValue;
				LockInValue = Mathf.Max(LockInValue - Time.deltaTime / LockInTime, 0);
				if (LockInValue != prev)
				{
					TriggerChangeLockInValue(LockInValue);
				}
			}

			//update selection
			if (IsMouseInSelectionRange)
			{
				SelectionValue = Mathf.Min(SelectionValue + Time.deltaTime / SelectionTime, 1);
				TriggerChangeSelectionValue(SelectionValue);
				// A full selection starts lock-in on the next frame. With CanDoAction false, the
				// selection can fill but never locks in.
				if (CanDoAction && SelectionValue == 1)
				{
					IsLockingIn = true;
				}
			}
			else
			{
				SelectionValue = Mathf.Max(SelectionValue - Time.deltaTime / DeselectionTime, 0);
				TriggerChangeSelectionValue(SelectionValue);
			}

			DoUpdateCursor();
		}
	}

	private void DoUpdateCursor()
	{
		if (Crosshair == null || CrosshairCenter == null)
		{
			return;
		}
		// Runs from 0 to 1 after each selection-range change, because UpdateDistanceValue resets
		// it. When deltaTime and CrosshairSnapTimer are both zero, 0/0 gives NaN, which is treated
		// as finished.
		CursorSnapInTimer = Mathf.Min(CursorSnapInTimer + Time.deltaTime / CrosshairSnapTimer, 1);
		if (float.IsNaN(CursorSnapInTimer)) { CursorSnapInTimer = 1; }

		start = CrosshairCenter.position;
		end = start + LastCursorDifference;
		local = false;
		if (local)
		{
			start = Vector3.zero;
			end = DistanceCollider.transform.InverseTransformDirection(LastCursorDifference) / DistanceCollider.transform.lossyScale.x;
		}

		// Inside the selection range the crosshair glides back to the centre; outside it glides
		// out to the offset. OnSnapInChanged reads 1 when it is fully at the centre.
		if (IsMouseInSelectionRange)
		{
			Crosshair.position = Vector3.Lerp(end, start, CursorSnapInTimer);
			if (OnSnapInChanged != null)
			{
				OnSnapInChanged.SendEvent(CursorSnapInTimer);
			}
		}
		else
		{
			Crosshair.position = Vector3.Lerp(start, end, CursorSnapInTimer);
			if (OnSnapInChanged != null)
			{
				OnSnapInChanged.SendEvent(1 - CursorSnapInTimer);
			}
		}
		lookAt = Quaternion.identity;
		// Subtracting 90 degrees points the crosshair's up axis along the offset. An offset along
		// local +x gives atan2 0 and a rotation of -90.
		if (LastCursorDifference.magnitude > 0.01f)
		{
			diff = CrosshairCenter.InverseTransformDirection(LastCursorDifference.normalized);
			rot_z = Mathf.Atan2(diff.y, diff.x) * Mathf.Rad2Deg;
			lookAt = Quaternion.Euler(0, 0, rot_z - 90);
		}
		if (!IsMouseInSelectionRange && LastCursorDifference.magnitude > 0.01f)
		{
			Crosshair.localRotation = Quaternion.Lerp(Quaternion.identity, lookAt, CursorSnapInTimer);
		}
		else
		{
			Crosshair.localRotation = Quaternion.Lerp(lookAt, Quaternion.identity, CursorSnapInTimer);
		}
	}
	Vector3 start;
	Vector3 end;
	bool local;
	Quaternion lookAt;
	Vector3 diff;
	float rot_z;

	/// <summary>
	/// Zeroes the lock-in and selection timers, then clears both ranges through ResetDistanceValue.
	/// Unity also calls a method with this name in the editor when the component is added or reset.
	/// </summary>
	void Reset()
	{
		IsMouseInDistanceRange = false;
		IsMouseInSelectionRange = false;
		IsLockingIn = false;
		HasActionSend = false;
		Hiding = false;
		LockInValue = 0;
		TriggerChangeLockInValue(LockInValue);
		SelectionValue = 0;
		TriggerChangeSelectionValue(SelectionValue);
		ResetDistanceValue();
	}

	void OnHidingFinished()
	{
		//deactivate
		for (int i = 0; i < ActivateOnAction.Length; i++)
		{
			if (ActivateOnAction[i] != null)
			{
				ActivateOnAction[i].SetActive(false);
			}
		}

		gameObject.SetActive(false);
	}

	/// <summary>
	/// HasActionSend limits the action to once per Show. ForceAction skips both checks.
	/// </summary>
	void DoAction()
	{
		if (!CanDoAction || HasActionSend)
		{
			return;
		}

		HasActionSend = true;

		ForceAction();
	}

	float CalcPercentage(Collider collider, Vector3 difference)
	{
		// The result is 1 at the centre, 0 at the outer edge and negative beyond. For a sphere of
		// radius 0.5 at x-scale 2 the edge is 1, so an offset of length 0.25 gives 0.75 and one of
		// 1.2 gives -0.2.
		return CalcPercentage(difference.magnitude, GetOuterMax(collider));
	}
	float CalcPercentage(float distance, float max)
	{
		return 1f - (Mathf.Abs(distance) / Mathf.Abs(max));
	}
	protected float GetOuterMax(Collider collider)
	{
		if (collider is SphereCollider) { return (collider as SphereCollider).radius * collider.transform.lossyScale.x; }

		float longest = collider.bounds.extents.x;
		if (collider.bounds.extents.y > longest) { longest = collider.bounds.extents.y; }
		if (collider.bounds.extents.z > longest) { longest = collider.bounds.extents.z; }
		return longest * collider.transform.lossyScale.x;
	}

	public float UpdateDistanceValue(Vector3 difference)
	{
		LastCursorDifference = difference;
		CurrentDistanceValue = CalcPercentage(DistanceCollider, difference);
		// Outside the distance collider, state is reset and the raw value, negative included, is
		// returned.
		if (CurrentDistanceValue <= 0)
		{
			ResetDistanceValue();
			return CurrentDistanceValue;
		}
		if (!IsMouseInDistanceRange)
		{
			TriggerMouseInRange();
		}
		IsMouseInDistanceRange = true;

		//check closest
		if (CurrentClosestSelectable == null || !CurrentClosestSelectable.gameObject.activeSelf || CurrentClosestSelectable.CurrentDistanceValue < CurrentDistanceValue)
		{
			// The slot is claimed when it is empty, inactive, or held with lower closeness. If A
			// holds it at 0.3 and B reports 0.6, B takes it and A's target drops to 0 on A's next
			// call.
			if (!IgnoreClosestSelectable)
			{
				CurrentClosestSelectable = this;
			}
		}

		bool wasMouseInSelectionRange = IsMouseInSelectionRange;
		// Without a SelectionCollider, the selection flag keeps its previous value.
		if (SelectionCollider != null)
		{
			IsMouseInSelectionRange = CalcPercentage(SelectionCollider, difference) > 0;
		}
		if (wasMouseInSelectionRange != IsMouseInSelectionRange)
		{
			if (IsMouseInSelectionRange)
			{
				TriggerSelect();
			}
			if (!IsMouseInSelectionRange)
			{
				TriggerDeselect();
			}
			// Restarts the crosshair glide on each entry to or exit from the selection range.
			CursorSnapInTimer = 0;
		}

		float perc = CurrentDistanceValue;
		if (!IgnoreClosestSelectable)
		{
			if (CurrentClosestSelectable != this)
			{
				perc = 0;
			}
		}
		// With DistanceShowHideSpeed 5 at 60 fps, each call covers about 0.083 of the gap, so from
		// 0 toward 1 the first call gives about 0.083.
		CurrentLerpedDistanceValue = Mathf.Lerp(CurrentLerpedDistanceValue, perc, Time.deltaTime * DistanceShowHideSpeed);
		TriggerOnSelectedDistanceChanged(CurrentLerpedDistanceValue);
		return CurrentDistanceValue;
	}
	/// <summary>
	/// Fires deselect and out-of-range only for flags that were set, and releases the closest slot
	/// if this selectable held it. CurrentLerpedDistanceValue is left unchanged.
	/// </summary>
	public void ResetDistanceValue()
	{
		if (IsMouseInSelectionRange)
		{
			TriggerDeselect();
		}
		if (IsMouseInDistanceRange)
		{
			TriggerMouseOutRange();
		}
		if (!IgnoreClosestSelectable)
		{
			if (CurrentClosestSelectable == this)
			{
				CurrentClosestSelectable = null;
			}
		}
		CurrentDistanceValue = 0;
		IsMouseInDistanceRange = false;
		IsMouseInSelectionRange = false;
		TriggerOnSelectedDistanceChanged(CurrentDistanceValue);
	}

	public void Show()
	{
		// Reset runs first so flags and timers from the last showing are cleared before listeners
		// hear of the activation.
		Reset();
		TriggerSelectableActivated(this);
		if (ShowHideAnimator != null)
		{
			ShowHideAnimator.Show(null);
		}
		gameObject.SetActive(true);
	}

	public void ForceAction()
	{
		// The broadcast runs before the Show calls, so an in-range listener ends up shown. Without
		// a ShowHideAnimator, its hide has already finished by then.
		TriggerAction();

		if (DeactivateAllWhenSelected)
		{
			TriggerDeactivateSelectables(this);
		}
		if (ActivateInRangeWhenSelected)
		{
			for (int i = 0; i < InRangeSelectables.Length; i++)
			{
				if (InRangeSelectables[i] != null && InRangeSelectables[i] != this)
				{
					InRangeSelectables[i].Show();
				}
			}
		}
		if (Parent != null)
		{
			Parent.Show();
		}

		//activate
		for (int i = 0; i < ActivateOnAction.Length; i++)
		{
			if (ActivateOnAction[i] != null)
			{
				ActivateOnAction[i].SetActive(true);
			}
		}
	}

	/// <summary>
	/// Points at the list of whichever selectable called ShowLines last; HideLines does not clear
	/// it.
	/// </summary>
	static List<LineInfo> CurrentLines;
	public Material LineMaterial;
	public GameObject LinesHolder;

	public void ShowLines()
	{
		if (LinesHolder != null)
		{
			LinesHolder.SetActive(true);
		}
		CurrentLines = GeneratedLinesNew;
	}
	public void HideLines()
	{
		if (LinesHolder != null)
		{
			LinesHolder.SetActive(false);
		}
	}
}
