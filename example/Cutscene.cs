// The car's cutscene: Slate clips on the paint, the rims, the seats and the door, played forward as a cutscene plays them.
using System.Collections.Generic;
using Slate;
using Slate.ActionClips;
using UnityEngine;

class Cutscene : ScenePart
{
    readonly List<ActionClip> clips = new List<ActionClip>();
    Renderer body, rim, seat;
    AnimatorTrack doorTrack;

    /// <summary>
    /// Each part gets its own black material with the given property at 0.2, so clip changes start
    /// from known values.
    /// </summary>
    static Renderer Part(string name, string property)
    {
        var renderer = new GameObject(name).AddComponent<MeshRenderer>();
        renderer.sharedMaterial = new Material(Shader.Find("Car")) { name = name };
        renderer.sharedMaterial.color = Color.black;
        renderer.sharedMaterial.SetFloat(property, 0.2f);
        return renderer;
    }

    /// <summary>
    /// Adds a clip of type T under the track with the given times and keeps it in clips, which Act
    /// drives.
    /// </summary>
    T Clip<T>(CutsceneTrack track, GameObject actor, float start, float length) where T : ActionClip
    {
        track.actor = actor;
        var clip = new GameObject(typeof(T).Name).AddComponent<T>();
        clip.transform.SetParent(track.transform);
        clip.startTime = start;
        clip.length = length;
        clips.Add(clip);
        return clip;
    }

    public override void Build()
    {
        body = Part("Body", "_Metallic");
        rim = Part("Rim", "_Glossiness");
        seat = Part("Seat", "_Metallic");
        Clip<AnimateMaterialColorEx>(new GameObject("Paint Track").AddComponent<CutsceneTrack>(), body.gameObject, 0.05f, 1f).color = Color.red;
        // Selected by name, so the clip animates the rim only if its material has _Glossiness.
        var gloss = Clip<AnimateMaterialFloatEx2>(new GameObject("Rim Track").AddComponent<CutsceneTrack>(), rim.gameObject, 0.25f, 0.5f);
        gloss.TargetPropertyInfo.PropertySelectionType = AnimateMaterialBase.SelectionTypes.Name;
        gloss.TargetPropertyInfo.PropertyName = "_Glossiness";
        gloss.value = 1f;
        // Zero length, so start and end are both 0.45: Act enters, updates with 0 and 0 and exits
        // this clip in the one frame that passes 0.45.
        Clip<SetMaterialTextureEx>(new GameObject("Seat Track").AddComponent<CutsceneTrack>(), seat.gameObject, 0.45f, 0f).texture = new Texture2D(1, 1) { name = "Leather" };
        var door = new GameObject("Door").AddComponent<Animator>();
        doorTrack = new GameObject("Door Track").AddComponent<AnimatorTrack>();
        var open = Clip<PlayAnimatorClipEx>(doorTrack, door.gameObject, 0.15f, 0.8f);
        open.animationClip = new AnimationClip { name = "DoorOpen" };
        // The curve moves the door's x from 0 to 1 over 2 s, longer than the clip's 0.8 s.
        open.animationClip.SetCurve("", typeof(Transform), "m_LocalPosition.x", new AnimationCurve(new Keyframe(0, 0), new Keyframe(2, 1)));
        open.Loop = false;
    }

    // The cutscene's time runs with the frames: each clip is entered at its start, updated at its own
    // times while it plays and exited at its end.
    public override void Act(int frame)
    {
        // With a step of 0.1, the rim clip from 0.25 to 0.75 is entered at frame 3 (time 0.3,
        // previous 0.2) and updated with 0.05 and 0, and at frame 8 is updated with 0.5 and 0.45
        // and exited.
        float time = frame * Program.DeltaTime, previous = time - Program.DeltaTime;
        foreach (var clip in clips)
        {
            // Skips clips not begun by this frame and clips that ended by the previous one.
            if (time < clip.startTime || previous >= clip.endTime) continue;
            if (previous < clip.startTime) clip.Enter();
            // Min clamps the last update to the clip's length; Max keeps the previous time at 0 on
            // the frame that enters.
            clip.Update(Mathf.Min(time, clip.endTime) - clip.startTime, Mathf.Max(previous - clip.startTime, 0));
            if (time >= clip.endTime) clip.Exit();
        }
    }

    public override IEnumerable<string> Show()
    {
        yield return "cutscene: paint " + body.sharedMaterial.color + ", rim gloss " + rim.sharedMaterial.GetFloat("_Glossiness").ToString("0.00")
            + ", seat " + (seat.sharedMaterial.mainTexture ? seat.sharedMaterial.mainTexture.name : "plain")
            + ", door " + (doorTrack.clip ? doorTrack.clip.info + " at " + doorTrack.clipTime.ToString("0.00") + " s" : "still");
    }
}
