/*
 * Replaces the game's map generation for the current region with one built from the configured
 * width and length, then puts the player on the new map's root node.
 */
using HarmonyLib;
using DiskCardGame;

namespace ExtendedMapsKCM
{
    [HarmonyPatch(typeof(RunState), "GenerateMapDataForCurrentRegion")]
    public class RunState_GenerateMapDataForCurrentRegion
    {
        public static bool Prefix(RunState __instance, ref PredefinedNodes predefinedNodes)
        {
            // With the default length of 12 this gives 13, and Ascension runs add one more, giving
            // 14.
            int length = Plugin.configLength.Value + 1;
            if (SaveFile.IsAscension)
            {
                ++length;
            }
            __instance.map = MapGenerator.GenerateMap(RunState.CurrentMapRegion, Plugin.configWidth.Value, length, predefinedNodes);
            __instance.currentNodeId = __instance.map.RootNode.id;
            return false;
        }
    }

}
