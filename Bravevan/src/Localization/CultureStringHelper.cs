/*
 * Normalizes a culture identifier by turning underscores into hyphens and splits it into language
 * and locale codes: "en_US" gives "en-US", "en" and "US", while "de" gives locale "".
 */
using System;

namespace Bravevan.Localization
{
    public class CultureStringHelper
    {
        public string CultureString { get; } = null;
        public string LanguageCode { get; } = null;
        public string LocaleCode { get; } = null;

        public CultureStringHelper(string cultureString)
        {
            if(string.IsNullOrEmpty(cultureString))
                throw new ArgumentException("Empty or null culture identifier!", nameof(cultureString));

            CultureString = cultureString.Replace("_", "-");
            
            var idx = CultureString.IndexOf("-", StringComparison.Ordinal);
            
            // Requiring idx > 0 treats a leading hyphen as no locale, so "-US" becomes the
            // language code. For "zh-Hant-TW" the locale code is "Hant" and "TW" is dropped.
            if (idx > 0)
            {
                var parts = CultureString.Split('-');
                
                LanguageCode = parts[0];
                LocaleCode = parts[1];
            }
            else
            {
                LanguageCode = CultureString;
                LocaleCode = "";
            }
        }

        public override string ToString()
        {
            return CultureString;
        }
    }
}
