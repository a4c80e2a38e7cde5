// Stand-in for UnityEngine.LODGroup (Unity engine): it holds the level it is forced to, -1 for automatic.
namespace UnityEngine
{
    public class LODGroup : Component
    {
        /// <summary>The level ForceLOD holds the group at; -1 when the level is chosen automatically.</summary>
        public int ForcedLevel { get; private set; } = -1;

        public void ForceLOD(int index) { ForcedLevel = index; }
    }
}
