// A plain stand-in for the BepInEx assembly, which can't be had here. It holds only what
// src/VersatileSurvivors.cs and the example use.
using System;
using UnityEngine;

namespace BepInEx
{
    /// <summary>
    /// The base of every plugin that the mod loader adds as a component.
    /// </summary>
    public class BaseUnityPlugin : MonoBehaviour
    {
    }

    /// <summary>
    /// Names a plugin: its GUID, its display name and its version.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    /// <summary>
    /// Names another plugin that this one depends on, and how strongly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency,
            SoftDependency
        }

        public BepInDependency(string guid, DependencyFlags flags)
        {
        }
    }
}
