// Stand-in for UnityEngine.Profiling.Profiler (Unity engine): the managed heap's figures, read from
// the .NET runtime.
using System;

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        /// <summary>The bytes the runtime has committed for the managed heap, at least those in use.</summary>
        public static long GetMonoHeapSizeLong() { return Math.Max(GC.GetGCMemoryInfo().TotalCommittedBytes, GetMonoUsedSizeLong()); }

        /// <summary>The bytes that live objects use on the managed heap.</summary>
        public static long GetMonoUsedSizeLong() { return GC.GetTotalMemory(false); }
    }
}
