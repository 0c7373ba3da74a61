// Stand-in for the Unity engine: named objects in one scene, each with its own active flag and
// components. There are no scene files: the scene is what the running code builds.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        // Корневые объекты сцены
        internal static readonly List<Transform> roots = new List<Transform>();

        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public string name { get; }
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        // Новый объект встаёт в корень сцены
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform(this);
            transform.SetParent(null);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : MonoBehaviour
        {
            return components.OfType<T>().FirstOrDefault();
        }

        // Путь вида "Canvas/Panel/Text" по именам от корня; только активные объекты, иначе null
        public static GameObject Find(string path)
        {
            Transform found = null;
            foreach (string step in path.Split('/'))
            {
                found = (found == null ? roots : found.children)
                    .FirstOrDefault(t => t.gameObject.name == step && t.gameObject.activeSelf);
                if (found == null)
                    return null;
            }
            return found.gameObject;
        }

        // Только в замене: очищает сцену перед новой постройкой (в Unity загружается новая сцена)
        public static void ClearScene()
        {
            roots.Clear();
        }
    }
}
