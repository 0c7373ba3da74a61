// Stand-in for the Unity engine: the base of every component. Nothing is rendered or updated here.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}
