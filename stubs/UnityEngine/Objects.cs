// A plain stand-in for the Unity engine: its objects, components and scene tree, as far as the
// game's scripts use them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Copies original's object, with its children and their components, into the scene at the
        /// given position and rotation; a script's reference that led inside the original leads to
        /// the copy's own object.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var map = new Dictionary<object, object>();
            GameObject copy = ((original as Component)?.gameObject ?? original as GameObject).Copy(map, null);
            foreach (MonoBehaviour behaviour in map.Values.OfType<MonoBehaviour>())
            {
                for (var type = behaviour.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (field.GetValue(behaviour) is object value && map.TryGetValue(value, out object inCopy))
                        {
                            field.SetValue(behaviour, inCopy);
                        }
                    }
                }
            }
            copy.name += "(Clone)";
            Engine.roots.Add(copy);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return (T)map[original];
        }

        internal Object Clone()
        {
            return (Object)MemberwiseClone();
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
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>
        /// Runs the routine at once up to its first yield; the engine's steps run the rest.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Go(routine);
        }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        public bool activeSelf { get; private set; } = true;
        public Transform transform => (Transform)components[0];

        /// <summary>
        /// A new object stands at the top of the scene until it is given a parent.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.roots.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// The first active object of the scene with this name; prefabs and inactive objects are
        /// not found.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Engine.Live().FirstOrDefault(o => o.name == name);
        }

        internal GameObject Copy(Dictionary<object, object> map, Transform parent)
        {
            var copy = (GameObject)Clone();
            map[this] = copy;
            copy.components = new List<Component>();
            foreach (Component component in components)
            {
                var clone = (Component)component.Clone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour behaviour)
                {
                    behaviour.started = false;
                }
                copy.components.Add(clone);
                map[component] = clone;
            }
            copy.transform.children = new List<Transform>();
            copy.transform.parentTransform = parent;
            parent?.children.Add(copy.transform);
            foreach (Transform child in transform.children)
            {
                child.gameObject.Copy(map, copy.transform);
            }
            return copy;
        }
    }

    /// <summary>
    /// A child's position and rotation follow its parent's; localPosition is in the parent's frame.
    /// </summary>
    public class Transform : Component
    {
        internal Transform parentTransform;
        internal List<Transform> children = new List<Transform>();
        Quaternion localRotation;
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);

        /// <summary>
        /// Setting a parent keeps the object where it stands in the world.
        /// </summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                Vector3 where = position;
                Quaternion turn = rotation;
                Engine.roots.Remove(gameObject);
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value.children.Add(this);
                position = where;
                rotation = turn;
            }
        }

        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition;
            set => localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position);
        }

        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }

        public Vector3 up => rotation * new Vector3(0, 1);

        public Transform GetChild(int index)
        {
            return children[index];
        }
    }
}
