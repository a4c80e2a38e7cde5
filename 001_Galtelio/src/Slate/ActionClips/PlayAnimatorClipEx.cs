using UnityEngine;

namespace Slate.ActionClips
{
  [Name("Animation Clip Ex")]
  [Attachable(typeof(AnimatorTrack))]
  public class PlayAnimatorClipEx : PlayAnimatorClip
  {
    public float percentage = 0f;
    public bool Loop = true;
    public AnimationCurve Curve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

    [SerializeField, HideInInspector]
    private float _length2 = 1;
    [SerializeField, HideInInspector]
    private float _blendIn2;
    [SerializeField, HideInInspector]
    private float _blendOut2;

    /// <summary>
    /// Length and blends live in this class's own serialized fields, not in the base ones.
    /// </summary>
    public override float length { get { return _length2; } set { _length2 = value; } }
    public override float blendIn { get { return _blendIn2; } set { _blendIn2 = value; } }
    public override float blendOut { get { return _blendOut2; } set { _blendOut2 = value; } }
    public override string info { get { return animationClip ? animationClip.name : base.info; } }
    /// <summary>
    /// Legacy animation clips are rejected.
    /// </summary>
    public override bool isValid { get { return base.isValid && animationClip != null && animationClip.legacy == false; } }

    private AnimatorTrack track { get { return (AnimatorTrack)parent; } }

    //Enter on Animator
    protected override void OnEnter()
    {
      track.EnableClip(this);
    }

    //Enter on Animator in reverse
    protected override void OnReverseEnter()
    {
      track.EnableClip(this);
    }

    //Update
    protected override void OnUpdate(float time, float previousTime)
    {
      if (Loop)
      {
        track.UpdateClip(this, time - clipOffset, previousTime - clipOffset, GetClipWeight(time));
      }
      else
      {
        // When not looping, the time runs through Curve before it reaches the animator. The time
        // becomes a fraction of the clip's duration, the curve reshapes that fraction, and the
        // result is scaled to the animation length. With clipOffset 0, time 1 in a 4 s clip gives
        // 0.25. A linear curve and a 2 s animation then give 0.5 s. The blends follow the clip's
        // own time.
        float weight = GetClipWeight(time);
        percentage = Mathf.Clamp01((time - clipOffset) / (endTime - startTime));

        time = Mathf.Lerp(0, animationClip.length, Curve.Evaluate(percentage));

        // percentage is overwritten here, so after an update it holds the previous-time fraction.
        percentage = Mathf.Clamp01((previousTime - clipOffset) / (endTime - startTime));

        previousTime = Mathf.Lerp(0, animationClip.length, Curve.Evaluate(percentage));

        track.UpdateClip(this, time, previousTime, weight);
      }
    }

    //Exit on Animator
    protected override void OnExit()
    {
      track.DisableClip(this);
    }

    //Exit on Animator in reverse 
    protected override void OnReverse()
    {
      track.DisableClip(this);
    }
  }
}
