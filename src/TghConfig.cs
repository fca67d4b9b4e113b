/*
 * Holds the file name and YAML text of a config that copies two banner texture files from one
 * plugins folder into another.
 */
namespace TransFlag_Banner_TGH_Integration
{
    internal static class TghConfig
    {
        public const string ConfigFileName = "Valheim.ThisGoesHere.TransBanner.yml";

        /// <summary>
        /// Each escaped backslash becomes a single backslash in the written text, and lines end
        /// with CRLF except the final one.
        /// </summary>
        public const string ConfigYml =
            "PrintComment: Moving flag files\r\n" +
            "CopyFile:\r\n" +
            "- From: plugins\\Obveza-TransFlag_Banner\\texture_Banner_RedBlueWhiteStripe_d_MainTex.png\r\n" +
            "  To: plugins\\CustomTextures\\texture_Banner_RedBlueWhiteStripe_d_MainTex.png\r\n" +
            "- From: plugins\\Obveza-TransFlag_Banner\\texture_Banner_1_n_BumpMap.png\r\n" +
            "  To: plugins\\CustomTextures\\texture_Banner_1_n_BumpMap.png\r\n" +
            "  PrintComment: Done";
    }
}
