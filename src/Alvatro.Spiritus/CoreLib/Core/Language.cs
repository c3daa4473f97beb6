/*
 * Builds a lookup table from a language file of key=value lines in the Languages folder, and
 * records that file's name in AppConfig for saving.
 */
using System.Collections.Generic;
using System.IO;
using CoreLib.Configuration;

namespace CoreLib.Core
{
    public class Language : Dictionary<string, string>
    {
        public Language()
        {
        }

        public Language(string name)
        {
            // Turning backslashes into slashes lets any folder prefix be dropped, so
            // "Languages\German" gives "German.lng".
            string file = Path.GetFileNameWithoutExtension(name.Replace('\\', '/')) + ".lng";
            foreach (string line in File.ReadAllLines("Languages/" + file))
            {
                // Splitting at the first '=' keeps any later '=' in the value. Lines without '='
                // are skipped, and a repeated key keeps its last value.
                string[] pair = line.Split(new[] { '=' }, 2);
                if (pair.Length > 1)
                    this[pair[0]] = pair[1];
            }
            AppConfig.LastLangFile = file;
        }
    }
}
