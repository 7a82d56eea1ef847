/*
 * Works out the .NET culture that matches Android's default locale. Underscores in the locale
 * string become hyphens, and a few codes that .NET names differently are remapped. If that culture
 * cannot be created, the language part alone is tried, and DefaultCulture is returned if that
 * fails too.
 */
using System;
using System.Globalization;
using Bravevan.Localization;
using Java.Util;

namespace Bravevan.Droid.Localization
{
    public class DroidLocalizationAdapter : ILocalizationAdapter
    {
        public DroidLocalizationAdapter(CultureInfo[] supportedLanguages)
            : base(supportedLanguages)
        {
        }

        public override CultureInfo OperatingSystemCultureInfo
        {
            get
            {
                var androidLocale = Java.Util.Locale.Default;
                // Locale's string form uses underscores, so "in_ID" becomes "in-ID" here and then
                // "id-ID" in the mapping below.
                var androidLanguage = AndroidToDotnetLanguage(androidLocale.ToString().Replace("_", "-"));

                try
                {
                    return new CultureInfo(androidLanguage);
                }
                catch (CultureNotFoundException)
                {
                    ; // this one can be recovered from
                }

                // The retry uses only the helper's LanguageCode, with gsw redirected to de-CH.
                try
                {
                    // fallback mechanism:
                    return new CultureInfo(ToDotnetFallbackLanguage(new CultureStringHelper(androidLanguage)));
                }
                catch (CultureNotFoundException)
                {
                    return DefaultCulture;
                }
            }
        }

        private string AndroidToDotnetLanguage(string androidLanguage)
        {
            var netLanguage = androidLanguage;
            // Only these exact strings are remapped; any other value, such as "en-US", passes
            // through unchanged.
            switch (androidLanguage)
            {
                // Malay exists in multiple languages, we arbitrarily select "ms"
                case "ms-BN":
                case "ms-MY":
                case "ms-SG":
                    netLanguage = "ms";
                    break;
                case "in-ID":
                    netLanguage = "id-ID"; // "Indonesian (Indonesia)" has different code across cultures
                    break;
                case "gsw-CH": // "Schwiizertüütsch (Swiss German)"
                    netLanguage = "de-CH"; // closest supported platform culture
                    break;
            }

            return netLanguage;
        }

        private string ToDotnetFallbackLanguage(CultureStringHelper cultureString)
        {
            var netLanguage = cultureString.LanguageCode;
            // Any gsw locale that reaches the fallback, whatever its region, ends up as de-CH.
            if (cultureString.LanguageCode == "gsw")
            {
                netLanguage = "de-CH"; // closest supported platform culture
            }

            return netLanguage;
        }
    }
}
