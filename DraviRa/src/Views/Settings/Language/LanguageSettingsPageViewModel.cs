/*
 * Builds one selectable entry per supported culture and wires each entry's command to switch the
 * app language. Picking an entry clears every entry's flag and flags the picked one. It then
 * applies the culture to the settings and the localization adapter before saving, and whatever the
 * save returns becomes the current settings.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bravevan.DependencyInjection;
using Bravevan.Localization;
using Bravevan.Logging;
using DraviRa.Commands;
using DraviRa.Managers;
using DraviRa.States;
using Bravevan.Xamarin.ViewModels;

namespace DraviRa.Views.Settings.Language
{
    public class LanguageSettingsPageViewModel : BasePageViewModel
    {
        /// <summary>
        /// Services are resolved from the injector on each access rather than stored.
        /// </summary>
        private AppState AppState => Injector.Get<AppState>();

        private AppSettingsManager AppSettingsManager => Injector.Get<AppSettingsManager>();

        public IEnumerable<LanguageViewModel> LanguagesViewModels { get; }

        private static readonly ILogger Logger = Bravevan.Logging.ILoggerFactory.ForClass();

        public LanguageSettingsPageViewModel()
        {
            // ToArray fixes the entries as concrete objects; a lazy sequence would build fresh
            // entries on every enumeration, so clearing flags would miss the bound ones.
            LanguagesViewModels = Constants.SupportedLanguages
                .Select(
                    culture =>
                    {
                        var languageViewModel =
                            new LanguageViewModel {Culture = culture, IsSelected = AppState.Settings.Culture.Equals(culture)};
                        CommandFactory.Assign(languageViewModel, @_ => @_.SelectLanguageCommand,
                            () =>
                            {
                                // Clearing before flagging leaves the picked entry as the only
                                // flagged one.
                                UnselectAllLanguages();
                                languageViewModel.IsSelected = true;
                                SetAndSaveAppCulture(culture);
                            });
                        return languageViewModel;
                    })
                .ToArray();
        }

        private void SetAndSaveAppCulture(CultureInfo culture)
        {
            AppState.Settings.Culture = culture;
            LocalizationAdapter.CurrentCulture = culture;

            Logger.TraceFn(AppState.Settings.ToString());

            // The settings returned by Save replace the edited instance in the app state.
            AppState.Settings = AppSettingsManager.Save(AppState.Settings);
        }

        private ILocalizationAdapter LocalizationAdapter => Injector.Get<ILocalizationAdapter>();

        private void UnselectAllLanguages()
        {
            foreach (var languagesViewModel in LanguagesViewModels) languagesViewModel.IsSelected = false;
        }
    }
}
