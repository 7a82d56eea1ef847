using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Windows.Input;
using Bravevan.Authentication.Entities;
using Bravevan.Authentication.Services;
using Bravevan.Configurations;
using Bravevan.DependencyInjection;
using Bravevan.KeyValueStores.Stores;
using Bravevan.Localization;
using Bravevan.Notifications.Managers;
using Bravevan.Serialization.Json;
using Bravevan.Tests;
using Bravevan.Xamarin;
using Bravevan.Xamarin.Adapters;
using Bravevan.Xamarin.Tests;
using DraviRa.Commands;
using DraviRa.Managers;
using DraviRa.States;
using StudyServer;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Preferences = Xamarin.Essentials.Preferences;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraviRa.Tests
{
    /// <summary>
    /// The app as its Android start builds it: the modules in MainActivity's order, with the
    /// platform's localization adapter and system resources in place, then App, started against
    /// the study server stand-in.
    /// </summary>
    public sealed class AppStart : IDisposable
    {
        /// <summary>
        /// Where AuthenticationManager keeps the signed-in session.
        /// </summary>
        private const string SessionStorageKey = "Authentication.CurrentSession";

        public CoreModules Modules { get; } = new CoreModules();

        public Server Server { get; } = Server.Start();

        public App App { get; }

        public Page FirstPage { get; }

        public AppStart()
        {
            FormsFixture.Init();
            Device.Info = new PhoneInfo();
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            Injector.LoadModule(new CoreXamarinModule());
            // What the Android layer binds for the pages.
            Injector.Rebind<ILocalizationAdapter>().ToConstant(new LocalizationAdapter());
            Injector.Rebind<IDeviceBarsColorAdapter>().ToConstant(new DeviceBars());
            Injector.Rebind<PushNotificationManager>().To<PushNotifications>().InSingletonScope();
            // The host points the app at the server before it starts.
            Preferences.Set("server-url", Server.Url);
            Injector.Get<ServerConfigs>().Host = Server.Url;
            App = new App();
            FirstPage = App.MainPage;

            App.SendStart();
            if (!Eventually(() => App.MainPage is AppShell).Result)
                throw new InvalidOperationException("The app did not start.");
        }

        /// <summary>
        /// The app started again, with the session an earlier sign-in left in its storage (none
        /// for null): the shell it opens on.
        /// </summary>
        public async Task<Shell> Restart(Session session = null, string userType = null)
        {
            var storage = Injector.Get<StringValueStore>();
            if (session == null) await storage.Remove(SessionStorageKey);
            else await storage.Set(SessionStorageKey, new BasicJsonSerializer<Session>().Serialize(session));
            Preferences.Set("user-type", userType);

            // What a new process starts without: the pages of the last run, with the subscriptions
            // they hold while shown, ...
            var navigation = Shell.Current.Navigation;
            foreach (IPageController page in navigation.ModalStack.Concat(navigation.NavigationStack).Append(Shell.Current.CurrentPage).Where(page => page != null))
                page.SendDisappearing();
            while (navigation.ModalStack.Count > 0)
                await navigation.PopModalAsync(false);
            // ... and the state they left.
            var studyState = Injector.Get<StudyState>();
            studyState.ClearCurrentUser();
            studyState.ClearCurrentStudy();
            studyState.LoggedInParticipantSession = null;
            Injector.Get<UiState>().UiErrors.Clear();
            // InitializeApp loads the user once a process.
            await Injector.Get<UserManager>().Initialize();
            await Injector.Get<AppManager>().InitializeApp();
            return Shell.Current;
        }

        /// <summary>
        /// The app started with a researcher signed in: the sign-in provider's part (003's OAuth
        /// adapter, not in the build) gives a token with the researcher's email.
        /// </summary>
        public async Task<Shell> StartAsResearcher(string email = "morgan.lee@example.org")
        {
            var payload = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{{\"email\":\"{email}\"}}")).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            var session = await Injector.Get<AuthenticationService>().LoginWithOAuthAccessToken($"eyJhbGciOiJub25lIn0.{payload}.");
            return await Restart(session, "researcher");
        }

        public async Task<Shell> StartAsParticipant(string participantId = "participant-1")
            => await Restart(await Injector.Get<AuthenticationService>().LoginWithTemporaryLoginCode(NewLoginCode(participantId)), "participant");

        /// <summary>
        /// A one-time login code for the participant, as a researcher has the server make one.
        /// </summary>
        public string NewLoginCode(string participantId)
        {
            var code = Guid.NewGuid().ToString("N").Substring(0, 6);
            lock (Server.Store)
                Server.Store.LoginCodes.Add(new JsonObject
                {
                    ["loginCodeHash"] = Store.Hash(code),
                    ["state"] = "available",
                    ["expirationTime"] = Store.Time(DateTime.UtcNow.AddHours(1)),
                    ["metadata"] = new JsonObject { ["participantId"] = participantId }
                });
            return code;
        }

        /// <summary>
        /// The page on the screen: the last modal page over the shell, else the shell's page.
        /// </summary>
        public static Page ShownPage => Shell.Current.Navigation.ModalStack.LastOrDefault() ?? Shell.Current.CurrentPage;

        /// <summary>
        /// A tap on a control bound to the command, waiting until the command has run.
        /// </summary>
        public static async Task Tap(ICommand command, object parameter = null)
        {
            command.Execute(parameter);
            await Eventually(() => !((UiCommand)command).IsExecuting);
        }

        /// <summary>
        /// Whether the condition holds within a few seconds; until the last try, a condition that
        /// throws does not hold yet.
        /// </summary>
        public static async Task<bool> Eventually(Func<bool> condition)
        {
            for (var wait = 0; wait < 10000; wait += 20)
            {
                try
                {
                    if (condition()) return true;
                }
                catch (Exception)
                {
                }
                await Task.Delay(20);
            }
            return condition();
        }

        public void Dispose()
        {
            Modules.Dispose();
            Server.Dispose();
        }

        private class LocalizationAdapter : ILocalizationAdapter
        {
            public LocalizationAdapter() : base(Constants.SupportedLanguages) { }
            public override CultureInfo OperatingSystemCultureInfo => Constants.English;
        }

        private class DeviceBars : IDeviceBarsColorAdapter
        {
            public Color TopBarColor { set { } }
            public Color BottomBarColor { set { } }
        }

        /// <summary>
        /// The Android layer's push manager (005's PushNotificationsDroidModule, not in the build
        /// yet); no push reaches this machine, so the jobs reach only what the base class does.
        /// </summary>
        private class PushNotifications : PushNotificationManager { }

        private class PhoneInfo : DeviceInfo
        {
            public override Size PixelScreenSize => new Size(1080, 1920);
            public override Size ScaledScreenSize => new Size(360, 640);
            public override double ScalingFactor => 3;
        }

        private class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }

    [CollectionDefinition(nameof(AppStart))]
    public class AppStartCollection : ICollectionFixture<AppStart> { }
}
