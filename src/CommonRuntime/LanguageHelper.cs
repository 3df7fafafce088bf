using System;
using System.Globalization;

namespace VelneLio.CommonRuntime.Translation {

    public static class LanguageHelper {

        /// <summary>
        /// The languages the program has texts for.
        /// </summary>
        public static readonly string[] ValidLanguageCodes = new string[] { "en", "de" };

        public static string GetNativeLanguageName(string languageCode) {
            return CultureInfo.GetCultureInfo(languageCode).NativeName;
        }

        /// <summary>
        /// A two-letter ISO code that has no texts maps onto English.
        /// </summary>
        public static string MapLanguageCode(string languageCode) {
            return Array.IndexOf(ValidLanguageCodes, languageCode) >= 0 ? languageCode : ValidLanguageCodes[0];
        }

    } // class
} // namespace
