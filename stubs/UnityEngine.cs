// A plain stand-in for the UnityEngine assembly, which can't be had here. It holds only what
// src/VersatileSurvivors.cs and the example use.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// A script component that can be added to a GameObject.
    /// </summary>
    public class MonoBehaviour
    {
    }

    /// <summary>
    /// A named object that holds components.
    /// </summary>
    public class GameObject
    {
        public string name;

        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Makes a new component of type T, adds it to this object and returns it.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Returns the first added component of type T, or null when there is none.
        /// </summary>
        public T GetComponent<T>() where T : MonoBehaviour
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }
}
