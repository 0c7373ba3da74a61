// Stand-in for the Unity engine: a TextMeshPro UI text holds only its string. Nothing is drawn.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text { get; set; }
    }
}
