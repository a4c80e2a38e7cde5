// Stand-in for UnityEngine.UI.Image (Unity UI): it holds its colour; nothing is drawn.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;
    }
}
