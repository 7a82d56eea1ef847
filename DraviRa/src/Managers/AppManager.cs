/*
 * Runs app start-up. It resolves the server host, fetches mobile-app data, checks the app version
 * against the server's minimum, starts the other managers, and then builds a new AppShell and
 * routes it to the first page. Every dependency is looked up from the Injector on each access
 * rather than held in a field. The managers start only while AppState reports the app as
 * uninitialized, but a new shell becomes MainPage on every InitializeApp call. Errors passed up
 * from the base class are sent to analytics, and UI errors are also queued for display on the main
 * thread.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Configurations;
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using Bravevan.MobileApp;
using Bravevan.MobileApp.Services;
using Bravevan.Network.Http.Services;
using Bravevan.Notifications.Managers;
using DraviRa.Dtos;
using DraviRa.Managers;
using DraviRa.Managers.BriveLiaV3;
using DraviRa.Managers.BriveLiaV4;
using DraviRa.Managers.Questionnaires;
using DraviRa.Managers.Studies;
using DraviRa.States;
using DraviRa.Views.ControlTemplate;
using Bravevan.Types;
using Bravevan.Util;
using Bravevan.Util.Errors;
using Bravevan.Xamarin.Managers;
using Xamarin.Essentials;
using Xamarin.Forms;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.Managers {
	[Singleton(ActivationTypes.Lazy)]
	public class AppManager : BaseAppManager {
		private static readonly ILogger  Logger = ILoggerFactory.ForClass();
		private              UiState  UiState => Injector.Get<UiState>();
		private              AppState AppState => Injector.Get<AppState>();
		private              UserManager UserManager => Injector.Get<UserManager>();
		private              StudyManager StudyManager => Injector.Get<StudyManager>();
		private              ServerConfigs ServerConfigs => Injector.Get<ServerConfigs>();
		private              AnalyticsManager Analytics => Injector.Get<AnalyticsManager>();
		private              StudyDataManager StudyDataManager => Injector.Get<StudyDataManager>();
		private              AppSettingsManager AppSettingsManager => Injector.Get<AppSettingsManager>();
		private              PushNotificationManager NotificationManager => Injector.Get<PushNotificationManager>();
		private              VoiceRecordingsManager VoiceRecordingsManager => Injector.Get<VoiceRecordingsManager>();
		private              IMobileAppDataService MobileAppDataVersionService => Injector.Get<IMobileAppDataService>();
		private              BriveLiaV4LogsManager BriveLiaV4LogsManager => Injector.Get<BriveLiaV4LogsManager>();
		private              BriveLiaV3LogsManager BriveLiaV3LogsManager => Injector.Get<BriveLiaV3LogsManager>();
		private              StudyParticipantsManager StudyParticipantsManager => Injector.Get<StudyParticipantsManager>();
		public               AppManager() {
			// This subscription lasts as long as the singleton, so every error raised through
			// Errors.OnIgnoredError is sent to analytics.
			Bravevan.Util.Errors.Errors.OnIgnoredError += (IgnoredError ignoredError) => Analytics.TrackError(ignoredError);
		}

		public async Task InitializeApp() {
			ServerConfigs.Host = await FindServerUrl();
			await LoadMobileAppData();
			// The version check reads the MobileAppData loaded on the line above. Its result
			// decides both which managers start and whether the forced update page opens.
			bool isCompatible = IsAppVersionCompatibleWithServer();
			if (!AppState.IsInitialized) {
				await InitializeManagersInTheRightOrder(isCompatible);
				// Triggered after all manager Initialize calls finish, whether or not the server
				// accepted the app version.
				AppState.OnAppInitializationFinished.Trigger();
				LogInternetConnectionChanges();
			}
			// Runs on every call, including when the app was already initialized, so each call
			// replaces MainPage with a new shell.
			await SetupAppShell(!isCompatible);
		}

		/// <summary>
		/// App settings and V4 log storage start even when the app version is too old. The user,
		/// study data, notification, voice recording, V3 log and participant managers start only
		/// when the version is accepted, in this order, each awaited before the next.
		/// </summary>
		private async Task InitializeManagersInTheRightOrder(bool canCommunicateWithServer) {
			AppSettingsManager.LoadAppSettings();
			await BriveLiaV4LogsManager.Initialize();
			if (canCommunicateWithServer) {
				await UserManager.Initialize();
				await StudyDataManager.Initialize();
				await NotificationManager.Initialize();
				await VoiceRecordingsManager.Initialize();
				await BriveLiaV3LogsManager.Initialize();
				await StudyParticipantsManager.Initialize();
			}
		}

		/// <summary>
		/// The error is added to UiState.UiErrors inside a main-thread callback rather than on the
		/// calling thread.
		/// </summary>
		protected override void ShowUiError(UiError error) => Device.BeginInvokeOnMainThread(() => UiState.UiErrors.AddOnce(error));
		protected override void TrackUiError(UiError error) => Analytics.TrackError(error);
		protected override void TrackUnknownError(Exception error) => Analytics.TrackError(error);

		private async Task SetupAppShell(bool shouldGoToForcedUpdatePage) {
			var appShell = new AppShell();
			// The shell is navigated before it becomes MainPage, and the control template is wired
			// to it only after that.
			await GoToFirstPage(appShell, shouldGoToForcedUpdatePage);
			SetMainPage(appShell);
			// Needs to be set after the MaiPage is changed, this is just to make sure the
			// INavigation from the Page can be used to control the AppShell navigation
			AppControlTemplateView.ViewModel.SetupNavigationEventsInShell(appShell);
		}

		/// <summary>
		/// An outdated app always goes to the forced update page, even when a user is logged in. A
		/// logged-in user is routed by the stored user type. Any type other than "researcher" or
		/// "participant", including null, throws NotImplementedException.
		/// </summary>
		private async Task GoToFirstPage(Shell appShell, bool shouldGoToForcedUpdatePage) {
			if (shouldGoToForcedUpdatePage) {
				await appShell.GoToAsync("//ForcedUpdatePage");
			} else if (UserManager.IsLoggedIn) {
				if (UserManager.UserType == "researcher") {
					await StudyManager.LoginResearcherIntoApp(UserManager.LoggedInUser, appShell);
				} else if (UserManager.UserType == "participant") {
					await StudyManager.LoginParticipantIntoApp(UserManager.LoggedInUser, appShell);
				} else throw new System.NotImplementedException();
			} else {
				await appShell.GoToAsync("//ParticipantLoginPage");
			}
		}

		private void SetMainPage(Page mainPage) {
			Application.Current.MainPage = mainPage;
			// Rebinds a new INavigation instance because the MainPage went through a change and the previous instance is no longer valid
			Injector.Rebind<INavigation>().ToConstant<INavigation>(Application.Current.MainPage.Navigation);
		}

		/// <summary>
		/// System.Version compares numerically, so "1.10.0" is newer than "1.9.0", and 2.3.1
		/// against a minimum of 2.3.0 gives true. A string Version cannot parse throws here and
		/// stops start-up.
		/// </summary>
		private bool IsAppVersionCompatibleWithServer() {
			Version currentVersion = new Version(AppInfo.VersionString);
			Version minimalVersion = new Version(AppState.MobileAppData.MinimalVersion);
			return currentVersion >= minimalVersion;
		}

		private async Task LoadMobileAppData() {
			AppState.MobileAppData = await MobileAppDataVersionService.Get();
		}

		/// <summary>
		/// Only logs the change. It is called only from the branch that starts the managers, and
		/// the handler is never removed.
		/// </summary>
		private static void LogInternetConnectionChanges() {
			Connectivity.ConnectivityChanged += (s, a) => {
				string profiles = string.Join(", ", a.ConnectionProfiles.Select(p => $"{p}"));
				Logger.Debug($"InternetConnectionChanged: {a.NetworkAccess} [{profiles}]");
			};
		}

		/// <summary>
		/// The "server-url" preference, when set, points the app at another server.
		/// </summary>
		private async Task<string?> FindServerUrl() {
			// When the preference is absent, the default backend host is used.
			return Preferences.Get("server-url", "https://backend.studies.example");
		}
	}
}
