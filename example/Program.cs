// Does the loader's part: makes the config folder, creates the plugin and calls its Awake as Unity does.
using System.IO;
using System.Reflection;
using BepInEx;
using Plugin = TransFlag_Banner_TGH_Integration.TransFlag_Banner_TGH_Integration;

Directory.CreateDirectory(Paths.ConfigPath);
typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Plugin(), null);
