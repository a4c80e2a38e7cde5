/*
 * Drives small scene components through the Host harness. Each test adds a component with Add<T>
 * from the SceneTest base and sets its fields. It then advances simulated frames of a fixed length
 * with Host.Frame or Host.Frames and checks transforms, event callbacks, logged messages or GUI
 * labels. Most expected numbers are step counts times step lengths, worked out beside each
 * assertion.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class BasicsTests : SceneTest
{
    [Fact]
    public void Rotation_turns_by_its_value_times_the_frame_time()
    {
        var r = Add<Rotation>();
        r.RotationValue = new Vector3(0, 90, 0);
        Host.Frames(3, 0.1f);
        // Three frames of 0.1 s at 90 degrees per second give 0.3 × 90 = 27 degrees about y,
        // compared to three decimal places.
        Assert.Equal(27f, r.transform.eulerAngles.y, 3);
    }

    [Fact]
    public void CameraBackForward_moves_along_the_vertical_axis_on_the_desktop()
    {
        var c = Add<CameraBackForward>();
        c.Speed = 2;
        // Turning 90 degrees about y points the object's forward along world +x, so its motion
        // shows up in x.
        c.transform.rotation = Quaternion.Euler(0, 90, 0);
        Host.SetAxis("Vertical", -1);
        Host.Frames(5, 0.1f);
        // Speed 2 × axis −1 × 0.5 s (five frames of 0.1 s) gives −1 along the turned forward, so x
        // = −1.
        Assert.Equal(new Vector3(-1, 0, 0), c.transform.position);
    }

    [Fact]
    public void RainbowColor_steps_from_red_to_yellow_to_green()
    {
        var rainbow = Add<RainbowColor>();
        var colors = new List<Color>();
        rainbow.Changed.AddListener(colors.Add);
        Host.Frames(4, 0.1f);
        // Each of the four frames is expected to raise Changed once and move one channel by half.
        // Green climbs to 0.5 and then 1, then red falls to 0.5 and then 0.
        Assert.Equal(new[] { new Color(1, 0.5f, 0), new Color(1, 1, 0), new Color(0.5f, 1, 0), new Color(0, 1, 0) }, colors);
    }

    [Fact]
    public void ValueAnimation_show_and_hide_follow_their_curves()
    {
        var anim = Add<ValueAnimation>();
        var values = new List<float>();
        int finished = 0;
        anim.InvokeFinishedOnHideAndShow = true;
        anim.TransitionChanged.AddListener(values.Add);
        anim.TransitionFinished.AddListener(() => finished++);

        anim.Show();
        Host.Frames(4, 0.25f);
        // There is one more value than frames, and the first, 0, comes before any time has passed.
        // The rest equal 3t² − 2t³ at t = 0.25, 0.5, 0.75 and 1; for example, 3 × 0.0625 − 2 ×
        // 0.015625 = 0.15625.
        Assert.Equal(new[] { 0f, 0.15625f, 0.5f, 0.84375f, 1f }, values);
        Assert.Equal(ValueAnimation.States.SHOWN, anim.State);

        values.Clear();
        anim.Hide();
        Host.Frames(2, 0.25f);
        // A second Hide halfway through must neither restart the curve nor repeat a value, since
        // four frames yield exactly four values.
        anim.Hide();
        Host.Frames(2, 0.25f);
        Assert.Equal(new[] { 0.84375f, 0.5f, 0.15625f, 0f }, values);
        Assert.Equal(ValueAnimation.States.HIDDEN, anim.State);
        // One TransitionFinished for the show and one for the hide, both counted because
        // InvokeFinishedOnHideAndShow is set.
        Assert.Equal(2, finished);
    }

    [Fact]
    public void ValueAnimation_transition_hides_midway_then_finishes()
    {
        var anim = Add<ValueAnimation>();
        var events = new List<string>();
        anim.TransitionStart.AddListener(() => events.Add("start"));
        anim.TransitionHidden.AddListener(() => events.Add("hidden"));
        anim.TransitionFinished.AddListener(() => events.Add("finished"));
        anim.TransitionChanged.AddListener(v => events.Add(v.ToString("0.##")));

        anim.DoTransition(() => events.Add("callback"));
        Host.Frames(4, 0.5f);
        // Each half-second frame covers half of a half. Values rise 0.5, 1, then the callback and
        // TransitionHidden fire before they fall 0.5, 0. State ends at IDLE, not SHOWN or HIDDEN.
        Assert.Equal(new[] { "start", "0.5", "1", "callback", "hidden", "0.5", "0", "finished" }, events);
        Assert.Equal(ValueAnimation.States.IDLE, anim.State);
    }

    [Fact]
    public void ValueAnimation_reversing_a_show_continues_from_where_it_is()
    {
        var anim = Add<ValueAnimation>();
        anim.Show();
        Host.Frames(1, 0.25f);
        anim.Hide();
        // After one 0.25 s frame of Show, reversing is expected to flip the progress to 1 − 0.25 =
        // 0.75 so the value continues from where it is. Reversing again flips it back to 0.25.
        Assert.Equal(0.75f, anim.CurrentPercentage);
        anim.Show();
        Assert.Equal(0.25f, anim.CurrentPercentage);

        var hidden = new GameObject("Hidden");
        // The object is kept inactive so StartHidden can be set before the component runs its
        // activation; once activated, it must start in HIDDEN.
        hidden.SetActive(false);
        var start = hidden.AddComponent<ValueAnimation>();
        start.StartHidden = true;
        hidden.SetActive(true);
        Assert.Equal(ValueAnimation.States.HIDDEN, start.State);
    }

    [Fact]
    public void EscapeButton_fires_once_per_press()
    {
        int clicks = 0;
        Add<EscapeButton>().OnClick.AddListener(() => clicks++);
        Host.SetKey(KeyCode.Escape, true);
        // Holding Escape for three frames counts as one press. The release and the second press
        // make the total 2.
        Host.Frames(3);
        Host.SetKey(KeyCode.Escape, false);
        Host.Frame();
        Host.SetKey(KeyCode.Escape, true);
        Host.Frame();
        Assert.Equal(2, clicks);
    }

    [Fact]
    public void ColliderButton_fires_on_an_OnClick_message()
    {
        int clicks = 0;
        var button = Add<ColliderButton>();
        button.Click.AddListener(() => clicks++);
        button.gameObject.AddComponent<BoxCollider>();
        // The click is delivered as a message by name, with no simulated input.
        button.SendMessage("OnClick");
        Assert.Equal(1, clicks);
    }

    /// <summary>
    /// Counts log entries with exactly this text, so any change to the logged text changes the
    /// counts below.
    /// </summary>
    static int Collections() { return Host.Logs.Count(l => l.Message == "Collecting Gargabe Force"); }

    [Fact]
    public void GarbageCollector_collects_every_x_frames_or_every_x_seconds()
    {
        var byFrame = Add<GarbageCollector>();
        byFrame.EveryXFrame = 3;
        Host.Frames(7);
        // With a collection every 3 frames, 7 frames collect at frames 3 and 6, and the counter is
        // left at 7 − 6 = 1.
        Assert.Equal(2, Collections());
        Assert.Equal(1, byFrame.FrameCounter);

        // The later count is again 2, not 4, so Host.Clear must also empty Host.Logs.
        Host.Clear();
        var byTime = Add<GarbageCollector>();
        byTime.UseTime = true;
        byTime.EveryXSeconds = 1;
        Host.Frames(9, 0.25f);
        // Nine frames of 0.25 s make 2.25 s, so with one collection per second there are two, at
        // 1.0 s and 2.0 s.
        Assert.Equal(2, Collections());
        byTime.ReceivedMemoryWarning("low");
        Assert.Equal(3, Collections());
        // The memory warning forces a third collection and resets Timer. Without the reset, Timer
        // would still hold the leftover 0.25 s.
        Assert.Equal(0, byTime.Timer);
    }

    [Fact]
    public void ScreenDiffPosition_places_by_the_screen_aspect_once()
    {
        Host.SetScreenSize(1024, 768);
        var p = Add<ScreenDiffPosition>();
        p.DefaultPos = new Vector3(1, 2, 3);
        p.PosDiffMult = new Vector3(9, 0, 0);
        Host.Frame();
        // 1024 × 768 is a 4:3 screen, so the offset is 9 × (16/9 − 4/3) = 9 × 4/9 = 4, and x = 1 +
        // 4 = 5.
        Assert.Equal(1 + 9 * (16f / 9 - 4f / 3), p.transform.localPosition.x, 4);
        Assert.False(p.enabled);
    }

    [Fact]
    public void CurvyMeshPath_fades_its_steps_in_after_the_delay_each_time_it_is_enabled()
    {
        var go = new GameObject("Path");
        var shared = new Material(Shader.Find("Curvy"));
        go.AddComponent<MeshRenderer>().sharedMaterial = shared;
        go.SetActive(false);
        var path = go.AddComponent<CurvyMeshPath>();
        path.Delay = 0.2f;
        path.Steps = 3;
        path.Time = 1f;
        path.StepsName = "steps";
        // Activation comes only after Delay, Steps, Time and StepsName are set, so the component
        // reads them when it is enabled.
        go.SetActive(true);

        // Reading material is expected to give a copy for this renderer. The fade is written to
        // the copy, and the shared material never gains _stepFade (checked below).
        var material = go.GetComponent<Renderer>().material;
        // The step count is stored under an underscore plus StepsName.
        Assert.Equal(3f, material.GetFloat("_steps"));
        var fades = new List<float>();
        for (int i = 0; i < 12; i++)
        {
            Host.Frame(0.1f);
            fades.Add(material.GetFloat("_stepFade"));
        }
        // After 0.2 s of delay, the fade grows 0.4 per 0.1 s frame. At frame 3, (0.3 − 0.2) × 4 =
        // 0.4; at frame 12, (1.2 − 0.2) × 4 = 4. Rounding to three places absorbs float drift.
        Assert.Equal(new[] { 0f, 0f, 0.4f, 0.8f, 1.2f, 1.6f, 2f, 2.4f, 2.8f, 3.2f, 3.6f, 4f }, fades.Select(f => (float)System.Math.Round(f, 3)));
        Assert.False(shared.HasProperty("_stepFade"));

        go.SetActive(false);
        go.SetActive(true);
        // Disabling and enabling again restarts the fade at 0.
        Assert.Equal(0f, material.GetFloat("_stepFade"));
    }

    [Fact]
    public void ObjectDictionary_adds_replaces_and_removes_by_key()
    {
        var dict = new ObjectDictionary { values = new List<ObjectKvp>() };
        var a = new GameObject("a");
        var b = new GameObject("b");
        dict["x"] = a;
        dict["y"] = b;
        dict["x"] = b;
        Assert.Same(b, dict["x"]);
        // Assigning x a second time replaces its value instead of adding a new pair, so there are
        // still two keys.
        Assert.Equal(2, dict.Count);
        Assert.True(dict.Remove("y"));
        // Removing a missing key reports false rather than throwing.
        Assert.False(dict.Remove("y"));
        Assert.False(dict.ContainsKey("y"));
        Assert.Equal(new[] { "x" }, dict.values.Select(v => v.Key));
        dict.Clear();
        Assert.Equal(0, dict.Count);
    }

    [Fact]
    public void BindPoseExample_builds_its_skinned_quad_and_loops_its_clip()
    {
        var skin = Add<BindPoseExample>();
        Host.Frame(0.5f);
        var smr = skin.GetComponent<SkinnedMeshRenderer>();
        Assert.Equal(new[] { "Lower", "Upper" }, smr.bones.Select(b => b.name));
        Assert.Equal(4, smr.sharedMesh.vertexCount);
        Assert.Equal(Vector3.forward, smr.sharedMesh.normals[0]);
        // The second bind pose maps the origin to (0, −5, 0), the inverse of the Upper bone's
        // place at (0, 5, 0), checked at the end.
        Assert.Equal(new Vector3(0, -5, 0), smr.sharedMesh.bindposes[1].MultiplyPoint3x4(Vector3.zero));

        var lower = skin.transform.Find("Lower");
        // This curve is built here only to compute the expected z.
        var curve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 3), new Keyframe(2, 0));
        Host.Frame(0.5f);
        Assert.Equal(curve.Evaluate(0.5f), lower.localPosition.z, 4);
        Host.Frames(4, 0.5f);
        // Four more half-second frames make 2 s, the span from the curve's first key to its last.
        // The same value coming back shows that the clip loops.
        Assert.Equal(curve.Evaluate(0.5f), lower.localPosition.z, 4);
        Assert.Equal(new Vector3(0, 5, 0), skin.transform.Find("Upper").localPosition);
    }

    [Fact]
    public void MemoryProfiling_overlay_shows_heap_and_used_memory()
    {
        Add<MemoryProfiling>().LastPlayedMovie = "intro.mp4";
        Host.Frame();
        var heap = int.Parse(Host.GuiLabels[0].Substring("Heap: ".Length));
        var used = int.Parse(Host.GuiLabels[1].Substring("Used: ".Length));
        Assert.True(used > 0 && heap >= used);
        // The labels must come in the order heap, used, streaming-assets path, last movie. The
        // first two are read as integers after their prefixes.
        Assert.Equal(new[] { Application.streamingAssetsPath, "LastMovie intro.mp4" }, Host.GuiLabels.Skip(2));
    }

    [Fact]
    public void Small_helpers_do_their_one_job()
    {
        var off = new GameObject("Off");
        off.SetActive(false);
        var activator = new GameObject("Activator");
        activator.SetActive(false);
        // The null entry checks that empty slots are skipped: off still turns on, and no exception
        // may be logged (checked at the end of this test).
        activator.AddComponent<ActivateOnAwake>().Objects = new[] { null, off };
        activator.SetActive(true);
        Assert.True(off.activeSelf);

        var parent = Add<EnableChildrenMeshRenderers>();
        var child = new GameObject("Child").AddComponent<MeshRenderer>();
        child.transform.parent = parent.transform;
        child.enabled = false;
        parent.execute = true;
        Host.Frame();
        Assert.True(child.enabled);
        // execute acts as a one-shot request: after a frame it has enabled the child renderer and
        // turned itself off.
        Assert.False(parent.execute);

        var mesh = Add<MeshHere>().gameObject.AddComponent<MeshFilter>();
        mesh.sharedMesh = new Mesh { name = "Chair" };
        Cursor.lockState = CursorLockMode.Locked;
        Add<MobileScrollFix>();
        var animator = Add<AnimatorFromInput>().gameObject.AddComponent<Animator>();
        animator.SetFloat("speed", 0.4f);
        Host.Frame();
        Assert.Contains("Mesh:'Chair' Is Here", Host.GuiLabels);
        Assert.Equal(CursorLockMode.None, Cursor.lockState);
        // With no input set, speed is expected to keep the 0.4 written just above.
        Assert.Equal(0.4f, animator.GetFloat("speed"));
        Assert.DoesNotContain(Host.Logs, l => l.Type == LogType.Exception);
    }

    [Fact]
    public void ShowBounds_boxes_its_position_and_child_renderers_when_selected()
    {
        var show = Add<ShowBounds>();
        show.transform.position = new Vector3(-2, 0, 0);
        var child = new GameObject("Child");
        child.transform.parent = show.transform;
        child.transform.position = new Vector3(3, 1, 0);
        child.AddComponent<MeshFilter>().sharedMesh = new Mesh { vertices = new[] { Vector3.zero, Vector3.one } };
        child.AddComponent<MeshRenderer>();
        Host.DrawGizmos(show.gameObject);
        Assert.Equal(new Vector3(-2, 0, 0), show.bounds.min);
        // The child's mesh spans 0 to 1 and sits at (3, 1, 0), so it covers (3, 1, 0) to (4, 2,
        // 1). Adding the object's own position (−2, 0, 0) stretches the box to min (−2, 0, 0) and
        // max (4, 2, 1).
        Assert.Equal(new Vector3(4, 2, 1), show.bounds.max);
    }

    [Fact]
    public void ArrayExtensions_visit_each_item_or_the_matching_ones_and_skip_null()
    {
        var seen = new List<int>();
        new[] { 1, 2, 3 }.ForEach(seen.Add);
        new[] { 1, 2, 3, 4 }.ForEachWhere(i => i % 2 == 0, seen.Add);
        new List<int> { 5, 6 }.ForEachWhere(i => i > 5, seen.Add);
        new Dictionary<int, int> { { 7, 0 } }.ForEach(kv => seen.Add(kv.Key));
        ((int[])null).ForEach(seen.Add);
        ((List<int>)null).ForEachWhere(i => true, seen.Add);
        // Expected: 1, 2, 3 from ForEach; 2 and 4 from the even filter; 6 from the list; 7 from
        // the dictionary key. The two null sources add nothing.
        Assert.Equal(new[] { 1, 2, 3, 2, 4, 6, 7 }, seen);
    }
}
