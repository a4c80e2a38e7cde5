// Stand-in for Sirenix.OdinInspector.SerializedMonoBehaviour (Odin Inspector): a MonoBehaviour whose
// fields Odin's serializer also stores; here a plain MonoBehaviour.
using UnityEngine;

namespace Sirenix.OdinInspector
{
    public class SerializedMonoBehaviour : MonoBehaviour { }
}
