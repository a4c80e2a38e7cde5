// Stand-in for Slate's PlayAnimatorClip and AnimatorTrack (Slate Cinematic Sequencer): the track holds the clip it plays with its time and weight.
using UnityEngine;

namespace Slate
{
    public class PlayAnimatorClip : ActorActionClip<Animator>
    {
        public AnimationClip animationClip;
        public float clipOffset;
    }

    public class AnimatorTrack : CutsceneTrack
    {
        public PlayAnimatorClip clip;
        public float clipTime, clipWeight;

        public void EnableClip(PlayAnimatorClip playClip)
        {
            clip = playClip;
            clipTime = clipWeight = 0;
        }

        public void UpdateClip(PlayAnimatorClip playClip, float time, float previousTime, float weight)
        {
            if (playClip != clip) return;
            clipTime = time;
            clipWeight = weight;
        }

        public void DisableClip(PlayAnimatorClip playClip)
        {
            if (playClip != clip) return;
            clip = null;
            clipWeight = 0;
        }
    }
}
