// Plain stand-in for the BepInEx mod loader: only what the plugin uses.
using System;
using System.IO;

namespace BepInEx
{
    public abstract class BaseUnityPlugin
    {
    }

    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BepInProcess : Attribute
    {
        public BepInProcess(string processName)
        {
        }
    }

    public static class Paths
    {
        public static string ConfigPath { get; set; } = Path.Combine(Environment.CurrentDirectory, "BepInEx", "config");
    }
}
