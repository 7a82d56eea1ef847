/*
 * Backs a forced-update page with the running app version from Xamarin.Essentials, the minimal
 * version from AppState's mobile app data, a debug-info flag from the settings, and a command that
 * navigates the Shell to the language settings page.
 */
using System.Windows.Input;
using Bravevan.DependencyInjection;
using DraviRa.Commands;
using DraviRa.States;
using Bravevan.Xamarin.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DraviRa.Views.Update
{
    /// <summary>
    /// Shows the two versions that AppManager's version check compared.
    /// </summary>
    public class ForcedUpdatePageViewModel : BasePageViewModel
    {
        public string CurrentVersionString => AppInfo.VersionString;

        /// <summary>
        /// Null while AppState holds no MobileAppData.
        /// </summary>
        public string MinimalVersionString => AppState.MobileAppData?.MinimalVersion;

        public bool IsDebug => AppState.Settings.ShowDebugInfoInTheApp;

        public ICommand NavigateToLanguageSettingCommand { get; set; }

        private AppState AppState => Injector.Get<AppState>();

        public ForcedUpdatePageViewModel()
        {
            CommandFactory.Assign(this, nameof(NavigateToLanguageSettingCommand), () => Shell.Current.GoToAsync("LanguageSettingsPage"));
        }
    }
}
