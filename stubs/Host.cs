// Stand-in for BepInEx and Inscryption: loads each plug-in given, as BepInEx and Unity do, then maps a region as the game does.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DiskCardGame;

// Calls Awake on a new instance of each plug-in type, then maps the current region once;
// --ascension sets Ascension mode.
SaveFile.IsAscension = args.Contains("--ascension");
foreach (string path in args.Where(a => a.EndsWith(".dll")))
{
	foreach (Type type in Assembly.LoadFrom(path).GetTypes().Where(t => t.IsSubclassOf(typeof(BepInEx.BaseUnityPlugin))))
	{
		type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(type), null);
	}
}
new RunState().GenerateMapDataForCurrentRegion(new PredefinedNodes());

namespace BepInEx
{
	public class BepInPlugin : Attribute
	{
		public BepInPlugin(string guid, string name, string version)
		{
		}
	}

	public class BaseUnityPlugin
	{
		protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();

		protected Configuration.ConfigFile Config = new Configuration.ConfigFile();
	}
}

namespace BepInEx.Logging
{
	public class ManualLogSource
	{
		public void LogInfo(object data)
		{
			Console.WriteLine(data);
		}
	}
}

namespace BepInEx.Configuration
{
	public class ConfigEntry<T>
	{
		public T Value;
	}

	public class ConfigFile
	{
		public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
		{
			// Matches key alone in plugins.cfg and ignores section, unlike BepInEx, which keys
			// entries by section and key.
			string[] line = File.Exists("plugins.cfg") ? File.ReadLines("plugins.cfg").Select(l => l.Split('=')).FirstOrDefault(l => l[0].Trim() == key) : null;
			return new ConfigEntry<T> { Value = line == null ? defaultValue : (T)Convert.ChangeType(line[1].Trim(), typeof(T)) };
		}
	}
}

namespace DiskCardGame
{
	public class PredefinedNodes
	{
	}

	public class SaveFile
	{
		public static bool IsAscension;
	}

	public class NodeData
	{
		public int id;
	}

	public class MapData
	{
		public NodeData RootNode = new NodeData();
	}

	public class MapGenerator
	{
		public static MapData GenerateMap(object region, int maxPathsWidth, int mapLength, PredefinedNodes predefinedNodes)
		{
			Console.WriteLine($"Map of {mapLength} rows, {maxPathsWidth} paths");
			return new MapData();
		}
	}

	public class RunState
	{
		public static object CurrentMapRegion;

		public MapData map;

		public int currentNodeId;

		public void GenerateMapDataForCurrentRegion(PredefinedNodes predefinedNodes)
		{
			map = MapGenerator.GenerateMap(CurrentMapRegion, 3, 13, predefinedNodes);
			currentNodeId = map.RootNode.id;
		}
	}
}
