// Stand-in for the Android system at the program's start. For now it starts the app as the app's tests do (the
// library's modules in MainActivity's order, Forms' platform services on a main thread of its own, then App); the
// Android start (the Application class and the MainLauncher activity) takes its place.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Bravevan;
using Bravevan.Activities;
using Bravevan.Application;
using Bravevan.ApplicationUtils;
using Bravevan.Authentication;
using Bravevan.Authentication.Managers;
using Bravevan.Bluetooth;
using Bravevan.DependencyInjection;
using Bravevan.DeviceFirmwareUpdate;
using Bravevan.FilesDatabase;
using Bravevan.GardeVex;
using Bravevan.KeyValueStores;
using Bravevan.Localization;
using Bravevan.MobileApp;
using Bravevan.MobileDeviceSensors;
using Bravevan.Notifications;
using Bravevan.Notifications.Managers;
using Bravevan.RestApiClients;
using Bravevan.Studies;
using Bravevan.Xamarin;
using Bravevan.Xamarin.Adapters;
using DraviRa;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The screen takes the standard output; what the app writes to the console goes to the error output.
            var display = Console.Out;
            Console.SetOut(Console.Error);
            var serverUrl = Array.IndexOf(args, "--server-url");
            if (serverUrl >= 0 && serverUrl + 1 < args.Length) Preferences.Set("server-url", args[serverUrl + 1]);

            var mainThread = new MainThread();
            Device.PlatformServices = new PlatformServices(mainThread);
            Device.Info = new PhoneInfo();
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            var process = new Process();
            var app = Screen.OnMainThread(() => Start(process)).GetAwaiter().GetResult();

            using (var screen = new Screen(app, display))
                new Fingers(screen, new Phone(app)).Run(Console.In, Console.IsInputRedirected);
            Screen.OnMainThread(() => { process.Die(); return 0; }).Wait();
            return 0;
        }

        private static App Start(Process process)
        {
            App.Name = "DraviRa.Droid";
            Injector.LoadModule(new CoreModule(App.Name, AppDomain.CurrentDomain.GetAssemblies(), process));
            Injector.LoadModule(new CoreXamarinModule());
            Injector.LoadModule(new KeyValueStoresModule(App.Name, process));
            Injector.LoadModule(new RestApiClientsModule());
            Injector.LoadModule(new MobileDeviceSensorsModule());
            Injector.LoadModule(new BluetoothModule());
            Injector.LoadModule(new DeviceFirmwareUpdateModule());
            Injector.LoadModule(new GardeVexModule(new BriveLiaEndpoints { FirmwareVersion = "/firmware-version", WearableUser = "/wearable-user", WearableLogs = "/wearable-logs" }));
            Injector.LoadModule(new ApplicationModule());
            Injector.LoadModule(new NotificationsModule());
            Injector.LoadModule(new AuthenticationModule());
            Injector.LoadModule(new ActivitiesModule());
            Injector.LoadModule(new FilesModule(new FilesDbEndpoints { FileInfo = "/file-info" }));
            Injector.LoadModule(new StudiesModule());
            Injector.LoadModule(new MobileAppDataModule());
            // What the Android layer binds for the pages.
            Injector.Rebind<ILocalizationAdapter>().ToConstant(new LocalizationAdapter());
            Injector.Rebind<IDeviceBarsColorAdapter>().ToConstant(new DeviceBars());
            Injector.Rebind<PushNotificationManager>().To<PushNotifications>().InSingletonScope();
            Injector.Rebind<IOAuthAdapter>().ToConstant(new OAuth());

            var app = new App();
            app.SendStart();
            return app;
        }

        private class Process : INotifyApplicationWillDie
        {
            public event Action OnApplicationDeath;

            public void Die() => OnApplicationDeath?.Invoke();
        }

        private class Phone : IPhone
        {
            private readonly App App;

            public Phone(App app)
            {
                App = app;
            }

            public void Sleep() => App.SendSleep();

            public void Resume() => App.SendResume();

            public bool Back() => App.MainPage?.SendBackButtonPressed() == true;
        }

        /// <summary>
        /// The phone's main thread: runs what is posted to it one at a time, and awaits come back to it.
        /// </summary>
        private class MainThread : SynchronizationContext
        {
            private readonly BlockingCollection<(SendOrPostCallback, object)> Queue = new BlockingCollection<(SendOrPostCallback, object)>();

            public Thread Thread { get; }

            public MainThread()
            {
                Thread = new Thread(() =>
                {
                    SetSynchronizationContext(this);
                    foreach (var (work, state) in Queue.GetConsumingEnumerable()) work(state);
                }) { IsBackground = true, Name = "main" };
                Thread.Start();
            }

            public override void Post(SendOrPostCallback work, object state) => Queue.Add((work, state));

            public void Post(Action work) => Post(_ => work(), null);
        }

        private class PlatformServices : IPlatformServices
        {
            private readonly MainThread MainThread;

            public PlatformServices(MainThread mainThread)
            {
                MainThread = mainThread;
            }

            public bool IsInvokeRequired => Thread.CurrentThread != MainThread.Thread;
            public string RuntimePlatform => Device.Android;
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public void BeginInvokeOnMainThread(Action action) => MainThread.Post(action);
            public Ticker CreateTicker() => new FrameTicker(MainThread);
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => input;
            public string GetMD5Hash(string input) => input;
            public Color GetNamedColor(string name) => Color.Default;
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => Browser.OpenAsync(uri.ToString());
            public void QuitApplication() { }

            public void StartTimer(TimeSpan interval, Func<bool> callback)
                => Task.Delay(interval).ContinueWith(_ => MainThread.Post(() => { if (callback()) StartTimer(interval, callback); }));
        }

        /// <summary>
        /// Animation frames, 60 a second, on the main thread.
        /// </summary>
        private class FrameTicker : Ticker
        {
            private readonly Timer Timer;

            public FrameTicker(MainThread mainThread)
            {
                Timer = new Timer(_ => mainThread.Post(() => SendSignals()));
            }

            protected override void EnableTimer() => Timer.Change(0, 16);

            protected override void DisableTimer() => Timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        private class PushNotifications : PushNotificationManager { }

        /// <summary>
        /// No sign-in provider is reached from here.
        /// </summary>
        private class OAuth : IOAuthAdapter
        {
            public override Task ExecuteLogout()
            {
                DeleteLocalSessionAccessToken();
                return Task.CompletedTask;
            }

            protected override Task<string> ExecuteOAuthLogin() => throw new NotSupportedException("No sign-in provider is reached from here.");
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

        private class PhoneInfo : Xamarin.Forms.Internals.DeviceInfo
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
}
