// Stand-in for the Unity engine, which cannot run here: the objects of a scene and their parts,
// with only the members that the game, its start and its tests call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        // Clones the object with its children and components into the scene at that position.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject clone = Clone(original, null);
            clone.name = original.name + "(Clone)";
            clone.transform.position = position;
            return clone;
        }

        static GameObject Clone(GameObject original, Transform parent)
        {
            GameObject clone = new GameObject(original.name);
            clone.transform.parent = parent;
            clone.transform.position = original.transform.position;
            clone.SetActive(original.activeSelf);
            foreach (Component part in original.components.Where(c => !(c is Transform)))
            {
                clone.components.Add(part.CopyTo(clone));
            }
            foreach (Transform child in original.transform.children)
            {
                Clone(child.gameObject, clone.transform);
            }
            return clone;
        }

        // A component of that type on an object active in the scene, else null.
        public static T FindObjectOfType<T>() where T : Object
        {
            return Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<T>().FirstOrDefault();
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf => active;

        // False while it or any parent is inactive.
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T part = new T();
            part.gameObject = this;
            components.Add(part);
            return part;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual Component CopyTo(GameObject owner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        // A copy is new to the scene: it gets its own Awake and Start.
        internal override Component CopyTo(GameObject owner)
        {
            MonoBehaviour copy = (MonoBehaviour)base.CopyTo(owner);
            copy.awoken = copy.started = false;
            return copy;
        }
    }

    public class Transform : Component
    {
        internal List<Transform> children = new List<Transform>();
        Transform up;
        Vector3 local;

        // Setting it keeps the world position, as Unity does.
        public Transform parent
        {
            get => up;
            set
            {
                Vector3 world = position;
                up?.children.Remove(this);
                up = value;
                up?.children.Add(this);
                position = world;
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index)
        {
            return children[index];
        }

        // World position: a child moves with its parent.
        public Vector3 position
        {
            get => up == null ? local : up.position + local;
            set => local = up == null ? value : value - up.position;
        }
    }
}
