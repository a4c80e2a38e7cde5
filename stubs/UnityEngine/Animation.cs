// Stand-in for UnityEngine's Animator, legacy Animation and AnimationClip (Unity engine): an
// Animator holds its parameters; an Animation plays its clip's transform curves for real each frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public float GetFloat(string name) { float v; return floats.TryGetValue(name, out v) ? v : 0f; }
        /// <summary>
        /// Any name is stored here, so a later GetFloat returns it; Unity sets only parameters
        /// defined in the controller and warns for any other name.
        /// </summary>
        public void SetFloat(string name, float value) { floats[name] = value; }
    }

    public sealed class AnimationClip : Object
    {
        internal readonly List<Binding> bindings = new List<Binding>();

        public bool legacy;
        public WrapMode wrapMode;

        /// <summary>The time of the last key of its curves.</summary>
        public float length { get { return bindings.Count == 0 ? 0f : bindings.Max(b => b.Curve.length == 0 ? 0f : b.Curve[b.Curve.length - 1].time); } }

        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve)
        {
            bindings.RemoveAll(b => b.Path == relativePath && b.Type == type && b.Property == propertyName);
            if (curve != null) bindings.Add(new Binding { Path = relativePath, Type = type, Property = propertyName, Curve = curve });
        }

        internal class Binding
        {
            public string Path, Property;
            public Type Type;
            public AnimationCurve Curve;
        }
    }

    /// <summary>Plays legacy clips on the transforms below it: m_LocalPosition and m_LocalScale curves.</summary>
    public class Animation : Behaviour, IEngineTick
    {
        readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
        AnimationClip playing;
        float time;
        int playFrame;

        public bool isPlaying { get { return playing != null; } }

        public void AddClip(AnimationClip clip, string newName) { clips[newName] = clip; }

        public bool Play(string animation)
        {
            AnimationClip clip;
            if (!clips.TryGetValue(animation, out clip)) return false;
            playing = clip;
            time = 0f;
            playFrame = Time.frameCount;
            Sample();
            return true;
        }

        void IEngineTick.Tick(float deltaTime)
        {
            if (playing == null || !enabled) return;
            if (Time.frameCount != playFrame) time += deltaTime;
            Sample();
            if (playing.wrapMode != WrapMode.Loop && playing.wrapMode != WrapMode.PingPong && playing.wrapMode != WrapMode.ClampForever && time >= playing.length) playing = null;
        }

        void Sample()
        {
            float length = playing.length, t = time;
            if (length > 0 && playing.wrapMode == WrapMode.Loop) t = Mathf.Repeat(time, length);
            else if (length > 0 && playing.wrapMode == WrapMode.PingPong) t = Mathf.PingPong(time, length);
            foreach (var b in playing.bindings)
            {
                var target = b.Path == "" ? transform : transform.Find(b.Path);
                // Only Transform curves are applied here, and of those only the per-axis
                // m_LocalPosition and m_LocalScale ones; other properties are skipped, while
                // Unity's legacy Animation also drives rotation and component properties.
                if (target == null || b.Type != typeof(Transform)) continue;
                var parts = b.Property.Split('.');
                if (parts.Length != 2) continue;
                int axis = "xyz".IndexOf(parts[1], StringComparison.Ordinal);
                float value = b.Curve.Evaluate(t);
                if (axis < 0) continue;
                if (parts[0] == "m_LocalPosition")
                {
                    var p = target.localPosition;
                    p[axis] = value;
                    target.localPosition = p;
                }
                else if (parts[0] == "m_LocalScale")
                {
                    var s = target.localScale;
                    s[axis] = value;
                    target.localScale = s;
                }
            }
        }
    }
}
