// Stand-in for UnityEngine.CanvasGroup (Unity engine): the type only, as the project declares fields of it.
namespace UnityEngine
{
    public class CanvasGroup : Behaviour
    {
    }
}
