using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace DraviTec
{
    /// <summary>
    /// Plays the host's part: the game's body catalog, the mod loader and Unity.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Reads a survivor table, each line `BodyName slot skillName ...`, makes a body prefab for
        /// each body it names and hands them all to BodyCatalog. Returns each line's skill family
        /// under its body name and slot, in the table's order.
        /// </summary>
        public static List<(string name, SkillFamily family)> ReadSurvivors(string path)
        {
            var bodies = new List<GameObject>();
            var lists = new List<(string name, SkillFamily family)>();
            foreach (var line in File.ReadAllLines(path))
            {
                var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                var body = bodies.Find(prefab => prefab.name == words[0]);
                if (body == null)
                {
                    body = new GameObject(words[0]);
                    body.AddComponent<SkillLocator>();
                    bodies.Add(body);
                }
                var family = new SkillFamily
                {
                    variants = words.Skip(2).Select(skillName => new SkillFamily.Variant { skillDef = new SkillDef { skillName = skillName } }).ToArray()
                };
                var skill = new GenericSkill { skillFamily = family };
                var skills = body.GetComponent<SkillLocator>();
                switch (words[1])
                {
                    case "primary": skills.primary = skill; break;
                    case "secondary": skills.secondary = skill; break;
                    case "utility": skills.utility = skill; break;
                    case "special": skills.special = skill; break;
                }
                lists.Add((words[0] + " " + words[1], family));
            }
            BodyCatalog.SetBodyPrefabs(bodies.ToArray());
            return lists;
        }

        /// <summary>
        /// Reads the table named by the one argument, starts the plugin as the mod loader and Unity
        /// do, then prints every list.
        /// </summary>
        public static void Main(string[] args)
        {
            var lists = ReadSurvivors(args[0]);
            // As the mod loader does, the plugin is added as a component to a new GameObject.
            var plugin = new GameObject("VersatileSurvivors").AddComponent<VersatileSurvivors>();
            // As Unity does, Start is called once, and an exception goes to the log on one line.
            try
            {
                plugin.Start();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
            }
            foreach (var (name, family) in lists)
            {
                Console.WriteLine(name + ": " + string.Join(", ", family.variants.Select(variant => variant.skillDef.skillName)));
            }
        }
    }
}
