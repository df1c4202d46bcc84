/*
 * Plugin name, identifier and version strings kept as compile-time constants.
 */
namespace ExtendedMap
{
    public static class PluginInfo
    {
        public const string PLUGIN_GUID = "Extended Maps KCM";

        public const string PLUGIN_NAME = "Extended Maps KCM";

        public const string PLUGIN_VERSION = "1.2.0";
    }
}
