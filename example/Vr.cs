// The VR gaze selection: a gaze cursor moves onto point A and dwells until A's action fires (C hides,
// B and A's info show), then moves onto B, whose selection colours A's line to B. And the JSON holder.
using System.Collections.Generic;
using UnityEngine;

class Vr : ScenePart
{
	VRSelectable a, b, c;
	/// <summary>
	/// Holds the latest selected-distance value for each point, in the order A, B, C.
	/// </summary>
	readonly float[] fades = new float[3];
	JSONTool json;
	GameObject info;
	/// <summary>
	/// Counts how often A's action sender fires.
	/// </summary>
	int actions;

	public override void Build()
	{
		var head = new GameObject("VR Camera", typeof(Camera));
		head.tag = "MainCamera";
		head.transform.position = new Vector3(0, 0, -10);
		a = Point("A", Vector3.zero);
		b = Point("B", new Vector3(4, 0, 0));
		c = Point("C", new Vector3(-4, 0, 0));
		var points = new[] { a, b, c };
		for (int i = 0; i < 3; i++)
		{
			// The lambda captures n, a fresh copy on each pass. Capturing i instead would leave
			// every listener writing fades[3] after the loop, which is out of range.
			int n = i;
			points[i].SelectionTime = 0.3f;
			points[i].LockInTime = 0.2f;
			// The show and hide animations each take 0.3 s.
			points[i].ShowHideAnimator.InTime = points[i].ShowHideAnimator.OutTime = 0.3f;
			points[i].OnSelectedDistanceChanged.Event.AddListener(v => fades[n] = v);
		}
		// B starts deactivated, as A's child and in A's range.
		b.StartDeactivated = true;
		b.Parent = a;
		a.InRangeSelectables = new[] { b };
		info = new GameObject("A info");
		info.SetActive(false);
		a.ActivateOnAction = new[] { info };
		a.CanBeDeactivatedFromEvent = false;
		a.OnActionSender.Event.AddListener(() => actions++);
		// The lines are built here so Show can read A's first generated line, the one to B.
		a.CreateLines();
		a.ShowLines();
		json = new GameObject("JSON").AddComponent<JSONTool>();
	}

	/// <summary>A point as the app's prefab has it: distance and selection spheres, crosshair, animator, senders.</summary>
	internal static VRSelectable Point(string name, Vector3 position)
	{
		var go = new GameObject(name);
		go.transform.position = position;
		var distance = new GameObject("Distance", typeof(SphereCollider), typeof(VRSelectableCollider));
		distance.transform.SetParent(go.transform, false);
		distance.GetComponent<VRSelectableCollider>().AutomaticSize = true;
		var selection = new GameObject("Selection", typeof(SphereCollider));
		selection.transform.SetParent(go.transform, false);
		var center = new GameObject("CrosshairCenter").transform;
		center.SetParent(go.transform, false);
		var crosshair = new GameObject("Crosshair").transform;
		crosshair.SetParent(center, false);
		var p = go.AddComponent<VRSelectable>();
		p.Name = name;
		p.DistanceCollider = distance.GetComponent<SphereCollider>();
		p.SelectionCollider = selection.GetComponent<SphereCollider>();
		p.CrosshairCenter = center;
		p.Crosshair = crosshair;
		p.ShowHideAnimator = go.AddComponent<ValueAnimation>();
		p.OnActionSender = go.AddComponent<UnityEventSender>();
		p.OnSelectedDistanceChanged = go.AddComponent<UnityFloatEventSender>();
		return p;
	}

	public override void Act(int frame)
	{
		// The gaze cursor: near A, on A (dwelling), then over to B.
		var cursor = frame <= 2 ? new Vector3(1.5f, 0, 0) : frame <= 8 ? new Vector3(0.2f, 0, 0) : frame == 9 ? new Vector3(2.5f, 0, 0) : new Vector3(4.1f, 0, 0);
		// Each collider gets the cursor's offset from its own position. In frames 3 to 8, A's
		// offset is (0.2, 0, 0) and B's is (-3.8, 0, 0); from frame 10 on, B's is (0.1, 0, 0).
		foreach (var s in Object.FindObjectsOfType<VRSelectableCollider>()) s.UpdateDistanceValue(cursor - s.transform.position);
		// Frame 6 resets the JSON holder, and Show reports whether it holds a JSONClass
		// afterwards.
		if (frame == 6) json.Reset();
	}

	public override IEnumerable<string> Show()
	{
		foreach (var p in new[] { a, b, c })
			yield return "vr point " + p.Name + (p.gameObject.activeSelf ? "" : " (hidden)") + ": fade " + fades[System.Array.IndexOf(new[] { a, b, c }, p)].ToString("0.00") + ", selection " + p.SelectionValue.ToString("0.00") + ", lock-in " + p.LockInValue.ToString("0.00") + ", animator " + p.ShowHideAnimator.State + ", crosshair " + p.Crosshair.localPosition;
		// Reads the current colour of A's first generated line, the one to B.
		yield return "vr actions " + actions + ", A info " + (info.activeSelf ? "on" : "off") + ", line A->B " + a.GeneratedLinesNew[0].Line.CurrentColor + ", json holder " + (json.jsonObj != null ? "has a JSONClass" : "empty");
	}
}
