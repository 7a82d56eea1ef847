using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Windows.Input;
using AndroidHost;
using Bravevan.Authentication.Entities;
using Bravevan.Authentication.Managers;
using Bravevan.DependencyInjection;
using Bravevan.KeyValueStores.Stores;
using Bravevan.Serialization.Json;
using DraviRa.Commands;
using DraviRa.Managers;
using DraviRa.States;
using StudyServer;
using Xamarin.Forms;
using Xunit;
using Preferences = Xamarin.Essentials.Preferences;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraviRa.Tests
{
    /// <summary>
    /// The app started as the host starts it (the Application, then MainActivity), against the study server
    /// stand-in, with no one signed in yet. The activity is never destroyed here: that ends the process.
    /// </summary>
    public sealed class AppStart : IDisposable
    {
        /// <summary>
        /// Where AuthenticationManager keeps the signed-in session.
        /// </summary>
        private const string SessionStorageKey = "Authentication.CurrentSession";

        private readonly string UserDataFolder = Directory.CreateTempSubdirectory().FullName;

        public Server Server { get; } = Server.Start();

        public AndroidSystem Phone { get; } = new AndroidSystem();

        public Page FirstPage { get; private set; }

        /// <summary>
        /// The page the started app's shell opened on.
        /// </summary>
        public Page FirstShellPage { get; }

        public AppStart()
        {
            // The stand-ins keep the app's data in this machine's user data folder, which this sets.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", UserDataFolder);
            Phone.Start(Server.Url);
            Phone.Instrumentation.RunOnMainSync(() => FirstPage = Application.Current.MainPage);
            if (!Eventually(() => (Application.Current.MainPage as AppShell)?.CurrentPage != null).Result)
                throw new InvalidOperationException("The app did not start.");
            FirstShellPage = Shell.Current.CurrentPage;
        }

        /// <summary>
        /// The app started again, with the session an earlier sign-in left in its storage (none
        /// for null): the shell it opens on.
        /// </summary>
        public Task<Shell> Restart(Session session = null, string userType = null) => Device.InvokeOnMainThreadAsync(async () =>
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
        });

        /// <summary>
        /// The app started with a researcher signed in, whom the sign-in provider's browser signed in.
        /// </summary>
        public async Task<Shell> StartAsResearcher(string email = "morgan.lee@example.org")
        {
            Environment.SetEnvironmentVariable("SIGN_IN_EMAIL", email);
            return await Restart(await Injector.Get<AuthenticationManager>().LoginWithOAuthAccessToken(), "researcher");
        }

        public async Task<Shell> StartAsParticipant(string participantId = "participant-1")
            => await Restart(await Injector.Get<AuthenticationManager>().LoginWithTemporaryLoginCode(NewLoginCode(participantId)), "participant");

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
        /// A tap on a control bound to the command, on the main thread, waiting until the command has run.
        /// </summary>
        public static async Task Tap(ICommand command, object parameter = null)
        {
            await Device.InvokeOnMainThreadAsync(() => command.Execute(parameter));
            await Eventually(() => !((UiCommand)command).IsExecuting);
            // And what it posted to the main thread as it ended (an error to show) has run.
            await Device.InvokeOnMainThreadAsync(() => { });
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
            Phone.Sleep();
            Server.Dispose();
            Directory.Delete(UserDataFolder, true);
        }
    }

    [CollectionDefinition(nameof(AppStart))]
    public class AppStartCollection : ICollectionFixture<AppStart> { }
}
