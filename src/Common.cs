using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace BrinoNix
{
    public static class Common
    {
        static Dictionary<string, string> translations;

        /*
         * returns the text for key from Lang/en.json, or key itself where the file has none
        */
        public static string GetTranslate(string key)
        {
            // The file is read only on the first call; later calls reuse the dictionary, so edits
            // to it need a restart.
            if (translations == null)
            {
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang", "en.json");
                translations = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path));
            }
            // A missing key returns the key itself rather than throwing.
            return translations.TryGetValue(key, out var text) ? text : key;
        }
    }
}
