using System.Globalization;
using System.Resources;

namespace Lorlara.FenlaRa.Configuration.Localization
{
    /// <summary>
    /// The program's texts by key, in the current UI culture. A key without a text gives the key.
    /// </summary>
    public static class LocalizerHelper
    {
        private static readonly ResourceManager Strings = new ResourceManager("Lorlara.FenlaRa.Configuration.Localization.Strings", typeof(LocalizerHelper).Assembly);

        public static string GetLocalizedString(string key)
        {
            return Strings.GetString(key, CultureInfo.CurrentUICulture) ?? key;
        }

        /// <summary>
        /// The text with each "{name}" replaced by its value; arguments come in name, value pairs.
        /// </summary>
        public static string GetLocalizedStringNamedParms(string key, params string[] nameValuePairs)
        {
            var text = GetLocalizedString(key);
            for (var i = 0; i + 1 < nameValuePairs.Length; i += 2)
            {
                text = text.Replace("{" + nameValuePairs[i] + "}", nameValuePairs[i + 1]);
            }

            return text;
        }
    }
}
