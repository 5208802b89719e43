// A plain stand-in for the game's RoR2 assembly (namespaces RoR2 and RoR2.Skills), which can't be
// had here. It holds only what src/VersatileSurvivors.cs and the example use.
using System;
using RoR2.Skills;
using UnityEngine;

namespace RoR2
{
    /// <summary>
    /// The catalog of every character body prefab, looked up by name.
    /// </summary>
    public static class BodyCatalog
    {
        private static GameObject[] bodyPrefabs = new GameObject[0];

        /// <summary>
        /// Hands the catalog all its body prefabs, replacing what it held before.
        /// </summary>
        public static void SetBodyPrefabs(GameObject[] newBodyPrefabs)
        {
            bodyPrefabs = newBodyPrefabs;
        }

        /// <summary>
        /// Returns the body prefab of that name, or null when the catalog has none.
        /// </summary>
        public static GameObject FindBodyPrefab(string bodyName)
        {
            return Array.Find(bodyPrefabs, prefab => prefab.name == bodyName);
        }
    }

    /// <summary>
    /// A body's four loadout slots.
    /// </summary>
    public class SkillLocator : MonoBehaviour
    {
        public GenericSkill primary;
        public GenericSkill secondary;
        public GenericSkill utility;
        public GenericSkill special;
    }

    /// <summary>
    /// One loadout slot, with the family of skills it can hold.
    /// </summary>
    public class GenericSkill
    {
        public SkillFamily skillFamily;
    }
}

namespace RoR2.Skills
{
    /// <summary>
    /// The skills that one loadout slot can pick from.
    /// </summary>
    public class SkillFamily
    {
        public Variant[] variants;

        /// <summary>
        /// Returns the index of the first variant whose skill has that name, or -1 when none has.
        /// </summary>
        public int GetVariantIndex(string skillName)
        {
            return Array.FindIndex(variants, variant => variant.skillDef.skillName == skillName);
        }

        /// <summary>
        /// One pick in a skill family.
        /// </summary>
        public struct Variant
        {
            public SkillDef skillDef;
        }
    }

    /// <summary>
    /// One skill, known by its name.
    /// </summary>
    public class SkillDef
    {
        public string skillName;
    }
}
