/*
 * Chooses and applies the app's culture from a fixed list of supported languages. The constructor
 * matches the operating system culture against that list, first by full name, then by two-letter
 * language, and otherwise falls back to the first entry. Setting CurrentCulture changes the
 * current and default thread cultures and then raises OnCultureChanged. The constructor's initial
 * choice is stored directly, so it changes no global culture and raises no event.
 */
using System;
using System.Globalization;
using System.Linq;
using Bravevan.Extensions;
using Bravevan.Threading;
using Bravevan.Util;

namespace Bravevan.Localization
{
    public abstract class ILocalizationAdapter : ICultureAdapter
    {
        public static readonly CultureInfo DefaultCulture = new CultureInfo("en-US");

        private CultureInfo _currentLanguage;
        public abstract CultureInfo OperatingSystemCultureInfo { get; }

        public CultureInfo[] SupportedLanguages { get; }
        public event Action<CultureInfo> OnCultureChanged;

        public CultureInfo CurrentCulture
        {
            get => _currentLanguage;
            set
            {
                if (value == null) throw new InvalidOperationException($"{nameof(ILocalizationAdapter)}.{nameof(CurrentCulture)} cannot be null!");

                // CultureInfo does not overload ==, so this is a reference comparison. A different
                // instance of the same culture still counts as a change.
                if (_currentLanguage == value) return;

                _currentLanguage = value;
                CultureInfo.CurrentCulture = value;
                CultureInfo.CurrentUICulture = value;
                // The default-thread settings also cover threads that start later, not just the
                // current one.
                CultureInfo.DefaultThreadCurrentCulture = value;
                CultureInfo.DefaultThreadCurrentUICulture = value;

                OnCultureChanged?.Invoke(_currentLanguage);
            }
        }


        public ILocalizationAdapter(CultureInfo[] supportedLanguages)
        {
            SupportedLanguages = supportedLanguages ?? throw new ArgumentNullException(nameof(supportedLanguages));

            CultureInfo osLang = OperatingSystemCultureInfo;

            // For example, an OS culture of "fr-CA" with supported [en-US, fr-FR] has no exact
            // match, so the two-letter "fr" selects fr-FR. An empty list makes First throw
            // InvalidOperationException.
            _currentLanguage = SupportedLanguages.FirstOrDefault(lang => lang.Name == osLang.Name)
                               ?? SupportedLanguages.FirstOrDefault(lang => lang.TwoLetterISOLanguageName == osLang.TwoLetterISOLanguageName)
                               ?? SupportedLanguages.First();
        }
    }
}
