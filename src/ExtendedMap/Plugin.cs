/*
 * Binds the map length and width settings to the plugin's config on load and exposes them through
 * static fields that the map patch reads, then applies every Harmony patch in the assembly.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;

namespace ExtendedMapsKCM
{
	[BepInPlugin(PluginGuid, PluginName, PluginVersion)]
	public class Plugin : BaseUnityPlugin
	{
		private void Awake()
		{
			base.Logger.LogInfo("Loaded Extended Maps KCM!");
			Plugin.Log = base.Logger;
			// Both entries are bound before the patches are applied, so the prefix finds them set
			// whenever it runs.
			Plugin.configLength = base.Config.Bind<int>("General", "Map Lenght", 12, "The amount of nodes that you can take leading up to each boss.");
			Plugin.configWidth = base.Config.Bind<int>("General", "Map Width", 3, "The max amount of branches/paths of nodes that there can be at once.");
			Harmony harmony = new Harmony(PluginGuid);
			harmony.PatchAll();
		}

		private const string PluginGuid = "modauthor.inscryption.extendedmapskcm";

		private const string PluginName = "Extended Maps KCM";

		private const string PluginVersion = "1.0.0";

		public static ConfigEntry<int> configLength;

		public static ConfigEntry<int> configWidth;

		internal static ManualLogSource Log;
	}
}
