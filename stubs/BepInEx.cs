// Stand-in for BepInEx, the mod loader that hosts the plugin: only what Plugin.cs calls.
using System;
using System.IO;
using System.Linq;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin
    {
        public Configuration.ConfigFile Config = new("plugin.cfg");

        public abstract void Load();
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile(string path)
    {
        /// <summary>
        /// Ignores section and description and never writes the file, unlike BepInEx, which saves
        /// each bound entry under its section.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            var line = File.Exists(path) ? File.ReadLines(path).Select(l => l.Split('=', 2))
                .FirstOrDefault(p => p.Length == 2 && p[0].Trim() == key) : null;
            return new(line == null ? defaultValue : (T)Convert.ChangeType(line[1].Trim(), typeof(T)));
        }
    }

    public record ConfigEntry<T>(T Value);
}
