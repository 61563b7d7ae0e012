/*
 * Forces the mod's static setup, removes a camp map for each tile argument, then prints the world
 * object count.
 */
#:project src
#:property PublishAot=false
using System.Runtime.CompilerServices;
using RimWorld.Planet;
using Verse;

RuntimeHelpers.RunClassConstructor(typeof(NoAbandonedCamp.NoAbandonedCamp).TypeHandle);
foreach (var tile in args)
{
    // A non-numeric argument makes int.Parse throw, which ends the run before the count is
    // printed.
    new Camp { Tile = int.Parse(tile) }.Notify_MyMapRemoved();
}
Console.WriteLine($"World objects left: {Find.WorldObjects.Count}");
