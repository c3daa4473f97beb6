/*
 * Stores the three AppConfig values in a text file in the working directory, one per line, in a
 * fixed order that loading must match.
 */
using System.IO;

namespace CoreLib.Configuration
{
    public static class ConfigHandler
    {
        private const string FileName = "Spiritus.cfg";

        public static void LoadConfiguration()
        {
            // A missing file throws FileNotFoundException; fewer than three lines, or lines that
            // are not boolean text, also throw.
            string[] lines = File.ReadAllLines(FileName);
            AppConfig.LastLangFile = lines[0];
            AppConfig.AskNotForLang = bool.Parse(lines[1]);
            AppConfig.CommonLang = bool.Parse(lines[2]);
        }

        public static void SaveConfiguration()
        {
            File.WriteAllLines(FileName, new[] { AppConfig.LastLangFile, AppConfig.AskNotForLang.ToString(), AppConfig.CommonLang.ToString() });
        }
    }
}
