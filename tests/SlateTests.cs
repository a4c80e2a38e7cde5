// Slate clips played as a cutscene plays them: enter, updates at the clip's own times, then exit or rewind.
using Slate;
using Slate.ActionClips;
using UnityEngine;
using Xunit;

public class SlateTests : SceneTest
{
    static readonly Color Grey = new Color(0.5f, 0.5f, 0.5f, 1);

    /// <summary>
    /// The material starts black so that any eased colour differs from the start; a property name,
    /// if one is given, is added at 0.
    /// </summary>
    static Material Mat(string property = null)
    {
        var m = new Material(Shader.Find("Standard")) { name = "Paint" };
        m.color = Color.black;
        if (property != null) m.SetFloat(property, 0);
        return m;
    }

    /// <summary>An actor with a renderer of the material, on a track holding the clip.</summary>
    static T Clip<T>(Material material, out Renderer renderer) where T : ActionClip
    {
        renderer = Add<MeshRenderer>("Actor");
        renderer.sharedMaterial = material;
        // The renderer's object becomes the track's actor, and the clip becomes a child of the
        // track.
        return Clip<T>(renderer.gameObject, Add<CutsceneTrack>("Track"));
    }

    static T Clip<T>(GameObject actor, CutsceneTrack track) where T : ActionClip
    {
        track.actor = actor;
        var clip = Add<T>("Clip");
        clip.transform.SetParent(track.transform);
        return clip;
    }

    /// <summary>
    /// Compares with Color's own == and reports the actual colour when the check fails.
    /// </summary>
    static void Same(Color expected, Color actual) { Assert.True(expected == actual, actual.ToString()); }

    [Fact]
    public void ColorClipEasesTheMainColourByTheWeightOnACopyAndPutsTheMaterialBackOnExit()
    {
        var shared = Mat();
        var clip = Clip<AnimateMaterialColorEx>(shared, out var renderer);
        clip.interpolation = EaseType.Linear;
        // With linear easing the test expects weight 0.5 at 0.1, full weight at 0.5 and 0.5 again
        // at 0.9, so blending from black toward white gives grey, then white, then grey.
        clip.Enter();
        clip.Update(0.1f, 0);
        Same(Grey, renderer.sharedMaterial.color);
        clip.Update(0.5f, 0.1f);
        Same(Color.white, renderer.sharedMaterial.color);
        clip.Update(0.9f, 0.5f);
        Same(Grey, renderer.sharedMaterial.color);
        // Only the renderer's copy changes; the shared material stays black.
        Same(Color.black, shared.color);
        clip.Exit();
        // Exit gives the renderer the shared material back.
        Assert.Same(shared, renderer.sharedMaterial);
    }

    [Fact]
    public void ColorClip2EasesThePropertyByIdAndLeavesAMaterialWithoutItUntouched()
    {
        int tint = Shader.PropertyToID("_Tint");
        var shared = Mat();
        shared.SetColor(tint, Color.black);
        var clip = Clip<AnimateMaterialColorEx2>(shared, out var renderer);
        // The property is picked by id, so only _Tint changes and the main colour stays black.
        clip.TargetPropertyInfo.PropertySelectionType = AnimateMaterialBase.SelectionTypes.ID;
        clip.TargetPropertyInfo.PropertyID = tint;
        clip.color = Color.red;
        clip.Enter();
        // At 0.15 the weight is 0.75, and 1 − 2·(1 − 0.75)² gives 0.875, the red channel reached
        // from black.
        clip.Update(0.15f, 0);
        Same(new Color(0.875f, 0, 0, 1), renderer.sharedMaterial.GetColor(tint)); // QuadraticInOut of 0.75
        Same(Color.black, renderer.sharedMaterial.color);

        var bare = Mat();
        clip = Clip<AnimateMaterialColorEx2>(bare, out renderer);
        clip.TargetPropertyInfo.PropertySelectionType = AnimateMaterialBase.SelectionTypes.ID;
        clip.TargetPropertyInfo.PropertyID = tint;
        clip.Enter();
        clip.Update(0.5f, 0);
        // A material without the property is kept as it is, with no copy made and no property
        // added.
        Assert.Same(bare, renderer.sharedMaterial);
        Assert.False(bare.HasProperty(tint));
    }

