// VR gaze selection: points built as the app's prefab has them, a gaze cursor handing its offset to
// each active VRSelectableCollider, frames of 0.25 s; and the JSON holder.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class VRTests : SceneTest
{
	/// <summary>
	/// Each Host.Frame advances 0.25 s, so four frames make one second; dwell and lock-in values
	/// below move in steps of this size.
	/// </summary>
	const float Dt = 0.25f;
	/// <summary>
	/// Keeps the last value each point sent through OnSelectedDistanceChanged; reading a point
	/// before it has sent one throws KeyNotFoundException.
	/// </summary>
	readonly Dictionary<VRSelectable, float> fade = new Dictionary<VRSelectable, float>();
	/// <summary>
	/// Counts OnActionSender events over every point built in the test.
	/// </summary>
	int actions;

	/// <summary>
	/// The camera tagged MainCamera sits 10 units from the origin, and the distance sphere of each
	/// point scales with that distance.
	/// </summary>
	public VRTests()
	{
		var head = new GameObject("Head", typeof(Camera)) { tag = "MainCamera" };
		head.transform.position = new Vector3(0, 0, -10);
	}

	/// <summary>
	/// StartDeactivated is set before any frame runs, so the first frame already sees it; the
	/// listeners feed the shared fade and actions fields.
	/// </summary>
	VRSelectable Point(string name, Vector3 position, bool startDeactivated = false)
	{
		var p = Vr.Point(name, position);
		p.StartDeactivated = startDeactivated;
		p.OnActionSender.Event.AddListener(() => actions++);
		p.OnSelectedDistanceChanged.Event.AddListener(v => fade[p] = v);
		return p;
	}

	/// <summary>
	/// FindObjectsOfType returns only active colliders, so hidden points get no offset; the offsets
	/// are set before the frame so that frame's update reads them.
	/// </summary>
	static void Gaze(Vector3 cursor, int frames = 1)
	{
		for (int i = 0; i < frames; i++)
		{
			foreach (var c in Object.FindObjectsOfType<VRSelectableCollider>()) c.UpdateDistanceValue(cursor - c.transform.position);
			Host.Frame(Dt);
		}
	}

	[Fact]
	public void TheClosestPointFadesInWithNearness()
	{
		var a = Point("A", Vector3.zero);
		var b = Point("B", new Vector3(2, 0, 0));
		Host.Frame(Dt);
		// A is 1.5 units from the cursor against a radius of 3, giving 1 - 1.5/3 = 0.5; B is 3.5
		// away, outside its sphere.
		Gaze(new Vector3(-1.5f, 0, 0));
		Assert.Equal(0.5f, fade[a], 3); // distance sphere: 0.3 x 10 units to the camera
		Assert.Equal(0f, fade[b]);
		Gaze(new Vector3(0.5f, 0, 0));
		Assert.Equal(1 - 0.5f / 3, fade[a], 3);
		Assert.Equal(0f, fade[b]);
		b.IgnoreClosestSelectable = true;
		Gaze(new Vector3(0.5f, 0, 0));
		// B is sqrt(4 + 100) from the camera, so its radius is 0.3 * sqrt(104); with
		// IgnoreClosestSelectable it fades even though A is closer.
		Assert.Equal(1 - 1.5f / (0.3f * Mathf.Sqrt(104)), fade[b], 3);
	}

	[Fact]
	public void DwellingFillsSelectionThenLockInAndFiresTheActionOnce()
	{
		var a = Point("A", Vector3.zero);
		var b = Point("B", new Vector3(2, 0, 0), true);
		var other = Point("Other", new Vector3(-5, 0, 0));
		var parent = Point("Parent", new Vector3(0, 5, 0), true);
		var info = new GameObject("Info");
		info.SetActive(false);
		a.InRangeSelectables = new[] { b };
		a.Parent = parent;
		a.ActivateOnAction = new[] { info };
		other.InRangeSelectables = new[] { a };
		a.CreateLines();
		other.CreateLines();
		Host.Frame(Dt);
		Assert.False(b.gameObject.activeSelf);
		// Three frames of 0.25 s bring the selection to 0.75; after five frames lock-in is half
		// full, and the sixth fires the action.
		Gaze(Vector3.zero, 3);
		Assert.Equal(0.75f, a.SelectionValue);
		Gaze(Vector3.zero, 2);
		Assert.Equal(0.5f, a.LockInValue);
		Assert.Equal(0, actions);
		Gaze(Vector3.zero);
		Assert.Equal(1, actions);
		Assert.True(b.gameObject.activeSelf && parent.gameObject.activeSelf && info.activeSelf);
		Assert.Equal(ValueAnimation.States.HIDE, other.ShowHideAnimator.State);
		Assert.True(a.LinesHolder.activeSelf); // the sender keeps its lines, the others hide theirs
		Assert.False(other.LinesHolder.activeSelf);
		// A second of further gazing hides the sender, the other point and info, while the points
		// made visible by the action stay active; no second action fires.
		Gaze(Vector3.zero, 4);
		Assert.Equal(1, actions);
		Assert.False(other.gameObject.activeSelf || a.gameObject.activeSelf || info.activeSelf);
		Assert.True(b.gameObject.activeSelf && parent.gameObject.activeSelf);

		// Show sets the selection back to zero, so a full six-frame dwell is needed again before
		// the second action.
		a.Show();
		Assert.True(a.gameObject.activeSelf);
		Assert.Equal(0f, a.SelectionValue);
		Gaze(Vector3.zero, 6);
		Assert.Equal(2, actions);
	}

	[Fact]
	public void LeavingDrainsTheValuesAndFiresDeselectAndOutOfRange()
	{
		var a = Point("A", Vector3.zero);
		int deselected = 0, outOfRange = 0;
		a.OnDeselected.AddListener(() => deselected++);
		a.OnMouseOutRange.AddListener(() => outOfRange++);
		Host.Frame(Dt);
		Gaze(Vector3.zero, 4);
		Assert.True(a.IsLockingIn);
		Gaze(new Vector3(1.5f, 0, 0), 3); // out of the selection sphere, still in range
		Assert.Equal(0f, a.SelectionValue);
		Assert.Equal(0f, a.LockInValue);
		Assert.Equal(1, deselected);
		Assert.Equal(0, outOfRange);
		// At 9 units the cursor is beyond the radius of 3: out-of-range fires once, the fade drops
		// to zero and deselect is not repeated.
		Gaze(new Vector3(9, 0, 0));
		Assert.Equal(1, deselected);
		Assert.Equal(1, outOfRange);
		Assert.Equal(0f, fade[a]);
		Assert.Equal(0, actions);
	}

	[Fact]
	public void StartDeactivatedHidesAtOnce()
	{
		var a = Point("A", Vector3.zero, true);
		var info = new GameObject("Info");
		a.ActivateOnAction = new[] { info };
		Host.Frame(Dt);
		Assert.False(a.gameObject.activeSelf);
		Assert.False(info.activeSelf);
	}

	[Fact]
	public void TheCrosshairSnapsToThePointInRangeAndTurnsToTheCursorOutside()
	{
		var a = Point("A", Vector3.zero);
		a.CrosshairSnapTimer = 0.5f;
		Host.Frame(Dt);
		Gaze(new Vector3(0.4f, 0, 0));
		Assert.Equal(0.2f, a.Crosshair.position.x, 3);
		Gaze(new Vector3(0.4f, 0, 0));
		Assert.Equal(0f, a.Crosshair.position.x, 3);
		Gaze(new Vector3(2, 0, 0), 2);
		Assert.Equal(2f, a.Crosshair.position.x, 3);
		Assert.Equal(1f, a.Crosshair.up.x, 3);
	}

	[Fact]
	public void LinesGoToThePointsInRangeAndFollowThem()
	{
		var a = Point("A", Vector3.zero);
		var b = Point("B", new Vector3(2, 0, 0));
		var c = Point("C", new Vector3(0, 2, 0));
		// The list holds the point itself and a null; with the name filter only C gets a line.
		a.InRangeSelectables = new[] { b, c, a, null };
		a.OnlyDoLanesForName = "C";
		a.CreateLines();
		Assert.Equal(new[] { c }, a.GeneratedLinesNew.Select(l => l.To));
		a.OnlyDoLanesForName = "";
		// The existing line to C stays first and the line to B is appended after it.
		a.CreateNewLines();
		Assert.Equal(new[] { c, b }, a.GeneratedLinesNew.Select(l => l.To));
		var toB = a.GeneratedLinesNew[1].Line;
		// The line to B runs 2 units down, across to x = 2, then ends at B's position.
		Assert.Equal(new[] { Vector3.down * 2, new Vector3(2, -2, 0), b.transform.position }, toB.points.Select(p => p.position));

		// After B moves, CreateNewLines reuses the same line object, moves its end to B, and the
		// line to C leaves the holder.
		b.transform.position = new Vector3(4, 0, 0);
		a.InRangeSelectables = new[] { b };
		a.CreateNewLines();
		Assert.Same(toB, a.GeneratedLinesNew.Single().Line);
		Assert.Equal(b.transform.position, toB.points[2].position);
		Assert.Equal(new[] { toB }, a.LinesHolder.GetComponentsInChildren<OpenGlLines>());

		// CreateLines rebuilds the set, so the holder's children and the generated list match
		// again.
		a.CreateLines();
		Assert.Equal(a.LinesHolder.GetComponentsInChildren<OpenGlLines>(), a.GeneratedLinesNew.Select(l => l.Line));
		Assert.Equal(b.transform.position, a.GeneratedLinesNew.Single().Line.points[2].position);
	}

	[Fact]
	public void ShownLinesTakeTheSelectionColourOfThePointTheyEndAt()
	{
		var a = Point("A", new Vector3(-3, 0, 0));
		var b = Point("B", new Vector3(2, 0, 0));
		a.InRangeSelectables = new[] { b };
		b.InRangeSelectables = new[] { a };
		a.CreateLines();
		b.CreateLines();
		a.HideLines();
		Assert.False(a.LinesHolder.activeSelf);
		a.ShowLines();
		Assert.True(a.LinesHolder.activeSelf);
		Host.Frame(Dt);
		// Two frames on B give it half its selection, and A's shown line to B takes the purple
		// asserted below.
		Gaze(new Vector3(2, 0, 0), 2);
		Assert.Equal(new Color(0.5f, 0, 0.5f), a.GeneratedLinesNew[0].Line.CurrentColor);
		Assert.Equal(Color.white, b.GeneratedLinesNew[0].Line.CurrentColor); // not the shown set
	}

	[Fact]
	public void TheDistanceSphereGrowsWithTheCameraDistance()
	{
		var a = Point("A", Vector3.zero);
		var sphere = (SphereCollider)a.DistanceCollider;
		Host.Frame(Dt);
		// The radius is 0.3 times the camera distance: 10 gives 3 and 20 gives 6.
		Assert.Equal(3f, sphere.radius, 3);
		Camera.main.transform.position = new Vector3(0, 0, -20);
		Host.Frame(Dt);
		Assert.Equal(6f, sphere.radius, 3);
	}

	[Fact]
	public void WithoutCanDoActionNoLockInAndWithoutTargetNoDistance()
	{
		var a = Point("A", Vector3.zero);
		a.CanDoAction = false;
		Host.Frame(Dt);
		// Two seconds of gaze fill the selection to 1, but with CanDoAction off lock-in never
		// starts.
		Gaze(Vector3.zero, 8);
		Assert.Equal(1f, a.SelectionValue);
		Assert.Equal(0f, a.LockInValue);
		Assert.Equal(0, actions);
		// This collider is not attached to any selectable, and its distance value stays zero.
		var loose = new GameObject("Loose", typeof(SphereCollider)).AddComponent<VRSelectableCollider>();
		Assert.Equal(0f, loose.UpdateDistanceValue(Vector3.zero));
	}

	[Fact]
	public void JsonToolHoldsAFreshObjectAfterStartAndReset()
	{
		// Start fills jsonObj; Reset replaces it with a new object instead of keeping the old one.
		var tool = Add<JSONTool>();
		Host.Frame(Dt);
		var first = tool.jsonObj;
		Assert.NotNull(first);
		tool.Reset();
		Assert.NotNull(tool.jsonObj);
		Assert.NotSame(first, tool.jsonObj);
	}
}
