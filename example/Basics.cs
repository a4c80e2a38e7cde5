// The scene's basic parts: turntable, camera, colour and scale animation, buttons, memory overlay.
using System.Collections.Generic;
using UnityEngine;

class Basics : ScenePart
{
    Rotation turntable;
    CameraBackForward camera;
    RainbowColor rainbow;
    ValueAnimation fade;
    CurvyMeshPath path;
    GarbageCollector collector;
    BindPoseExample skin;
    ObjectDictionary props;
    Color lastColor;
    float lastFade;
    int escapes, clicks;
    GameObject colliderButton;

    public override void Build()
    {
        var world = new GameObject("World");
        new GameObject("Intro").SetActive(false);
        world.AddComponent<ActivateOnAwake>().Objects = new[] { GameObject.Find("Intro") ?? new GameObject("Intro") };
        world.AddComponent<MobileScrollFix>();
        world.AddComponent<DebugTest>();

        turntable = new GameObject("Turntable").AddComponent<Rotation>();
        turntable.RotationValue = new Vector3(0, 90, 0);

        camera = new GameObject("Camera").AddComponent<CameraBackForward>();
        camera.Speed = 2f;

        rainbow = new GameObject("Rainbow").AddComponent<RainbowColor>();
        // The listener keeps the latest colour for Show.
        rainbow.Changed.AddListener(c => lastColor = c);

        fade = new GameObject("Fade").AddComponent<ValueAnimation>();
        // Showing and hiding both take 0.4; the fade is shown at frame 3 and hidden at frame 8.
        fade.InTime = fade.OutTime = 0.4f;
        // Likewise for the transition value, which Show prints with the fade's state.
        fade.TransitionChanged.AddListener(v => lastFade = v);

        var pathObject = new GameObject("Path");
        pathObject.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Curvy"));
        path = pathObject.AddComponent<CurvyMeshPath>();
        path.Delay = 0.2f;
        path.Steps = 4;
        path.Time = 0.5f;
        pathObject.SetActive(false);
        // Turning the object off and on after Delay, Steps and Time are set runs its OnDisable and
        // OnEnable again with those values.
        pathObject.SetActive(true);

        collector = world.AddComponent<GarbageCollector>();
        collector.EveryXFrame = 5;

        world.AddComponent<EscapeButton>().OnClick.AddListener(() => escapes++);
        colliderButton = new GameObject("InfoButton");
        // Each click counted here and each Escape press counted above appear in Show's fourth
        // line.
        colliderButton.AddComponent<ColliderButton>().Click.AddListener(() => clicks++);

        skin = new GameObject("Skin").AddComponent<BindPoseExample>();
        var overlay = new GameObject("Overlay").AddComponent<MemoryProfiling>();
        overlay.gameObject.AddComponent<ScreenDiffPosition>().PosDiffMult = new Vector3(100, 0, 0);
        // The list must exist before the indexer is used, since lookups search it.
        props = new ObjectDictionary { values = new List<ObjectKvp>() };
        props["skin"] = skin.gameObject;
        props["camera"] = camera.gameObject;
        // Remove writes a null value for camera; Show's props count tells how many entries remain.
        props.Remove("camera");
    }

    public override void Act(int frame)
    {
        Host.SetAxis("Vertical", frame <= 5 ? 1f : 0f);
        // Escape is down at frames 4 and 6 and up at 5 between them, so it makes two separate
        // presses.
        Host.SetKey(KeyCode.Escape, frame == 4 || frame == 6);
        if (frame == 3) fade.Show();
        if (frame == 8) fade.Hide();
        // SendMessage calls the OnClick method of every component on the button, as a click
        // delivered by message would.
        if (frame == 5) colliderButton.SendMessage("OnClick");
    }

    public override IEnumerable<string> Show()
    {
        yield return "turntable y " + turntable.transform.eulerAngles.y.ToString("0") + " deg, camera z " + camera.transform.position.z.ToString("0.0");
        yield return "rainbow " + lastColor + ", fade " + lastFade.ToString("0.00") + " (" + fade.State + ")";
        yield return "path _stepFade " + path.GetComponent<Renderer>().material.GetFloat("_stepFade").ToString("0.00") + ", collector frame " + collector.FrameCounter;
        yield return "escape pressed " + escapes + "x, info clicked " + clicks + "x, props " + props.Count;
        var lower = skin.transform.Find("Lower");
        // The line appears only when the skin object has a child named Lower.
        if (lower != null) yield return "skin lower bone z " + lower.localPosition.z.ToString("0.00");
        yield return "overlay: " + string.Join(" | ", Host.GuiLabels);
    }
}
