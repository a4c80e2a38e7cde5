// Stand-in for UnityEngine.AnimationCurve and UnityEngine.Keyframe (Unity engine), written for this project's build; the curve is evaluated for real.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    [Serializable]
    public struct Keyframe
    {
        public float time;
        public float value;
        public float inTangent;
        public float outTangent;

        public Keyframe(float time, float value)
        {
            this.time = time;
            this.value = value;
            inTangent = 0f;
            outTangent = 0f;
        }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }
    }

    // Keys are kept sorted by time; outside the first and last key the curve holds their values.
    [Serializable]
    public class AnimationCurve
    {
        readonly List<Keyframe> m_Keys = new List<Keyframe>();

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        public Keyframe[] keys
        {
            get { return m_Keys.ToArray(); }
            set
            {
                m_Keys.Clear();
                if (value == null) return;
                m_Keys.AddRange(value);
                SortKeys();
            }
        }

        public int length => m_Keys.Count;

        public Keyframe this[int index] => m_Keys[index];

        void SortKeys()
        {
            // OrderBy is stable, so keys with equal times keep their order.
            Keyframe[] sorted = m_Keys.OrderBy(k => k.time).ToArray();
            m_Keys.Clear();
            m_Keys.AddRange(sorted);
        }

        int IndexOfTime(float time)
        {
            for (int i = 0; i < m_Keys.Count; i++)
                if (m_Keys[i].time == time) return i;
            return -1;
        }

        int InsertSorted(Keyframe key)
        {
            int index = 0;
            while (index < m_Keys.Count && m_Keys[index].time < key.time) index++;
            m_Keys.Insert(index, key);
            return index;
        }

        // Returns the new key's index, or -1 when a key already sits at that time.
        public int AddKey(Keyframe key)
        {
            if (IndexOfTime(key.time) >= 0) return -1;
            return InsertSorted(key);
        }

        // The new key gets a smooth tangent: the slope between its neighbours (flat at the ends).
        public int AddKey(float time, float value)
        {
            if (IndexOfTime(time) >= 0) return -1;
            int index = InsertSorted(new Keyframe(time, value));
            if (index > 0 && index < m_Keys.Count - 1)
            {
                Keyframe prev = m_Keys[index - 1], next = m_Keys[index + 1];
                float slope = (next.value - prev.value) / (next.time - prev.time);
                m_Keys[index] = new Keyframe(time, value, slope, slope);
            }
            return index;
        }

        public float Evaluate(float time)
        {
            int count = m_Keys.Count;
            if (count == 0) return 0f;
            if (count == 1 || time <= m_Keys[0].time) return m_Keys[0].value;
            // Past either end the curve always holds the end key's value here; Unity can also loop
            // or ping-pong there through preWrapMode and postWrapMode, which this stub lacks.
            if (time >= m_Keys[count - 1].time) return m_Keys[count - 1].value;

            int i = 1;
            while (m_Keys[i].time < time) i++;
            Keyframe k0 = m_Keys[i - 1], k1 = m_Keys[i];
            float dt = k1.time - k0.time;
            if (dt <= 0f) return k1.value;
            if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent)) return k0.value;

            // Cubic Hermite between the two keys.
            float s = (time - k0.time) / dt;
            float s2 = s * s, s3 = s2 * s;
            float h00 = 2f * s3 - 3f * s2 + 1f;
            float h10 = s3 - 2f * s2 + s;
            float h01 = -2f * s3 + 3f * s2;
            float h11 = s3 - s2;
            // Tangent weights are not used here; Unity's Keyframe also carries inWeight and
            // outWeight for weighted tangents, which this Hermite ignores.
            return h00 * k0.value + h10 * dt * k0.outTangent + h01 * k1.value + h11 * dt * k1.inTangent;
        }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            if (timeStart == timeEnd) return new AnimationCurve(new Keyframe(timeStart, valueStart));
            float slope = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(
                new Keyframe(timeStart, valueStart, slope, slope),
                new Keyframe(timeEnd, valueEnd, slope, slope));
        }

    }
}
