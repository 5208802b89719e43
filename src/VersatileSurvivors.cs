/*
 * Extends nine bodies' skill choices by appending variants from the other bodies to each body's
 * primary, secondary, utility and special skill families. Start first resolves every body prefab
 * by name and picks variants out of each slot's family by name; only after all reads does it grow
 * arrays. Each of the 36 families is then enlarged with Array.Resize and its new tail filled from
 * those earlier reads, so original entries keep their indices. Donor and receiver slots always
 * match, and a family receives every donor variant of its slot not from its own body, except the
 * Mage flamethrower, which only Commando, Engineer and Loader receive.
 */
using BepInEx;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using System;

namespace DraviTec
{
    /// <summary>
    /// HardDependency makes BepInEx skip loading this plugin when the R2API plugin is absent. The
    /// SoftDependency entry only asks BepInEx to load the AltArti plugin before this one when both
    /// are installed, and its absence does not block loading. Nothing in this class calls into
    /// either plugin, so these attributes affect only load order and whether the plugin loads at
    /// all.
    /// </summary>
    [BepInDependency("com.bepis.r2api", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("com.ReinThings.AltArti", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInPlugin("com.DraviTec.VersatileSurvivors", "Versatile Survivors", "1.0.0")]
    public class VersatileSurvivors : BaseUnityPlugin
    {
        /// <summary>
        /// Unity calls Start once per component instance, before that instance's first Update, so
        /// each family grows once per loaded plugin; running this body again would append the same
        /// entries a second time and leave duplicates. The method relies on BodyCatalog already
        /// holding all nine bodies named below when Start runs, since every later step dereferences
        /// what FindBodyPrefab returned.
        /// </summary>
        public void Start()
        {
            // Commando Table
            var commando = BodyCatalog.FindBodyPrefab("CommandoBody");
            // Each SkillLocator slot exposes a skillFamily, and that one family object plays two
            // roles: its variants array is read for donor entries in this first phase and is the
            // very array enlarged in the second. Keeping the family references in locals lets the
            // later Array.Resize calls reach them without repeating the lookups.
            var commandoskills = commando.GetComponent<SkillLocator>();
            var primarycommando = commandoskills.primary.skillFamily;
            // GetVariantIndex maps a variant name to its position inside this family's variants
            // array, and that position is used at once as the index, so the name must belong to
            // this very family. Because this runs before any Array.Resize, the index refers to the
            // unmodified array. The element read here is later written into the Huntress, Toolbot,
            // Engineer, Mage, Mercenary, Treebot, Loader and Croco primary families, but never
            // back into Commando's own.
            var primarycommandopistolvariant = primarycommando.variants[primarycommando.GetVariantIndex("CommandoBodyFirePistol")];
            var secondarycommando = commandoskills.secondary.skillFamily;
            // The shotgun is looked up before FMJ here, yet every receiving secondary family
            // places FMJ first and the shotgun second; the order inside an appended block follows
            // the assignment lines, not the lookup order. Both go to all eight other bodies, so
            // each lookup feeds eight writes.
            var secondarycommandoshotgunvariant = secondarycommando.variants[secondarycommando.GetVariantIndex("CommandoBodyFireShotgunBlast")];
            var secondarycommandofmjvariant = secondarycommando.variants[secondarycommando.GetVariantIndex("CommandoBodyFireFMJ")];
            var utilitycommando = commandoskills.utility.skillFamily;
            // The roll is appended to the utility families of the other eight bodies and is always
            // their first new entry, at old length plus 0, while the additions to Commando's own
            // utility family start with the Huntress blink.
            var utilitycommandorollvariant = utilitycommando.variants[utilitycommando.GetVariantIndex("CommandoBodyRoll")];
            var utilitycommandoslidevariant = utilitycommando.variants[utilitycommando.GetVariantIndex("CommandoSlide")];
            var specialcommando = commandoskills.special.skillFamily;
            // Both Commando specials reach the special families of all eight other bodies, and in
            // each of them the barrage is written first and the grenade second, the reverse of the
            // order read here.
            var specialcommandogrenadevariant = specialcommando.variants[specialcommando.GetVariantIndex("ThrowGrenade")];
            var specialcommandobarragevariant = specialcommando.variants[specialcommando.GetVariantIndex("CommandoBodyBarrage")];
            
            // Huntress Table
            var huntress = BodyCatalog.FindBodyPrefab("HuntressBody");
            // Huntress follows the same read pattern as Commando: one prefab lookup, one
            // SkillLocator, one family per slot. Every index in this table is computed against
            // Huntress's arrays before the Huntress families are enlarged further down, so those
            // later additions cannot shift these indices.
            var huntressskills = huntress.GetComponent<SkillLocator>();
            var primaryhuntress = huntressskills.primary.skillFamily;
            var primaryhuntressarrowvariant = primaryhuntress.variants[primaryhuntress.GetVariantIndex("HuntressBodyFireSeekingArrow")];
            var secondaryhuntress = huntressskills.secondary.skillFamily;
            var secondaryhuntressglaivevariant = secondaryhuntress.variants[secondaryhuntress.GetVariantIndex("HuntressBodyGlaive")];
            var utilityhuntress = huntressskills.utility.skillFamily;
            var utilityhuntressblinkvariant = utilityhuntress.variants[utilityhuntress.GetVariantIndex("HuntressBodyBlink")];
            // Blink and MiniBlink come from one utility family and are written as an adjacent
            // pair, Blink first, into eight receiving utility families; Huntress's own family gets
            // neither, so its additions begin with the Commando roll.
            var utilityhuntressminiblinkvariant = utilityhuntress.variants[utilityhuntress.GetVariantIndex("HuntressBodyMiniBlink")];
            var specialhuntress = huntressskills.special.skillFamily;
            var specialhuntressarrowrainvariant = specialhuntress.variants[specialhuntress.GetVariantIndex("HuntressBodyArrowRain")];
            // AimArrowSnipe is looked up by this string in Huntress's special family; it and the
            // arrow rain are appended together, arrow rain first, to the special families of all
            // eight other bodies.
            var specialhuntresssnipevariant = specialhuntress.variants[specialhuntress.GetVariantIndex("AimArrowSnipe")];
            
            // Toolbot Table
            var toolbot = BodyCatalog.FindBodyPrefab("ToolbotBody");
            // Toolbot's primary family is read four times, more than any other family here. The
            // nailgun, spear and grenade launcher read from it are written as three consecutive
            // entries, in that order, into every receiving primary family apart from Toolbot's
            // own.
            var toolbotskills = toolbot.GetComponent<SkillLocator>();
            var primarytoolbot = toolbotskills.primary.skillFamily;
            var primarytoolbotnailgunvariant = primarytoolbot.variants[primarytoolbot.GetVariantIndex("ToolbotBodyFireNailgun")];
            var primarytoolbotspearvariant = primarytoolbot.variants[primarytoolbot.GetVariantIndex("ToolbotBodyFireSpear")];
            // primarytoolbotglauncher holds the variant named ToolbotBodyFireGrenadeLauncher and
            // always follows the spear inside that three-entry block.
            var primarytoolbotglauncher = primarytoolbot.variants[primarytoolbot.GetVariantIndex("ToolbotBodyFireGrenadeLauncher")];
            var primarytoolbotbuzzsawvariant = primarytoolbot.variants[primarytoolbot.GetVariantIndex("ToolbotBodyFireBuzzsaw")];
            var secondarytoolbot = toolbotskills.secondary.skillFamily;
            // The stun drone is the single Toolbot secondary read. It sits at offset 2 in seven
            // receivers, right after the two Commando secondaries, and at offset 0 in Commando's
            // own family because nothing precedes it there.
            var secondarytoolbotstunvariant = secondarytoolbot.variants[secondarytoolbot.GetVariantIndex("ToolbotBodyStunDrone")];
            var utilitytoolbot = toolbotskills.utility.skillFamily;
            // The dash is appended to eight utility families, always after the Huntress blinks
            // where those appear, and directly after the roll in Huntress's family.
            var utilitytoolbotdashvariant = utilitytoolbot.variants[utilitytoolbot.GetVariantIndex("ToolbotBodyToolbotDash")];
            var specialtoolbot = toolbotskills.special.skillFamily;
            var specialtoolbotswapvariant = specialtoolbot.variants[specialtoolbot.GetVariantIndex("ToolbotBodySwap")];
            
            // Engineer Table
            var engineer = BodyCatalog.FindBodyPrefab("EngiBody");
            // Engineer's table reads one primary and two variants in each other slot, and each of
            // these seven is later appended to all eight other bodies' families of the same slot,
            // while Engineer's own families receive none of them.
            var engineerskills = engineer.GetComponent<SkillLocator>();
            var primaryengineer = engineerskills.primary.skillFamily;
            var primaryengineergrenadevariant = primaryengineer.variants[primaryengineer.GetVariantIndex("EngiBodyFireGrenade")];
            var secondaryengineer = engineerskills.secondary.skillFamily;
            // secondaryengineermines holds EngiBodyPlaceMine; it and the spider-mine variant on
            // the next line are always written as a pair, plain mines first.
            var secondaryengineermines = secondaryengineer.variants[secondaryengineer.GetVariantIndex("EngiBodyPlaceMine")];
            var secondaryengineerspiderminesvariant = secondaryengineer.variants[secondaryengineer.GetVariantIndex("EngiBodyPlaceSpiderMine")];
            var utilityengineer = engineerskills.utility.skillFamily;
            var utilityengineerbubblevariant = utilityengineer.variants[utilityengineer.GetVariantIndex("EngiBodyPlaceBubbleShield")];
            // EngiHarpoons and the bubble shield are written consecutively, bubble first, into
            // each receiving utility family.
            var utilityengineerharpoonvariant = utilityengineer.variants[utilityengineer.GetVariantIndex("EngiHarpoons")];
            var specialengineer = engineerskills.special.skillFamily;
            var specialengineerturretvariant = specialengineer.variants[specialengineer.GetVariantIndex("EngiBodyPlaceTurret")];
            // The turret and walker turret are appended as a consecutive pair, turret first, so
            // Engineer's special family is the only special family that gains neither.
            var specialengineerwalkervariant = specialengineer.variants[specialengineer.GetVariantIndex("EngiBodyPlaceWalkerTurret")];
            
            // Mage Table
            var mage = BodyCatalog.FindBodyPrefab("MageBody");
            // Mage supplies two primaries, two secondaries, one utility and the flamethrower
            // special. The fire and lightning bolts, and the nova and ice bombs, are always
            // written as adjacent pairs in that order, so the relative arrangement is the same in
            // every receiving family.
            var mageskills = mage.GetComponent<SkillLocator>();
            var primarymage = mageskills.primary.skillFamily;
            var primarymagevariant = primarymage.variants[primarymage.GetVariantIndex("MageBodyFireFirebolt")];
            var primarymagelightvariant = primarymage.variants[primarymage.GetVariantIndex("MageBodyFireLightningBolt")];
            var secondarymage = mageskills.secondary.skillFamily;
            var secondarymagenovavariant = secondarymage.variants[secondarymage.GetVariantIndex("MageBodyNovaBomb")];
            var secondarymageicevariant = secondarymage.variants[secondarymage.GetVariantIndex("MageBodyIceBomb")];
            var utilitymage = mageskills.utility.skillFamily;
            // MageBodyWall is appended to eight utility families; in each it sits right after the
            // Engineer harpoons, except in Engineer's own family, where it follows the Toolbot
            // dash.
            var utilitymagevariant = utilitymage.variants[utilitymage.GetVariantIndex("MageBodyWall")];
            var specialmage = mageskills.special.skillFamily;
            // The flamethrower is the one donor special with a narrower reach: it is written only
            // into the Commando, Engineer and Loader special families, at offsets 4, 4 and 6,
            // while every other donor special reaches all eight bodies besides its own.
            var specialmageflamevariant = specialmage.variants[specialmage.GetVariantIndex("MageBodyFlamethrower")];
            var specialmageflightvariant = specialmage.variants[specialmage.GetVariantIndex("MageBodyFlyUp")];
            
            // Mercenary Table
            var mercenary = BodyCatalog.FindBodyPrefab("MercBody");
            // Mercenary's table is read against unmodified arrays like the others, even though
            // Mercenary's four families are enlarged later by 8, 9, 11 and 7 entries.
            var mercenaryskills = mercenary.GetComponent<SkillLocator>();
            var primarymercenary = mercenaryskills.primary.skillFamily;
            var primarymercenaryswordvariant = primarymercenary.variants[primarymercenary.GetVariantIndex("MercBodyGroundLight")];
            var secondarymercenary = mercenaryskills.secondary.skillFamily;
            var secondarymercenarywhirlwindvariant = secondarymercenary.variants[secondarymercenary.GetVariantIndex("MercBodyWhirlwind")];
            var secondarymercenaryuppervariant = secondarymercenary.variants[secondarymercenary.GetVariantIndex("MercBodyUppercut")];
            var utilitymercenary = mercenaryskills.utility.skillFamily;
            var utilitymercenarydashvariant = utilitymercenary.variants[utilitymercenary.GetVariantIndex("MercBodyDash")];
            var specialmercenary = mercenaryskills.special.skillFamily;
            var specialmercenaryevisvariant = specialmercenary.variants[specialmercenary.GetVariantIndex("MercBodyEvis")];
            // MercBodyEvis and MercBodyEvisProjectile are appended as a pair, evis first, to every
            // special family except Mercenary's own.
            var specialmercenaryevisprojvariant = specialmercenary.variants[specialmercenary.GetVariantIndex("MercBodyEvisProjectile")];
            
            // Treebot Table
            var treebot = BodyCatalog.FindBodyPrefab("TreebotBody");
            // Treebot supplies the syringe primary, two mortar secondaries, two sonic-boom
            // utilities and the FireFlower2 special, and each is appended to all eight other
            // bodies' families of the same slot.
            var treebotskills = treebot.GetComponent<SkillLocator>();
            var primarytreebot = treebotskills.primary.skillFamily;
            var primarytreebotsyringevariant = primarytreebot.variants[primarytreebot.GetVariantIndex("TreebotBodyFireSyringe")];
            var secondarytreebot = treebotskills.secondary.skillFamily;
            var secondarytreebotrainvariant = secondarytreebot.variants[secondarytreebot.GetVariantIndex("TreebotBodyAimMortarRain")];
            // TreebotBodyAimMortar2 is always written directly after the mortar rain, and the pair
            // fills the last two appended secondary slots in all eight receiving families.
            var secondarytreebotmortarvariant = secondarytreebot.variants[secondarytreebot.GetVariantIndex("TreebotBodyAimMortar2")];
            var utilitytreebot = treebotskills.utility.skillFamily;
            var utilitytreebotboomvariant = utilitytreebot.variants[utilitytreebot.GetVariantIndex("TreebotBodySonicBoom")];
            // The plant sonic boom is written right after the plain sonic boom wherever both
            // appear, and only the Croco leaps, where present, follow them.
            var utilitytreebotplantvariant = utilitytreebot.variants[utilitytreebot.GetVariantIndex("TreebotBodyPlantSonicBoom")];
            var specialtreebot = treebotskills.special.skillFamily;
            // FireFlower2 is always the last special written into a receiving family; Treebot's
            // own special additions end with the projectile evis instead.
            var specialtreebotflowervariant = specialtreebot.variants[specialtreebot.GetVariantIndex("TreebotBodyFireFlower2")];
            
            // Loader Table
            var loader = BodyCatalog.FindBodyPrefab("LoaderBody");
            // Loader's variant names, such as SwingFist and FireHook, carry no body prefix;
            // GetVariantIndex receives them exactly as written, still resolved against Loader's
            // families before those grow.
            var loaderskills = loader.GetComponent<SkillLocator>();
            var primaryloader = loaderskills.primary.skillFamily;
            var primaryloaderfistvariant = primaryloader.variants[primaryloader.GetVariantIndex("SwingFist")];
            var secondaryloader = loaderskills.secondary.skillFamily;
            var secondaryloaderstickyvariant = secondaryloader.variants[secondaryloader.GetVariantIndex("FireHook")];
            var secondaryloaderyankvariant = secondaryloader.variants[secondaryloader.GetVariantIndex("FireYankHook")];
            var utilityloader = loaderskills.utility.skillFamily;
            var utilityloaderpowervariant = utilityloader.variants[utilityloader.GetVariantIndex("ChargeFist")];
            var utilityloaderzapvariant = utilityloader.variants[utilityloader.GetVariantIndex("ChargeZapFist")];
            var specialloader = loaderskills.special.skillFamily;
            var specialloaderpylonvariant = specialloader.variants[specialloader.GetVariantIndex("ThrowPylon")];
            
            // Acrid Table
            var croco = BodyCatalog.FindBodyPrefab("CrocoBody");
            // Croco is the last body read; its prefab result is dereferenced at once by
            // GetComponent, so the CrocoBody name must resolve just as the earlier ones must.
            var crocoskills = croco.GetComponent<SkillLocator>();
            var primarycroco = crocoskills.primary.skillFamily;
            var primarycrocoslashvariant = primarycroco.variants[primarycroco.GetVariantIndex("CrocoSlash")];
            var secondarycroco = crocoskills.secondary.skillFamily;
            var secondarycrocospitvariant = secondarycroco.variants[secondarycroco.GetVariantIndex("CrocoSpit")];
            var secondarycrocobitevariant = secondarycroco.variants[secondarycroco.GetVariantIndex("CrocoBite")];
            var utilitycroco = crocoskills.utility.skillFamily;
            var utilitycrocoleapvariant = utilitycroco.variants[utilitycroco.GetVariantIndex("CrocoLeap")];
            // CrocoLeap and CrocoChainableLeap become the final two entries, in that order, in all
            // eight other bodies' utility families.
            var utilitycrocochainableleapvariant = utilitycroco.variants[utilitycroco.GetVariantIndex("CrocoChainableLeap")];
            var specialcroco = crocoskills.special.skillFamily;
            var specialcrocodiseasevariant = specialcroco.variants[specialcroco.GetVariantIndex("CrocoDisease")];

            // The write phase starts only after every read. All indices were therefore computed on
            // original arrays, and a family that gains foreign variants does not pass them on. An
            // exception from a missing body or variant name stops Start with no family changed,
            // while one raised from here on would leave earlier families already enlarged. Every
            // block repeats three steps: save the old length, resize by the number of entries to
            // add, then write them at old length plus 0, 1, 2 and so on.
            int primarycommandovariants = primarycommando.variants.Length;
            // Array.Resize allocates an array of the requested size, copies existing elements to
            // the same indices and stores the new array back through the ref argument, which is
            // why variants must be a field rather than a property. Example: with an old length of
            // 2 the array becomes 9 long, old entries stay at 0 and 1, and the seven writes below
            // fill 2 through 8. The added count must equal the number of writes that follow, or
            // default entries remain or a write runs past the end.
            Array.Resize(ref primarycommando.variants, primarycommandovariants + 7);
            // Offsets count from the saved length, so the first foreign primary lands directly
            // after Commando's last original entry, and the order of these writes is the order of
            // the new entries.
            primarycommando.variants[primarycommandovariants + 0] = primarytoolbotnailgunvariant;
            primarycommando.variants[primarycommandovariants + 1] = primarytoolbotspearvariant;
            primarycommando.variants[primarycommandovariants + 2] = primarytoolbotglauncher;
            primarycommando.variants[primarycommandovariants + 3] = primaryengineergrenadevariant;
            primarycommando.variants[primarycommandovariants + 4] = primarymagevariant;
            primarycommando.variants[primarycommandovariants + 5] = primarymagelightvariant;
            primarycommando.variants[primarycommandovariants + 6] = primarytreebotsyringevariant;
            // Seven secondaries, every donor except Commando's own two: the stun drone, both
            // mines, both Mage bombs and both mortars. Each block takes a fresh Length reading of
            // its own family.
            int secondarycommandovariants = secondarycommando.variants.Length;
            Array.Resize(ref secondarycommando.variants, secondarycommandovariants + 7);
            secondarycommando.variants[secondarycommandovariants + 0] = secondarytoolbotstunvariant;
            secondarycommando.variants[secondarycommandovariants + 1] = secondaryengineermines;
            secondarycommando.variants[secondarycommandovariants + 2] = secondaryengineerspiderminesvariant;
            secondarycommando.variants[secondarycommandovariants + 3] = secondarymagenovavariant;
            secondarycommando.variants[secondarycommandovariants + 4] = secondarymageicevariant;
            secondarycommando.variants[secondarycommandovariants + 5] = secondarytreebotrainvariant;
            secondarycommando.variants[secondarycommandovariants + 6] = secondarytreebotmortarvariant;
            // Ten utilities, every donor except the roll, so Commando's utility family ends up at
            // old length plus 10.
            int utilitycommandovariants = utilitycommando.variants.Length;
            Array.Resize(ref utilitycommando.variants, utilitycommandovariants + 10);
            utilitycommando.variants[utilitycommandovariants + 0] = utilityhuntressblinkvariant;
            utilitycommando.variants[utilitycommandovariants + 1] = utilityhuntressminiblinkvariant;
            utilitycommando.variants[utilitycommandovariants + 2] = utilitytoolbotdashvariant;
            utilitycommando.variants[utilitycommandovariants + 3] = utilityengineerbubblevariant;
            utilitycommando.variants[utilitycommandovariants + 4] = utilityengineerharpoonvariant;
            utilitycommando.variants[utilitycommandovariants + 5] = utilitymagevariant;
            utilitycommando.variants[utilitycommandovariants + 6] = utilitytreebotboomvariant;
            utilitycommando.variants[utilitycommandovariants + 7] = utilitytreebotplantvariant;
            utilitycommando.variants[utilitycommandovariants + 8] = utilitycrocoleapvariant;
            utilitycommando.variants[utilitycommandovariants + 9] = utilitycrocochainableleapvariant;
            // Eight specials, every donor except Commando's own pair, with the flamethrower at
            // offset 4.
            int specialcommandovariants = specialcommando.variants.Length;
            Array.Resize(ref specialcommando.variants, specialcommandovariants + 8);
            specialcommando.variants[specialcommandovariants + 0] = specialhuntressarrowrainvariant;
            specialcommando.variants[specialcommandovariants + 1] = specialhuntresssnipevariant;
            specialcommando.variants[specialcommandovariants + 2] = specialengineerturretvariant;
            specialcommando.variants[specialcommandovariants + 3] = specialengineerwalkervariant;
            specialcommando.variants[specialcommandovariants + 4] = specialmageflamevariant;
            specialcommando.variants[specialcommandovariants + 5] = specialmercenaryevisvariant;
            specialcommando.variants[specialcommandovariants + 6] = specialmercenaryevisprojvariant;
            specialcommando.variants[specialcommandovariants + 7] = specialtreebotflowervariant;
            
            // Huntress gets all eight donor primaries: the pistol first, then the seven Commando
            // received, each one offset later than in Commando's list; the nailgun is at old
            // length plus 1 here but plus 0 there.
            int primaryhuntressvariants = primaryhuntress.variants.Length;
            Array.Resize(ref primaryhuntress.variants, primaryhuntressvariants + 8);
            primaryhuntress.variants[primaryhuntressvariants + 0] = primarycommandopistolvariant;
            primaryhuntress.variants[primaryhuntressvariants + 1] = primarytoolbotnailgunvariant;
            primaryhuntress.variants[primaryhuntressvariants + 2] = primarytoolbotspearvariant;
            primaryhuntress.variants[primaryhuntressvariants + 3] = primarytoolbotglauncher;
            primaryhuntress.variants[primaryhuntressvariants + 4] = primaryengineergrenadevariant;
            primaryhuntress.variants[primaryhuntressvariants + 5] = primarymagevariant;
            primaryhuntress.variants[primaryhuntressvariants + 6] = primarymagelightvariant;
            primaryhuntress.variants[primaryhuntressvariants + 7] = primarytreebotsyringevariant;
            // Nine secondaries, the full donor set: Commando's two first, then the seven Commando
            // received, in the same order.
            int secondaryhuntressvariants = secondaryhuntress.variants.Length;
            Array.Resize(ref secondaryhuntress.variants, secondaryhuntressvariants + 9);
            secondaryhuntress.variants[secondaryhuntressvariants + 0] = secondarycommandofmjvariant;
            secondaryhuntress.variants[secondaryhuntressvariants + 1] = secondarycommandoshotgunvariant;
            secondaryhuntress.variants[secondaryhuntressvariants + 2] = secondarytoolbotstunvariant;
            secondaryhuntress.variants[secondaryhuntressvariants + 3] = secondaryengineermines;
            secondaryhuntress.variants[secondaryhuntressvariants + 4] = secondaryengineerspiderminesvariant;
            secondaryhuntress.variants[secondaryhuntressvariants + 5] = secondarymagenovavariant;
            secondaryhuntress.variants[secondaryhuntressvariants + 6] = secondarymageicevariant;
            secondaryhuntress.variants[secondaryhuntressvariants + 7] = secondarytreebotrainvariant;
            secondaryhuntress.variants[secondaryhuntressvariants + 8] = secondarytreebotmortarvariant;
            // Nine utilities: the eleven donors minus Huntress's own two blinks, led by the roll
            // at offset 0; against Commando's ten, the blinks drop out and the roll joins, 10
            // minus 2 plus 1.
            int utilityhuntressvariants = utilityhuntress.variants.Length;
            Array.Resize(ref utilityhuntress.variants, utilityhuntressvariants + 9);
            utilityhuntress.variants[utilityhuntressvariants + 0] = utilitycommandorollvariant;
            utilityhuntress.variants[utilityhuntressvariants + 1] = utilitytoolbotdashvariant;
            utilityhuntress.variants[utilityhuntressvariants + 2] = utilityengineerbubblevariant;
            utilityhuntress.variants[utilityhuntressvariants + 3] = utilityengineerharpoonvariant;
            utilityhuntress.variants[utilityhuntressvariants + 4] = utilitymagevariant;
            utilityhuntress.variants[utilityhuntressvariants + 5] = utilitytreebotboomvariant;
            utilityhuntress.variants[utilityhuntressvariants + 6] = utilitytreebotplantvariant;
            utilityhuntress.variants[utilityhuntressvariants + 7] = utilitycrocoleapvariant;
            utilityhuntress.variants[utilityhuntressvariants + 8] = utilitycrocochainableleapvariant;
            // Seven specials: the ten donors minus Huntress's arrow rain and snipe and minus the
            // flamethrower, 10 minus 2 minus 1.
            int specialhuntressvariants = specialhuntress.variants.Length;
            Array.Resize(ref specialhuntress.variants, specialhuntressvariants + 7);
            specialhuntress.variants[specialhuntressvariants + 0] = specialcommandobarragevariant;
            specialhuntress.variants[specialhuntressvariants + 1] = specialcommandogrenadevariant;
            specialhuntress.variants[specialhuntressvariants + 2] = specialengineerturretvariant;
            specialhuntress.variants[specialhuntressvariants + 3] = specialengineerwalkervariant;
            specialhuntress.variants[specialhuntressvariants + 4] = specialmercenaryevisvariant;
            specialhuntress.variants[specialhuntressvariants + 5] = specialmercenaryevisprojvariant;
            specialhuntress.variants[specialhuntressvariants + 6] = specialtreebotflowervariant;

            // Toolbot gets the smallest primary block, five entries: the eight donors minus the
            // three Toolbot ones. The saved length covers every original Toolbot primary, so these
            // land after all of them.
            int primarytoolbotvariants = primarytoolbot.variants.Length;
            Array.Resize(ref primarytoolbot.variants, primarytoolbotvariants + 5);
            primarytoolbot.variants[primarytoolbotvariants + 0] = primarycommandopistolvariant;
            primarytoolbot.variants[primarytoolbotvariants + 1] = primaryengineergrenadevariant;
            primarytoolbot.variants[primarytoolbotvariants + 2] = primarymagevariant;
            primarytoolbot.variants[primarytoolbotvariants + 3] = primarymagelightvariant;
            primarytoolbot.variants[primarytoolbotvariants + 4] = primarytreebotsyringevariant;
            // Eight secondaries, the nine donors minus the stun drone, which moves both Engineer
            // mines up to offsets 2 and 3.
            int secondarytoolbotvariants = secondarytoolbot.variants.Length;
            Array.Resize(ref secondarytoolbot.variants, secondarytoolbotvariants + 8);
            secondarytoolbot.variants[secondarytoolbotvariants + 0] = secondarycommandofmjvariant;
            secondarytoolbot.variants[secondarytoolbotvariants + 1] = secondarycommandoshotgunvariant;
            secondarytoolbot.variants[secondarytoolbotvariants + 2] = secondaryengineermines;
            secondarytoolbot.variants[secondarytoolbotvariants + 3] = secondaryengineerspiderminesvariant;
            secondarytoolbot.variants[secondarytoolbotvariants + 4] = secondarymagenovavariant;
            secondarytoolbot.variants[secondarytoolbotvariants + 5] = secondarymageicevariant;
            secondarytoolbot.variants[secondarytoolbotvariants + 6] = secondarytreebotrainvariant;
            secondarytoolbot.variants[secondarytoolbotvariants + 7] = secondarytreebotmortarvariant;
            // Ten utilities, every donor except the dash, so the bubble shield lands at offset 3
            // right after the two blinks.
            int utilitytoolbotvariants = utilitytoolbot.variants.Length;
            Array.Resize(ref utilitytoolbot.variants, utilitytoolbotvariants + 10);
            utilitytoolbot.variants[utilitytoolbotvariants + 0] = utilitycommandorollvariant;
            utilitytoolbot.variants[utilitytoolbotvariants + 1] = utilityhuntressblinkvariant;
            utilitytoolbot.variants[utilitytoolbotvariants + 2] = utilityhuntressminiblinkvariant;
            utilitytoolbot.variants[utilitytoolbotvariants + 3] = utilityengineerbubblevariant;
            utilitytoolbot.variants[utilitytoolbotvariants + 4] = utilityengineerharpoonvariant;
            utilitytoolbot.variants[utilitytoolbotvariants + 5] = utilitymagevariant;
            utilitytoolbot.variants[utilitytoolbotvariants + 6] = utilitytreebotboomvariant;
            utilitytoolbot.variants[utilitytoolbotvariants + 7] = utilitytreebotplantvariant;
            utilitytoolbot.variants[utilitytoolbotvariants + 8] = utilitycrocoleapvariant;
            utilitytoolbot.variants[utilitytoolbotvariants + 9] = utilitycrocochainableleapvariant;
            // Nine specials, the ten donors minus the flamethrower, with the flower last at offset
            // 8.
            int specialtoolbotvariants = specialtoolbot.variants.Length;
            Array.Resize(ref specialtoolbot.variants, specialtoolbotvariants + 9);
            specialtoolbot.variants[specialtoolbotvariants + 0] = specialcommandobarragevariant;
            specialtoolbot.variants[specialtoolbotvariants + 1] = specialcommandogrenadevariant;
            specialtoolbot.variants[specialtoolbotvariants + 2] = specialhuntressarrowrainvariant;
            specialtoolbot.variants[specialtoolbotvariants + 3] = specialhuntresssnipevariant;
            specialtoolbot.variants[specialtoolbotvariants + 4] = specialengineerturretvariant;
            specialtoolbot.variants[specialtoolbotvariants + 5] = specialengineerwalkervariant;
            specialtoolbot.variants[specialtoolbotvariants + 6] = specialmercenaryevisvariant;
            specialtoolbot.variants[specialtoolbotvariants + 7] = specialmercenaryevisprojvariant;
            specialtoolbot.variants[specialtoolbotvariants + 8] = specialtreebotflowervariant;
            
            // Seven primaries, the eight donors minus Engineer's grenade, so the Mage bolts move
            // to offsets 4 and 5 and the syringe to 6.
            int primaryengineervariants = primaryengineer.variants.Length;
            Array.Resize(ref primaryengineer.variants, primaryengineervariants + 7);
            primaryengineer.variants[primaryengineervariants + 0] = primarycommandopistolvariant;
            primaryengineer.variants[primaryengineervariants + 1] = primarytoolbotnailgunvariant;
            primaryengineer.variants[primaryengineervariants + 2] = primarytoolbotspearvariant;
            primaryengineer.variants[primaryengineervariants + 3] = primarytoolbotglauncher;
            primaryengineer.variants[primaryengineervariants + 4] = primarymagevariant;
            primaryengineer.variants[primaryengineervariants + 5] = primarymagelightvariant;
            primaryengineer.variants[primaryengineervariants + 6] = primarytreebotsyringevariant;
            // Seven secondaries: with Engineer's two mines left out, the Mage bombs directly
            // follow the stun drone.
            int secondaryengineervariants = secondaryengineer.variants.Length;
            Array.Resize(ref secondaryengineer.variants, secondaryengineervariants + 7);
            secondaryengineer.variants[secondaryengineervariants + 0] = secondarycommandofmjvariant;
            secondaryengineer.variants[secondaryengineervariants + 1] = secondarycommandoshotgunvariant;
            secondaryengineer.variants[secondaryengineervariants + 2] = secondarytoolbotstunvariant;
            secondaryengineer.variants[secondaryengineervariants + 3] = secondarymagenovavariant;
            secondaryengineer.variants[secondaryengineervariants + 4] = secondarymageicevariant;
            secondaryengineer.variants[secondaryengineervariants + 5] = secondarytreebotrainvariant;
            secondaryengineer.variants[secondaryengineervariants + 6] = secondarytreebotmortarvariant;
            // Nine utilities: the eleven donors minus the bubble shield and harpoons, so the dash
            // at offset 3 is followed directly by MageBodyWall.
            int utilityengineervariants = utilityengineer.variants.Length;
            Array.Resize(ref utilityengineer.variants, utilityengineervariants + 9);
            utilityengineer.variants[utilityengineervariants + 0] = utilitycommandorollvariant;
            utilityengineer.variants[utilityengineervariants + 1] = utilityhuntressblinkvariant;
            utilityengineer.variants[utilityengineervariants + 2] = utilityhuntressminiblinkvariant;
            utilityengineer.variants[utilityengineervariants + 3] = utilitytoolbotdashvariant;
            utilityengineer.variants[utilityengineervariants + 4] = utilitymagevariant;
            utilityengineer.variants[utilityengineervariants + 5] = utilitytreebotboomvariant;
            utilityengineer.variants[utilityengineervariants + 6] = utilitytreebotplantvariant;
            utilityengineer.variants[utilityengineervariants + 7] = utilitycrocoleapvariant;
            utilityengineer.variants[utilityengineervariants + 8] = utilitycrocochainableleapvariant;
            // Eight specials: the ten donors minus Engineer's two turrets, keeping the
            // flamethrower at offset 4 between the snipe and the Mercenary evis.
            int specialengineervariants = specialengineer.variants.Length;
            Array.Resize(ref specialengineer.variants, specialengineervariants + 8);
            specialengineer.variants[specialengineervariants + 0] = specialcommandobarragevariant;
            specialengineer.variants[specialengineervariants + 1] = specialcommandogrenadevariant;
            specialengineer.variants[specialengineervariants + 2] = specialhuntressarrowrainvariant;
            specialengineer.variants[specialengineervariants + 3] = specialhuntresssnipevariant;
            specialengineer.variants[specialengineervariants + 4] = specialmageflamevariant;
            specialengineer.variants[specialengineervariants + 5] = specialmercenaryevisvariant;
            specialengineer.variants[specialengineervariants + 6] = specialmercenaryevisprojvariant;
            specialengineer.variants[specialengineervariants + 7] = specialtreebotflowervariant;
            
            // Six primaries, the eight donors minus Mage's fire and lightning bolts, with the
            // syringe last at offset 5.
            int primarymagevariants = primarymage.variants.Length;
            Array.Resize(ref primarymage.variants, primarymagevariants + 6);
            primarymage.variants[primarymagevariants + 0] = primarycommandopistolvariant;
            primarymage.variants[primarymagevariants + 1] = primarytoolbotnailgunvariant;
            primarymage.variants[primarymagevariants + 2] = primarytoolbotspearvariant;
            primarymage.variants[primarymagevariants + 3] = primarytoolbotglauncher;
            primarymage.variants[primarymagevariants + 4] = primaryengineergrenadevariant;
            primarymage.variants[primarymagevariants + 5] = primarytreebotsyringevariant;
            // Seven secondaries: without Mage's own bombs, the Treebot mortars take offsets 5 and
            // 6.
            int secondarymagevariants = secondarymage.variants.Length;
            Array.Resize(ref secondarymage.variants, secondarymagevariants + 7);
            secondarymage.variants[secondarymagevariants + 0] = secondarycommandofmjvariant;
            secondarymage.variants[secondarymagevariants + 1] = secondarycommandoshotgunvariant;
            secondarymage.variants[secondarymagevariants + 2] = secondarytoolbotstunvariant;
            secondarymage.variants[secondarymagevariants + 3] = secondaryengineermines;
            secondarymage.variants[secondarymagevariants + 4] = secondaryengineerspiderminesvariant;
            secondarymage.variants[secondarymagevariants + 5] = secondarytreebotrainvariant;
            secondarymage.variants[secondarymagevariants + 6] = secondarytreebotmortarvariant;
            // Ten utilities, every donor except MageBodyWall, so the Treebot utilities follow the
            // harpoons at offset 5 directly.
            int utilitymagevariants = utilitymage.variants.Length;
            Array.Resize(ref utilitymage.variants, utilitymagevariants + 10);
            utilitymage.variants[utilitymagevariants + 0] = utilitycommandorollvariant;
            utilitymage.variants[utilitymagevariants + 1] = utilityhuntressblinkvariant;
            utilitymage.variants[utilitymagevariants + 2] = utilityhuntressminiblinkvariant;
            utilitymage.variants[utilitymagevariants + 3] = utilitytoolbotdashvariant;
            utilitymage.variants[utilitymagevariants + 4] = utilityengineerbubblevariant;
            utilitymage.variants[utilitymagevariants + 5] = utilityengineerharpoonvariant;
            utilitymage.variants[utilitymagevariants + 6] = utilitytreebotboomvariant;
            utilitymage.variants[utilitymagevariants + 7] = utilitytreebotplantvariant;
            utilitymage.variants[utilitymagevariants + 8] = utilitycrocoleapvariant;
            utilitymage.variants[utilitymagevariants + 9] = utilitycrocochainableleapvariant;
            // Nine specials: every donor except the flamethrower, which comes from this same
            // family; the flower is written last at offset 8.
            int specialmagevariants = specialmage.variants.Length;
            Array.Resize(ref specialmage.variants, specialmagevariants + 9);
            specialmage.variants[specialmagevariants + 0] = specialcommandobarragevariant;
            specialmage.variants[specialmagevariants + 1] = specialcommandogrenadevariant;
            specialmage.variants[specialmagevariants + 2] = specialhuntressarrowrainvariant;
            specialmage.variants[specialmagevariants + 3] = specialhuntresssnipevariant;
            specialmage.variants[specialmagevariants + 4] = specialengineerturretvariant;
            specialmage.variants[specialmagevariants + 5] = specialengineerwalkervariant;
            specialmage.variants[specialmagevariants + 6] = specialmercenaryevisvariant;
            specialmage.variants[specialmagevariants + 7] = specialmercenaryevisprojvariant;
            specialmage.variants[specialmagevariants + 8] = specialtreebotflowervariant;
            
            // Mercenary receives all eight donor primaries, in the same order as Huntress's block.
            int primarymercenaryvariants = primarymercenary.variants.Length;
            Array.Resize(ref primarymercenary.variants, primarymercenaryvariants + 8);
            primarymercenary.variants[primarymercenaryvariants + 0] = primarycommandopistolvariant;
            primarymercenary.variants[primarymercenaryvariants + 1] = primarytoolbotnailgunvariant;
            primarymercenary.variants[primarymercenaryvariants + 2] = primarytoolbotspearvariant;
            primarymercenary.variants[primarymercenaryvariants + 3] = primarytoolbotglauncher;
            primarymercenary.variants[primarymercenaryvariants + 4] = primaryengineergrenadevariant;
            primarymercenary.variants[primarymercenaryvariants + 5] = primarymagevariant;
            primarymercenary.variants[primarymercenaryvariants + 6] = primarymagelightvariant;
            primarymercenary.variants[primarymercenaryvariants + 7] = primarytreebotsyringevariant;
            // All nine donor secondaries, as in Huntress's block: FMJ and shotgun first, the
            // mortars last at offsets 7 and 8.
            int secondarymercenaryvariants = secondarymercenary.variants.Length;
            Array.Resize(ref secondarymercenary.variants, secondarymercenaryvariants + 9);
            secondarymercenary.variants[secondarymercenaryvariants + 0] = secondarycommandofmjvariant;
            secondarymercenary.variants[secondarymercenaryvariants + 1] = secondarycommandoshotgunvariant;
            secondarymercenary.variants[secondarymercenaryvariants + 2] = secondarytoolbotstunvariant;
            secondarymercenary.variants[secondarymercenaryvariants + 3] = secondaryengineermines;
            secondarymercenary.variants[secondarymercenaryvariants + 4] = secondaryengineerspiderminesvariant;
            secondarymercenary.variants[secondarymercenaryvariants + 5] = secondarymagenovavariant;
            secondarymercenary.variants[secondarymercenaryvariants + 6] = secondarymageicevariant;
            secondarymercenary.variants[secondarymercenaryvariants + 7] = secondarytreebotrainvariant;
            secondarymercenary.variants[secondarymercenaryvariants + 8] = secondarytreebotmortarvariant;
            // All eleven donor utilities, so this family and Loader's share the largest single
            // addition, old length plus 11, ending with the chainable leap at offset 10.
            int utilitymercenaryvariants = utilitymercenary.variants.Length;
            Array.Resize(ref utilitymercenary.variants, utilitymercenaryvariants + 11);
            utilitymercenary.variants[utilitymercenaryvariants + 0] = utilitycommandorollvariant;
            utilitymercenary.variants[utilitymercenaryvariants + 1] = utilityhuntressblinkvariant;
            utilitymercenary.variants[utilitymercenaryvariants + 2] = utilityhuntressminiblinkvariant;
            utilitymercenary.variants[utilitymercenaryvariants + 3] = utilitytoolbotdashvariant;
            utilitymercenary.variants[utilitymercenaryvariants + 4] = utilityengineerbubblevariant;
            utilitymercenary.variants[utilitymercenaryvariants + 5] = utilityengineerharpoonvariant;
            utilitymercenary.variants[utilitymercenaryvariants + 6] = utilitymagevariant;
            utilitymercenary.variants[utilitymercenaryvariants + 7] = utilitytreebotboomvariant;
            utilitymercenary.variants[utilitymercenaryvariants + 8] = utilitytreebotplantvariant;
            utilitymercenary.variants[utilitymercenaryvariants + 9] = utilitycrocoleapvariant;
            utilitymercenary.variants[utilitymercenaryvariants + 10] = utilitycrocochainableleapvariant;
            // Seven specials: the ten donors minus Mercenary's two evis variants and the
            // flamethrower, so the walker at offset 5 is followed directly by the flower.
            int specialmercenaryvariants = specialmercenary.variants.Length;
            Array.Resize(ref specialmercenary.variants, specialmercenaryvariants + 7);
            specialmercenary.variants[specialmercenaryvariants + 0] = specialcommandobarragevariant;
            specialmercenary.variants[specialmercenaryvariants + 1] = specialcommandogrenadevariant;
            specialmercenary.variants[specialmercenaryvariants + 2] = specialhuntressarrowrainvariant;
            specialmercenary.variants[specialmercenaryvariants + 3] = specialhuntresssnipevariant;
            specialmercenary.variants[specialmercenaryvariants + 4] = specialengineerturretvariant;
            specialmercenary.variants[specialmercenaryvariants + 5] = specialengineerwalkervariant;
            specialmercenary.variants[specialmercenaryvariants + 6] = specialtreebotflowervariant;

            // Seven primaries, every donor but the syringe, so this block ends with the lightning
            // bolt at offset 6.
            int primarytreebotvariants = primarytreebot.variants.Length;
            Array.Resize(ref primarytreebot.variants, primarytreebotvariants + 7);
            primarytreebot.variants[primarytreebotvariants + 0] = primarycommandopistolvariant;
            primarytreebot.variants[primarytreebotvariants + 1] = primarytoolbotnailgunvariant;
            primarytreebot.variants[primarytreebotvariants + 2] = primarytoolbotspearvariant;
            primarytreebot.variants[primarytreebotvariants + 3] = primarytoolbotglauncher;
            primarytreebot.variants[primarytreebotvariants + 4] = primaryengineergrenadevariant;
            primarytreebot.variants[primarytreebotvariants + 5] = primarymagevariant;
            primarytreebot.variants[primarytreebotvariants + 6] = primarymagelightvariant;
            // Seven secondaries: Treebot's own mortars are dropped, so the block ends at offset 6
            // with the ice bomb.
            int secondarytreebotvariants = secondarytreebot.variants.Length;
            Array.Resize(ref secondarytreebot.variants, secondarytreebotvariants + 7);
            secondarytreebot.variants[secondarytreebotvariants + 0] = secondarycommandofmjvariant;
            secondarytreebot.variants[secondarytreebotvariants + 1] = secondarycommandoshotgunvariant;
            secondarytreebot.variants[secondarytreebotvariants + 2] = secondarytoolbotstunvariant;
            secondarytreebot.variants[secondarytreebotvariants + 3] = secondaryengineermines;
            secondarytreebot.variants[secondarytreebotvariants + 4] = secondaryengineerspiderminesvariant;
            secondarytreebot.variants[secondarytreebotvariants + 5] = secondarymagenovavariant;
            secondarytreebot.variants[secondarytreebotvariants + 6] = secondarymageicevariant;
            // Nine utilities: the eleven donors minus Treebot's two sonic booms, so MageBodyWall
            // at offset 6 is followed directly by the two leaps.
            int utilitytreebotvariants = utilitytreebot.variants.Length;
            Array.Resize(ref utilitytreebot.variants, utilitytreebotvariants + 9);
            utilitytreebot.variants[utilitytreebotvariants + 0] = utilitycommandorollvariant;
            utilitytreebot.variants[utilitytreebotvariants + 1] = utilityhuntressblinkvariant;
            utilitytreebot.variants[utilitytreebotvariants + 2] = utilityhuntressminiblinkvariant;
            utilitytreebot.variants[utilitytreebotvariants + 3] = utilitytoolbotdashvariant;
            utilitytreebot.variants[utilitytreebotvariants + 4] = utilityengineerbubblevariant;
            utilitytreebot.variants[utilitytreebotvariants + 5] = utilityengineerharpoonvariant;
            utilitytreebot.variants[utilitytreebotvariants + 6] = utilitymagevariant;
            utilitytreebot.variants[utilitytreebotvariants + 7] = utilitycrocoleapvariant;
            utilitytreebot.variants[utilitytreebotvariants + 8] = utilitycrocochainableleapvariant;
            // Eight specials: the ten donors minus the flower and the flamethrower, ending with
            // the projectile evis at offset 7.
            int specialtreebotvariants = specialtreebot.variants.Length;
            Array.Resize(ref specialtreebot.variants, specialtreebotvariants + 8);
            specialtreebot.variants[specialtreebotvariants + 0] = specialcommandobarragevariant;
            specialtreebot.variants[specialtreebotvariants + 1] = specialcommandogrenadevariant;
            specialtreebot.variants[specialtreebotvariants + 2] = specialhuntressarrowrainvariant;
            specialtreebot.variants[specialtreebotvariants + 3] = specialhuntresssnipevariant;
            specialtreebot.variants[specialtreebotvariants + 4] = specialengineerturretvariant;
            specialtreebot.variants[specialtreebotvariants + 5] = specialengineerwalkervariant;
            specialtreebot.variants[specialtreebotvariants + 6] = specialmercenaryevisvariant;
            specialtreebot.variants[specialtreebotvariants + 7] = specialmercenaryevisprojvariant;
            
            // Loader is the one body whose four families receive every donor variant of their
            // slot, 8 primaries, 9 secondaries, 11 utilities and 10 specials, 38 entries in all,
            // the most of any body.
            int primaryloadervariants = primaryloader.variants.Length;
            Array.Resize(ref primaryloader.variants, primaryloadervariants + 8);
            primaryloader.variants[primaryloadervariants + 0] = primarycommandopistolvariant;
            primaryloader.variants[primaryloadervariants + 1] = primarytoolbotnailgunvariant;
            primaryloader.variants[primaryloadervariants + 2] = primarytoolbotspearvariant;
            primaryloader.variants[primaryloadervariants + 3] = primarytoolbotglauncher;
            primaryloader.variants[primaryloadervariants + 4] = primaryengineergrenadevariant;
            primaryloader.variants[primaryloadervariants + 5] = primarymagevariant;
            primaryloader.variants[primaryloadervariants + 6] = primarymagelightvariant;
            primaryloader.variants[primaryloadervariants + 7] = primarytreebotsyringevariant;
            // Nine secondaries, the same content and order as the blocks given to Huntress,
            // Mercenary and Croco.
            int secondaryloadervariants = secondaryloader.variants.Length;
            Array.Resize(ref secondaryloader.variants, secondaryloadervariants + 9);
            secondaryloader.variants[secondaryloadervariants + 0] = secondarycommandofmjvariant;
            secondaryloader.variants[secondaryloadervariants + 1] = secondarycommandoshotgunvariant;
            secondaryloader.variants[secondaryloadervariants + 2] = secondarytoolbotstunvariant;
            secondaryloader.variants[secondaryloadervariants + 3] = secondaryengineermines;
            secondaryloader.variants[secondaryloadervariants + 4] = secondaryengineerspiderminesvariant;
            secondaryloader.variants[secondaryloadervariants + 5] = secondarymagenovavariant;
            secondaryloader.variants[secondaryloadervariants + 6] = secondarymageicevariant;
            secondaryloader.variants[secondaryloadervariants + 7] = secondarytreebotrainvariant;
            secondaryloader.variants[secondaryloadervariants + 8] = secondarytreebotmortarvariant;
            // Eleven utilities in the same order as Mercenary's block, roll first and chainable
            // leap last at offset 10.
            int utilityloadervariants = utilityloader.variants.Length;
            Array.Resize(ref utilityloader.variants, utilityloadervariants + 11);
            utilityloader.variants[utilityloadervariants + 0] = utilitycommandorollvariant;
            utilityloader.variants[utilityloadervariants + 1] = utilityhuntressblinkvariant;
            utilityloader.variants[utilityloadervariants + 2] = utilityhuntressminiblinkvariant;
            utilityloader.variants[utilityloadervariants + 3] = utilitytoolbotdashvariant;
            utilityloader.variants[utilityloadervariants + 4] = utilityengineerbubblevariant;
            utilityloader.variants[utilityloadervariants + 5] = utilityengineerharpoonvariant;
            utilityloader.variants[utilityloadervariants + 6] = utilitymagevariant;
            utilityloader.variants[utilityloadervariants + 7] = utilitytreebotboomvariant;
            utilityloader.variants[utilityloadervariants + 8] = utilitytreebotplantvariant;
            utilityloader.variants[utilityloadervariants + 9] = utilitycrocoleapvariant;
            utilityloader.variants[utilityloadervariants + 10] = utilitycrocochainableleapvariant;
            // Ten specials, the only special block holding the whole donor set; the flamethrower
            // sits at offset 6 between the walker and the Mercenary evis.
            int specialloadervariants = specialloader.variants.Length;
            Array.Resize(ref specialloader.variants, specialloadervariants + 10);
            specialloader.variants[specialloadervariants + 0] = specialcommandobarragevariant;
            specialloader.variants[specialloadervariants + 1] = specialcommandogrenadevariant;
            specialloader.variants[specialloadervariants + 2] = specialhuntressarrowrainvariant;
            specialloader.variants[specialloadervariants + 3] = specialhuntresssnipevariant;
            specialloader.variants[specialloadervariants + 4] = specialengineerturretvariant;
            specialloader.variants[specialloadervariants + 5] = specialengineerwalkervariant;
            specialloader.variants[specialloadervariants + 6] = specialmageflamevariant;
            specialloader.variants[specialloadervariants + 7] = specialmercenaryevisvariant;
            specialloader.variants[specialloadervariants + 8] = specialmercenaryevisprojvariant;
            specialloader.variants[specialloadervariants + 9] = specialtreebotflowervariant;
            
            // Croco gets all eight donor primaries in the order used for Huntress, Mercenary and
            // Loader, the syringe again last at offset 7.
            int primarycrocovariants = primarycroco.variants.Length;
            Array.Resize(ref primarycroco.variants, primarycrocovariants + 8);
            primarycroco.variants[primarycrocovariants + 0] = primarycommandopistolvariant;
            primarycroco.variants[primarycrocovariants + 1] = primarytoolbotnailgunvariant;
            primarycroco.variants[primarycrocovariants + 2] = primarytoolbotspearvariant;
            primarycroco.variants[primarycrocovariants + 3] = primarytoolbotglauncher;
            primarycroco.variants[primarycrocovariants + 4] = primaryengineergrenadevariant;
            primarycroco.variants[primarycrocovariants + 5] = primarymagevariant;
            primarycroco.variants[primarycrocovariants + 6] = primarymagelightvariant;
            primarycroco.variants[primarycrocovariants + 7] = primarytreebotsyringevariant;
            // Nine secondaries, the full donor set in the usual order.
            int secondarycrocovariants = secondarycroco.variants.Length;
            Array.Resize(ref secondarycroco.variants, secondarycrocovariants + 9);
            secondarycroco.variants[secondarycrocovariants + 0] = secondarycommandofmjvariant;
            secondarycroco.variants[secondarycrocovariants + 1] = secondarycommandoshotgunvariant;
            secondarycroco.variants[secondarycrocovariants + 2] = secondarytoolbotstunvariant;
            secondarycroco.variants[secondarycrocovariants + 3] = secondaryengineermines;
            secondarycroco.variants[secondarycrocovariants + 4] = secondaryengineerspiderminesvariant;
            secondarycroco.variants[secondarycrocovariants + 5] = secondarymagenovavariant;
            secondarycroco.variants[secondarycrocovariants + 6] = secondarymageicevariant;
            secondarycroco.variants[secondarycrocovariants + 7] = secondarytreebotrainvariant;
            secondarycroco.variants[secondarycrocovariants + 8] = secondarytreebotmortarvariant;
            // Nine utilities: every donor except Croco's two leaps, making this the one receiving
            // utility block that ends with the plant sonic boom.
            int utilitycrocovariants = utilitycroco.variants.Length;
            Array.Resize(ref utilitycroco.variants, utilitycrocovariants + 9);
            utilitycroco.variants[utilitycrocovariants + 0] = utilitycommandorollvariant;
            utilitycroco.variants[utilitycrocovariants + 1] = utilityhuntressblinkvariant;
            utilitycroco.variants[utilitycrocovariants + 2] = utilityhuntressminiblinkvariant;
            utilitycroco.variants[utilitycrocovariants + 3] = utilitytoolbotdashvariant;
            utilitycroco.variants[utilitycrocovariants + 4] = utilityengineerbubblevariant;
            utilitycroco.variants[utilitycrocovariants + 5] = utilityengineerharpoonvariant;
            utilitycroco.variants[utilitycrocovariants + 6] = utilitymagevariant;
            utilitycroco.variants[utilitycrocovariants + 7] = utilitytreebotboomvariant;
            utilitycroco.variants[utilitycrocovariants + 8] = utilitytreebotplantvariant;
            // Nine specials: the ten donors minus the flamethrower, the same set and order as
            // Toolbot's block.
            int specialcrocovariants = specialcroco.variants.Length;
            Array.Resize(ref specialcroco.variants, specialcrocovariants + 9);
            specialcroco.variants[specialcrocovariants + 0] = specialcommandobarragevariant;
            specialcroco.variants[specialcrocovariants + 1] = specialcommandogrenadevariant;
            specialcroco.variants[specialcrocovariants + 2] = specialhuntressarrowrainvariant;
            specialcroco.variants[specialcrocovariants + 3] = specialhuntresssnipevariant;
            specialcroco.variants[specialcrocovariants + 4] = specialengineerturretvariant;
            specialcroco.variants[specialcrocovariants + 5] = specialengineerwalkervariant;
            specialcroco.variants[specialcrocovariants + 6] = specialmercenaryevisvariant;
            specialcroco.variants[specialcrocovariants + 7] = specialmercenaryevisprojvariant;
            // This write completes the last of the 36 families; across the method 299 entries have
            // been appended, and Start returns with nothing further to do.
            specialcroco.variants[specialcrocovariants + 8] = specialtreebotflowervariant;
        }
    }
}