    [Fact]
    public void FloatClipEasesFloatIdZeroWithNoSelectionAndANamedOne()
    {
        var clip = Clip<AnimateMaterialFloatEx>(Mat(), out var renderer);
        clip.interpolation = EaseType.Linear;
        clip.value = 4;
        clip.Enter();
        // The linear weight of 0.5 at 0.1 takes property id 0 from 0 to half of 4.
        clip.Update(0.1f, 0);
        Assert.Equal(2, renderer.sharedMaterial.GetFloat(0));

        clip = Clip<AnimateMaterialFloatEx>(Mat("_Glow"), out renderer);
        clip.PropertySelectionType = AnimateMaterialBase.SelectionTypes.Name;
        clip.PropertyName = "_Glow";
        clip.value = 2;
        clip.Enter();
        // At 0.5 the weight is full, so _Glow reaches the value 2.
        clip.Update(0.5f, 0.1f);
        Assert.Equal(2, renderer.sharedMaterial.GetFloat("_Glow"));
    }

    [Fact]
    public void FloatClip2EasesTheNamedPropertyAndLeavesAMaterialWithoutItUntouched()
    {
        var clip = Clip<AnimateMaterialFloatEx2>(Mat("_Glow"), out var renderer);
        clip.TargetPropertyInfo.PropertySelectionType = AnimateMaterialBase.SelectionTypes.Name;
        clip.TargetPropertyInfo.PropertyName = "_Glow";
        clip.interpolation = EaseType.QuadraticIn;
        clip.value = 8;
        clip.Enter();
        // At 0.1 the linear weight of 0.5, squared by QuadraticIn, is 0.25, and 0.25 of 8 is 2.
        clip.Update(0.1f, 0);
        Assert.Equal(2, renderer.sharedMaterial.GetFloat("_Glow"));

        var bare = Mat();
        clip = Clip<AnimateMaterialFloatEx2>(bare, out renderer);
        clip.TargetPropertyInfo.PropertySelectionType = AnimateMaterialBase.SelectionTypes.Name;
        clip.TargetPropertyInfo.PropertyName = "_Glow";
        clip.value = 8;
        clip.Enter();
        // Again, no copy is made and no property is added when the material lacks _Glow.
        clip.Update(0.5f, 0);
        Assert.False(renderer.sharedMaterial.HasProperty("_Glow"));
        Assert.Same(bare, renderer.sharedMaterial);
    }

    [Fact]
    public void MaterialClipWithALengthResetsOnExitAndRewindWhileOneWithoutKeepsItsChangeUntilRewound()
    {
        var shared = Mat();
        var clip = Clip<AnimateMaterialColorEx>(shared, out var renderer);
        // With its default length the clip puts the shared material back on Exit.
        clip.Enter();
        clip.Update(0.5f, 0);
        clip.Exit();
        Assert.Same(shared, renderer.sharedMaterial);
        // Entering backwards from the end applies the colour again on a copy, and Reverse restores
        // the shared material.
        clip.ReverseEnter();
        clip.Update(0.5f, 1);
        Same(Color.white, renderer.sharedMaterial.color);
        clip.Reverse();
        Assert.Same(shared, renderer.sharedMaterial);

        // With length and blends at 0, the change is not undone on Exit and survives ReverseEnter;
        // only Reverse puts the shared material back, and that material stays black throughout.
        clip.length = clip.blendIn = clip.blendOut = 0;
        clip.Enter();
        clip.Update(0, 0);
        clip.Exit();
        Same(Color.white, renderer.sharedMaterial.color);
        clip.ReverseEnter();
        Same(Color.white, renderer.sharedMaterial.color);
        clip.Reverse();
        Assert.Same(shared, renderer.sharedMaterial);
        Same(Color.black, shared.color);
    }

