/*
 * Tests check that VersatileSurvivors.Start, run once after survivors.txt is read, grows every
 * slot's skill family with only new names, and that a Start which throws leaves every family as
 * read. Each test reads the table into BodyCatalog first, so it must come before Start.
 */
using System;
using System.IO;
using System.Linq;
using RoR2.Skills;
using UnityEngine;
using Xunit;

namespace DraviTec
{
    /// <summary>
    /// Reads a survivor table with the example's reader, then runs the plugin's Start() once, as
    /// the mod loader and Unity do.
    /// </summary>
    public class VersatileSurvivorsTests
    {
        /// <summary>
        /// Lists a family's skill names in variant order, so families can be compared before and
        /// after Start.
        /// </summary>
        private static string[] Names(SkillFamily family)
        {
            return family.variants.Select(variant => variant.skillDef.skillName).ToArray();
        }

        private static void Start()
        {
            // Not wrapped in try/catch, unlike Main, so Assert.Throws sees the exception.
            new GameObject("VersatileSurvivors").AddComponent<VersatileSurvivors>().Start();
        }

        [Fact]
        public void StartAppendsOnlyOtherSurvivorsAbilitiesToEveryList()
        {
            var lists = Program.ReadSurvivors("survivors.txt");
            // Taken before Start, so each family can later be shown to have grown.
            var lengths = lists.Select(list => list.family.variants.Length).ToArray();

            Start();

            Assert.Equal(new[]
            {
                "CommandoBodyFirePistol", "ToolbotBodyFireNailgun", "ToolbotBodyFireSpear",
                "ToolbotBodyFireGrenadeLauncher", "EngiBodyFireGrenade", "MageBodyFireFirebolt",
                "MageBodyFireLightningBolt", "TreebotBodyFireSyringe"
            }, Names(lists.Single(list => list.name == "CommandoBody primary").family));
            Assert.Equal(36, lists.Count);
            for (var i = 0; i < lists.Count; i++)
            {
                var names = Names(lists[i].family);
                Assert.True(names.Length > lengths[i], lists[i].name + " has not grown");
                // Equal counts mean no name appears twice in one family.
                Assert.True(names.Distinct().Count() == names.Length, lists[i].name + " holds a name twice");
            }
        }

        [Theory]
        [InlineData("CrocoBody ", null, typeof(NullReferenceException))]
        [InlineData("MageBody utility ", "MageBody utility", typeof(IndexOutOfRangeException))]
        public void StartThatThrowsLeavesEveryListAsItWasRead(string linePrefix, string replacement, Type expected)
        {
            var path = Path.GetTempFileName();
            // A null replacement drops the CrocoBody lines; "MageBody utility" keeps that slot but
            // with no skills.
            File.WriteAllLines(path, File.ReadAllLines("survivors.txt")
                .Select(line => line.StartsWith(linePrefix) ? replacement : line)
                .Where(line => line != null));
            var lists = Program.ReadSurvivors(path);
            File.Delete(path);
            // Names are copied into arrays now because Start may change the families in place.
            var read = lists.Select(list => Names(list.family)).ToArray();

            Assert.Throws(expected, Start);

            Assert.Equal(read, lists.Select(list => Names(list.family)).ToArray());
        }
    }
}
