// Stand-in for Slate's Easing and EaseType (Slate Cinematic Sequencer): each ease computed from its formula.
using UnityEngine;

namespace Slate
{
    /// <summary>
    /// Slate's own EaseType declares more curves than the ten here.
    /// </summary>
    public enum EaseType { Linear, QuadraticIn, QuadraticOut, QuadraticInOut, CubicIn, CubicOut, CubicInOut, SineIn, SineOut, SineInOut }

    public static class Easing
    {
        /// <summary>The eased fraction of t (0 to 1).</summary>
        public static float Ease(EaseType type, float t)
        {
            float p = type >= EaseType.CubicIn ? 3 : 2;
            switch (type)
            {
                case EaseType.Linear: return t;
                case EaseType.SineIn: return 1 - Mathf.Cos(t * Mathf.PI / 2);
                case EaseType.SineOut: return Mathf.Sin(t * Mathf.PI / 2);
                case EaseType.SineInOut: return (1 - Mathf.Cos(t * Mathf.PI)) / 2;
                case EaseType.QuadraticIn: case EaseType.CubicIn: return Mathf.Pow(t, p);
                case EaseType.QuadraticOut: case EaseType.CubicOut: return 1 - Mathf.Pow(1 - t, p);
                default: return t < 0.5f ? Mathf.Pow(2, p - 1) * Mathf.Pow(t, p) : 1 - Mathf.Pow(2 - 2 * t, p) / 2;
            }
        }

        public static float Ease(EaseType type, float from, float to, float t) { return from + (to - from) * Ease(type, t); }
        public static Color Ease(EaseType type, Color from, Color to, float t) { return Color.LerpUnclamped(from, to, Ease(type, t)); }
    }
}