    [Fact]
    public void TextureClipSwapsInACopyWithTheTextureAndPutsTheSharedMaterialBackOnExit()
    {
        var shared = Mat();
        var clip = Clip<SetMaterialTextureEx>(shared, out var renderer);
        clip.texture = new Texture2D(2, 2) { name = "Wood" };
        clip.length = 1;
        // Entering swaps a copy with the texture onto the renderer; the shared material never
        // receives the texture.
        clip.Enter();
        var copy = renderer.sharedMaterial;
        Assert.NotSame(shared, copy);
        Assert.Same(clip.texture, copy.mainTexture);
        Assert.Null(shared.mainTexture);
        clip.Exit();
        Assert.Same(shared, renderer.sharedMaterial);
        // Exit destroys the copy, which Unity's == then reports as null.
        Assert.True(copy == null);

        // Selecting the material by name still restores the shared material on Exit and leaves it
        // without a texture.
        clip.MaterialSelectionType = SetMaterialTextureEx.SelectionTypes.Name;
        clip.Enter();
        clip.Exit();
        Assert.Same(shared, renderer.sharedMaterial);
        Assert.Null(shared.mainTexture);
    }

    [Fact]
    public void SharedTextureClipWithoutLengthKeepsItsTextureUntilRewound()
    {
        var old = new Texture2D(1, 1);
        var second = Mat();
        second.SetTexture("_Detail", old);
        var clip = Clip<SetMaterialTextureEx>(Mat(), out var renderer);
        // The second shared material holds _Detail; the clip targets it by index 1 and the
        // property by id.
        renderer.sharedMaterials = new[] { renderer.sharedMaterial, second };
        // With the Shared target the clip edits that material itself, not a copy.
        clip.TargetMaterialType = SetMaterialTextureEx.TargetTypes.Shared;
        clip.MaterialSelectionType = clip.TextureSelectionType = SetMaterialTextureEx.SelectionTypes.ID;
        clip.MaterialID = 1;
        clip.TextureID = Shader.PropertyToID("_Detail");
        clip.texture = new Texture2D(2, 2);
        clip.Enter();
        // With no length set, the texture stays after Exit and ReverseEnter, and only Reverse puts
        // the old one back.
        clip.Exit();
        clip.ReverseEnter();
        Assert.Same(clip.texture, second.GetTexture("_Detail"));
        clip.Reverse();
        Assert.Same(old, second.GetTexture("_Detail"));
    }

    [Fact]
    public void AnimatorClipPlaysOnTheTrackLoopingOrThroughItsCurve()
    {
        var animation = new AnimationClip { name = "Open" };
        animation.SetCurve("", typeof(Transform), "m_LocalPosition.x", new AnimationCurve(new Keyframe(0, 0), new Keyframe(2, 1)));
        var track = Add<AnimatorTrack>("Track");
        var clip = Clip<PlayAnimatorClipEx>(Add<Animator>("Door").gameObject, track);
        clip.animationClip = animation;
        // The offset shifts clip time: 0.75 − 0.25 gives 0.5, at full weight.
        clip.clipOffset = 0.25f;
        Assert.True(clip.isValid);
        clip.Enter();
        // Entering makes this clip the track's current clip.
        Assert.Same(clip, track.clip);
        clip.Update(0.75f, 0.5f);
        Assert.Equal(0.5f, track.clipTime);
        Assert.Equal(1, track.clipWeight);

        clip.Loop = false;
        clip.clipOffset = 0;
        clip.length = 4;
        // Without looping, time 1 of length 4 is a quarter of the way; the ease value there, 3t² −
        // 2t³ = 0.15625, times the 2-second animation gives 0.3125.
        clip.Update(1, 0.5f);
        Assert.Equal(0.3125f, track.clipTime, 4); // the default ease curve at 0.25, of 2 s
        clip.clipOffset = 1;
        clip.blendOut = 2;
        // Time 3 less the offset of 1 is 2, half of 4; the ease value 0.5 times 2 seconds gives 1,
        // and with one second left of a two-second blend-out the weight is 0.5.
        clip.Update(3, 2.5f);
        Assert.Equal(1, track.clipTime, 4); // half way once the offset is taken off
        Assert.Equal(0.5f, track.clipWeight); // blending out by the clip's own time
        clip.Exit();
        // Exit clears the track's clip.
        Assert.Null(track.clip);
        // A legacy clip is not valid for the animator track.
        animation.legacy = true;
        Assert.False(clip.isValid);
    }
}
