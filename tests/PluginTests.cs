/*
 * Checks the plugin's startup against a real temporary folder: each test points the config path
 * somewhere, runs Awake as the loader would, then inspects the file on disk and whatever went to
 * standard error.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using BepInEx;
using Xunit;

namespace TransFlag_Banner_TGH_Integration
{
    public class PluginTests
    {
        private static string Load(string configPath)
        {
            // Paths.ConfigPath and Console.Error are process-wide, so each call resets both before
            // Awake runs.
            Paths.ConfigPath = configPath;
            StringWriter log = new StringWriter();
            Console.SetError(log);
            typeof(TransFlag_Banner_TGH_Integration).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(new TransFlag_Banner_TGH_Integration(), null);
            return log.ToString();
        }

        [Fact]
        public void FirstLoadWritesTheConfig()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            Load(dir);
            // Comparing bytes rather than text also checks the encoding, with no byte-order mark
            // in front.
            Assert.Equal(Encoding.UTF8.GetBytes(TghConfig.ConfigYml), File.ReadAllBytes(Path.Combine(dir, TghConfig.ConfigFileName)));
        }

        [Fact]
        public void LaterLoadLeavesTheConfig()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            string path = Path.Combine(dir, TghConfig.ConfigFileName);
            File.WriteAllText(path, "kept");
            Assert.Contains("Config File Exists", Load(dir));
            Assert.Equal("kept", File.ReadAllText(path));
        }

        [Fact]
        public void UnwritableConfigIsLoggedAndLoadGoesOn()
        {
            // The subfolder is never created, so the write fails; the test passing means Awake
            // logs the exception instead of throwing it.
            string dir = Path.Combine(Directory.CreateTempSubdirectory().FullName, "missing");
            Assert.Contains(nameof(DirectoryNotFoundException), Load(dir));
            Assert.False(Directory.Exists(dir));
        }
    }
}
