// Plain stand-in for the game's classes that the mod calls.
using RimWorld;
using RimWorld.Planet;

namespace Verse
{
    public class StaticConstructorOnStartup : System.Attribute
    {
    }

    public static class Find
    {
        /// <summary>
        /// One list for the whole run, unlike the game, which returns the loaded world's holder.
        /// </summary>
        public static WorldObjectsHolder WorldObjects = new();
    }
}

namespace RimWorld
{
    public class WorldObjectDef
    {
    }

    public static class WorldObjectDefOf
    {
        public static WorldObjectDef AbandonedCamp = new();
    }
}

namespace RimWorld.Planet
{
    public class WorldObject
    {
        public int Tile;
        public WorldObjectDef def;
    }

    public class WorldObjectsHolder : System.Collections.Generic.List<WorldObject>
    {
        public WorldObject WorldObjectAt(int tile, WorldObjectDef def) => Find(o => o.Tile == tile && o.def == def);
    }

    public class Camp : WorldObject
    {
        public void Notify_MyMapRemoved() => Verse.Find.WorldObjects.Add(new WorldObject { Tile = Tile, def = WorldObjectDefOf.AbandonedCamp });
    }
}
