/*
 * On plugin start, this ensures the TghConfig file exists in the BepInEx config folder: if opening
 * it for reading throws for any reason, it is created and filled with the TghConfig YAML.
 */
using BepInEx;
using System;
using System.IO;
using System.Text;

namespace TransFlag_Banner_TGH_Integration
{
    [BepInProcess("valheim.exe")]
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    public class TransFlag_Banner_TGH_Integration : BaseUnityPlugin
    {
        public const string PluginGUID = "Obveza.TransFlag_Banner_TGH_Integration";
        public const string PluginName = "TransFlag_Banner_TGH_Integration";
        public const string PluginVersion = "1.2.0";

        private void Awake()
        {
            string tghConfigPath = Path.Combine(Paths.ConfigPath, TghConfig.ConfigFileName);

            try
            {
                // The file is opened only as an existence test, so any failure, not just a missing
                // file, triggers creation.
                using (File.OpenText(tghConfigPath))
                {
                    Terminal.LogError("Config File Exists");
                }
            }
            catch (Exception)
            {
                try
                {
                    using (FileStream fs = File.Create(tghConfigPath))
                    {
                        // GetBytes never adds a preamble, so no BOM is written despite the true
                        // flag.
                        byte[] configBytes = new UTF8Encoding(true).GetBytes(TghConfig.ConfigYml);
                        fs.Write(configBytes, 0, configBytes.Length);
                    }
                }
                catch (Exception e)
                {
                    Terminal.LogError(e.ToString());
                }
            }
        }
    }
}
