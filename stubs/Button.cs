// Stand-in for the Unity engine: a UI button holds only its interactable flag. It takes no input.
namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        // Кнопка доступна, когда создана
        public bool interactable { get; set; } = true;
    }
}
