// Stand-in for the Unity engine: a transform keeps only the object's place in the hierarchy.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform
    {
        internal readonly GameObject gameObject;
        internal Transform parent;
        internal readonly List<Transform> children = new List<Transform>();

        internal Transform(GameObject owner)
        {
            gameObject = owner;
        }

        // Перенос объекта под другого родителя (null — в корень сцены)
        public void SetParent(Transform newParent)
        {
            (parent == null ? GameObject.roots : parent.children).Remove(this);
            parent = newParent;
            (parent == null ? GameObject.roots : parent.children).Add(this);
        }
    }
}
