/*
 * Settings page view model that copies values from AppState.Settings into bindable properties when
 * constructed, then, while the page is visible, writes each edited property back into
 * AppState.Settings through property-changed subscriptions. Those subscriptions are created in
 * OnAppearing and tied to the visibility disposer it receives. On disappearing, the settings are
 * saved through the settings manager, the returned object replaces AppState.Settings, and any
 * InvalidSettingsError entries are removed from the UI errors. The duty-cycle periods are shown as
 * minute strings for text entry and parsed back into TimeSpan values.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Input;
using Bravevan.DependencyInjection;
using Bravevan.Reactive;
using DraviRa.Commands;
using DraviRa.Managers;
using DraviRa.States;
using DraviRa.Views.Settings.BugReporting;
using Bravevan.Util;
using Bravevan.Xamarin.Managers;
using Bravevan.Xamarin.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using InvalidSettingsError = DraviRa.Errors.InvalidSettingsError;
using GarteTix.App.Views.Settings.Language;

namespace DraviRa.Views.Settings
{
    public class SettingsPageViewModel : BasePageViewModel
    {
        #region Fields
        bool isInDebugMode;
        ICommand goToUrlCommand;
        bool isInSimplifiedUiMode;
        bool isUsingWearableDebugBuild;
        bool showDebugInfoInTheApp;
        bool skipDeleteAfterSessionDownload;
        bool turnOffWearableDataCompression;
        ICommand uploadLogsCommand;
        bool allowSessionWhileCharging;
        /// <summary>
        /// These two fields hold whole minutes as text so an entry field can edit them;
        /// BindDutyCyclePeriods converts them back to TimeSpan.
        /// </summary>
        string bravevanDeviceDutyCycleOnPeriod;
        string bravevanDeviceDutyCycleOffPeriod;
        ICommand goToLanguagesPageCommand;
        ICommand reportBugCommand;
        #endregion

        #region Properties
        public bool IsInDebugMode { get => isInDebugMode; set => SetProperty(ref isInDebugMode, value); }
        public ICommand GoToUrlCommand { get => goToUrlCommand; set => SetProperty(ref goToUrlCommand, value); }
        public bool IsInSimplifiedUiMode
        {
            get => isInSimplifiedUiMode;
            set => SetProperty(ref isInSimplifiedUiMode, value);
        }

        public bool IsUsingWearableDebugBuild
        {
            get => isUsingWearableDebugBuild;
            set => SetProperty(ref isUsingWearableDebugBuild, value);
        }

        public bool ShowDebugInfoInTheApp { get => showDebugInfoInTheApp; set => SetProperty(ref showDebugInfoInTheApp, value); }

        public bool SkipDeleteAfterSessionDownload
        {
            get => skipDeleteAfterSessionDownload;
            set => SetProperty(ref skipDeleteAfterSessionDownload, value);
        }

        public bool TurnOffWearableDataCompression
        {
            get => turnOffWearableDataCompression;
            set => SetProperty(ref turnOffWearableDataCompression, value);
        }

        public ICommand UploadLogsCommand { get => uploadLogsCommand; set => SetProperty(ref uploadLogsCommand, value); }

        public bool AllowSessionWhileCharging
        {
            get => allowSessionWhileCharging;
            set => SetProperty(ref allowSessionWhileCharging, value);
        }

        public string BravevanDeviceDutyCycleOnPeriod
        {
            get => bravevanDeviceDutyCycleOnPeriod;
            set => SetProperty(ref bravevanDeviceDutyCycleOnPeriod, value);
        }

        public string BravevanDeviceDutyCycleOffPeriod
        {
            get => bravevanDeviceDutyCycleOffPeriod;
            set => SetProperty(ref bravevanDeviceDutyCycleOffPeriod, value);
        }
        
        public ICommand GoToLanguagesPageCommand { get => goToLanguagesPageCommand; set => SetProperty(ref goToLanguagesPageCommand, value); }
        public ICommand ReportBugCommand { get => reportBugCommand; set => SetProperty(ref reportBugCommand, value); }
        /// <summary>
        /// Computed on each read with no backing field, so OnAppearing raises its change notice by
        /// hand to refresh the displayed culture name.
        /// </summary>
        public string CurrentLanguage => AppState.Settings.Culture.NativeName.ToUpper();
        
        /// <summary>
        /// These three resolve through Injector.Get on every access rather than being stored on the
        /// view model.
        /// </summary>
        UiState UiState => Injector.Get<UiState>();
        AppState AppState => Injector.Get<AppState>();
        AppSettingsManager SettingsManager => Injector.Get<AppSettingsManager>();
        #endregion

        public SettingsPageViewModel()
        {
            // GoToUrlCommand takes the URL string as its parameter and opens it in the browser;
            // the other two navigate by the route name taken from the page type.
            CommandFactory.ForClass<SettingsPageViewModel>(this)
                          .Assign(_ => _.GoToUrlCommand, (string url) => Browser.OpenAsync(url))
                          .Assign(_ => _.GoToLanguagesPageCommand, () => Shell.Current.GoToAsync(nameof(LanguageSettingsPage)))
                          .Assign(_ => _.ReportBugCommand, () => Shell.Current.GoToAsync(nameof(BugReportPage)));

            // The initial values are copied here, before OnAppearing has subscribed anything, so
            // these assignments do not write back into AppState.Settings.
            AllowSessionWhileCharging = AppState.Settings.AllowSessionWhileCharging;
            IsUsingWearableDebugBuild = AppState.Settings.IsUsingWearableDebugBuild;
            // TotalMinutes is a double formatted as text; for example, a 30-minute period becomes
            // "30", but a 90-second period becomes "1.5", which int.TryParse later rejects unless
            // the user edits it.
            BravevanDeviceDutyCycleOnPeriod = AppState.Settings.BravevanDeviceDutyCycleOnPeriod.TotalMinutes.ToString();
            BravevanDeviceDutyCycleOffPeriod = AppState.Settings.BravevanDeviceDutyCycleOffPeriod.TotalMinutes.ToString();
            // These two start at false rather than being read from AppState.Settings.
            ShowDebugInfoInTheApp = false;
            SkipDeleteAfterSessionDownload = false;
            TurnOffWearableDataCompression = AppState.Settings.TurnOffWearableDataCompression;
        }
        /// <summary>
        /// Every binding is registered against visibilityDisposer, so each appearance sets them up
        /// again under the disposer passed in for that visit.
        /// </summary>
        protected override void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer)
        {
            base.OnAppearing(isFirstAppearance, visibilityDisposer);
            BindDebugInfo(visibilityDisposer);
            BindSkipDeleteAfterSessionDownload(visibilityDisposer);
            BindTurnOffWearableDataCompression(visibilityDisposer);
            BindDutyCyclePeriods(visibilityDisposer);
            BindDebugBuildSetting(visibilityDisposer);
            BindDeviceChargingRestriction(visibilityDisposer);
            // Raised on each appearance so a culture change made on the language page shows once
            // this page comes back into view.
            RaisePropertyChangedEvent(nameof(CurrentLanguage));
        }

        /// <summary>
        /// Settings are saved after the base handling, and the InvalidSettingsError entries are
        /// cleared only after that save.
        /// </summary>
        public override void OnDisappearing()
        {
            base.OnDisappearing();
            SaveSettings();
            UiState.UiErrors.RemoveAllOfType<InvalidSettingsError>();
        }

        /// <summary>
        /// The object returned by Save, not the one passed in, becomes the current
        /// AppState.Settings.
        /// </summary>
        void SaveSettings() => AppState.Settings = SettingsManager.Save(AppState.Settings);

        /// <summary>
        /// This binding and the four below share one pattern: each change to the property is copied
        /// into the matching field of AppState.Settings. Nothing is persisted until SaveSettings
        /// runs on disappearing.
        /// </summary>
        void BindDebugBuildSetting(CompositeDisposable visibilityDisposer) =>
            this.PropertyChangedObservable(nameof(IsUsingWearableDebugBuild))
                .Subscribe(() => AppState.Settings.IsUsingWearableDebugBuild = IsUsingWearableDebugBuild)
                .DisposeWith(visibilityDisposer);

        void BindDeviceChargingRestriction(CompositeDisposable visibilityDisposer) =>
            this.PropertyChangedObservable(nameof(AllowSessionWhileCharging))
                .Subscribe(() => AppState.Settings.AllowSessionWhileCharging = AllowSessionWhileCharging)
                .DisposeWith(visibilityDisposer);

        void BindDebugInfo(CompositeDisposable visibilityDisposer) =>
            this.PropertyChangedObservable(nameof(ShowDebugInfoInTheApp))
                .Subscribe(() => AppState.Settings.ShowDebugInfoInTheApp = ShowDebugInfoInTheApp)
                .DisposeWith(visibilityDisposer);

        void BindSkipDeleteAfterSessionDownload(CompositeDisposable visibilityDisposer) =>
            this.PropertyChangedObservable(nameof(SkipDeleteAfterSessionDownload))
                .Subscribe(() => AppState.Settings.SkipDeleteAfterSessionDownload = SkipDeleteAfterSessionDownload)
                .DisposeWith(visibilityDisposer);

        void BindTurnOffWearableDataCompression(CompositeDisposable visibilityDisposer) =>
            this.PropertyChangedObservable(nameof(TurnOffWearableDataCompression))
                .Subscribe(() => AppState.Settings.TurnOffWearableDataCompression = TurnOffWearableDataCompression)
                .DisposeWith(visibilityDisposer);

        /// <summary>
        /// Each period string is parsed as whole minutes. For example, "45" sets a TimeSpan of 45
        /// minutes, while an empty entry, "abc" or "4.5" leaves the stored period unchanged. The
        /// text in the property is not reset in those cases.
        /// </summary>
        void BindDutyCyclePeriods(CompositeDisposable visibilityDisposer)
        {
            this.PropertyChangedObservable(nameof(BravevanDeviceDutyCycleOnPeriod))
                .SubscribeSafely(() =>
                                 {
                                     // A cleared entry returns early and keeps the last stored
                                     // period, so the user can retype a value without it being
                                     // overwritten.
                                     if (BravevanDeviceDutyCycleOnPeriod == string.Empty)
                                         return;

                                     if (int.TryParse(BravevanDeviceDutyCycleOnPeriod, out var minutes))
                                     {
                                         AppState.Settings.BravevanDeviceDutyCycleOnPeriod = TimeSpan.FromMinutes(minutes);
                                     }
                                 }).DisposeWith(visibilityDisposer);

            // The off period follows the same rules as the on period above and uses its own
            // subscription.
            this.PropertyChangedObservable(nameof(BravevanDeviceDutyCycleOffPeriod))
                .SubscribeSafely(() =>
                                 {
                                     if (BravevanDeviceDutyCycleOffPeriod == string.Empty)
                                         return;

                                     if (int.TryParse(BravevanDeviceDutyCycleOffPeriod, out var minutes))
                                     {
                                         AppState.Settings.BravevanDeviceDutyCycleOffPeriod = TimeSpan.FromMinutes(minutes);
                                     }
                                 })
                .DisposeWith(visibilityDisposer);
        }
    }
}
