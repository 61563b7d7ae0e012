/*
 * Once a camp's map is removed, deletes any abandoned-camp world object on its tile; the startup
 * constructor registers this Harmony postfix by patching the whole assembly.
 */
using System.Reflection;
using HarmonyLib;
using RimWorld;
using RimWorld.Planet;
using Verse;

namespace NoAbandonedCamp
{
    [StaticConstructorOnStartup]
    public static class NoAbandonedCamp
    {
        static NoAbandonedCamp()
        {
            var harmony = new Harmony("NoAbandonedCamp");
            harmony.PatchAll(Assembly.GetExecutingAssembly());
        }
    }

    [HarmonyPatch(typeof(Camp))]
    [HarmonyPatch(nameof(Camp.Notify_MyMapRemoved))]
    public static class RemoveAbandonedCampPatch
    {
        public static void Postfix(Camp __instance)
        {
            var worldObj = Find.WorldObjects.WorldObjectAt(__instance.Tile, WorldObjectDefOf.AbandonedCamp);
            // Null means no abandoned camp at that tile, so nothing is removed.
            if (worldObj != null)
            {
                Find.WorldObjects.Remove(worldObj);
            }
        }
    }
}
