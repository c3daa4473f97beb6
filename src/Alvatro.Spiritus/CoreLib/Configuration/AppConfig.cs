/*
 * Process-wide language settings, shared in memory and persisted by ConfigHandler.
 */
namespace CoreLib.Configuration
{
    public static class AppConfig
    {
        public static string LastLangFile = "";
        public static bool AskNotForLang;
        public static bool CommonLang;
    }
}
