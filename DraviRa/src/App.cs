/*
 * Bootstraps the Xamarin.Forms app: the constructor starts analytics, logs unobserved task
 * exceptions, binds services into the injector, registers the Syncfusion license, loads XAML,
 * installs the page template and shows a loading page. The lifecycle callbacks then run app
 * initialization and keep AppState's background state in step with foreground and background
 * changes.
 */
using System;
using System.Threading.Tasks;
using Bravevan.Backgrounding;
using Bravevan.Bluetooth;
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using DraviRa.ApiClients;
using DraviRa.Managers;
using DraviRa.States;
using DraviRa.Views.ControlTemplate;
using DraviRa.Views.Controls.ItemPicker;
using Bravevan.Xamarin.Views;
using Syncfusion.Licensing;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DraviRa
{
    public partial class App : Application
    {
        /// <summary>
        /// Lazy delays building the logger until the first log call.
        /// </summary>
        static readonly Lazy<ILogger> _logger = new Lazy<ILogger>(() => ILoggerFactory.Custom("App"));

        static ILogger Logger => _logger.Value;

        public static string Name { get; set; }

        public static System.Reflection.Assembly Assembly => typeof(App).Assembly;

        /// <summary>
        /// These three properties resolve from the injector on every access, so they only work once
        /// InitializeInjector has run.
        /// </summary>
        AppState AppState => Injector.Get<AppState>();

        AppManager AppManager => Injector.Get<AppManager>();

        AnalyticsManager Analytics => Injector.Get<AnalyticsManager>();

        public App()
        {
            BluetoothLogger.IsEnabled = true;

            AnalyticsManager.Initialize();
            LogUnobservedExceptions();
            InitializeInjector();
            InitializeSyncfusion();
            InitializeComponent();
            VersionTracking.Track();
            SetupAppControlTemplate();
            MainPage = new AppLoadingView();
        }

        void InitializeInjector()
        {
            // The guard stops the bindings from running a second time if App is constructed again
            // in the same process.
            if (!Injector.IsInitialized)
            {
                Injector.Rebind<AnalyticsManager>().ToSelf().InSingletonScope();
                Injector.Rebind<ItemPickerPageViewModel>().ToSelf().InSingletonScope();

                Injector.Rebind<IBugReportsApiClient>().To<BugReportsApiClient>().InSingletonScope();

                Injector.GetSingletonsIn(Assembly);
                Injector.PerformEagerActivations();

                // The flag is set only after eager activation returns, so if activation throws,
                // the next construction tries again.
                Injector.IsInitialized = true;
            }
        }

        protected override void OnStart()
        {
            // Initialization runs through ExecuteSafely, and the state is marked Foreground once
            // that call returns.
            AppManager.ExecuteSafely(() => AppManager.InitializeApp());

            AppState.BackgroundState = BackgroundStates.Foreground;
        }

        protected override void OnResume()
        {
            base.OnResume();

            Logger.TraceFn();
            Analytics.TrackMethodCall();

            AppState.BackgroundState = BackgroundStates.Foreground;
        }

        protected override void OnSleep()
        {
            base.OnSleep();

            Logger.TraceFn();
            Analytics.TrackMethodCall();

            AppState.BackgroundState = BackgroundStates.Background;
        }

        /// <summary>
        /// The handler only logs the exception; it does not call SetObserved on the event.
        /// </summary>
        static void LogUnobservedExceptions() => TaskScheduler.UnobservedTaskException += (_, _event) => Logger.Error(_event.Exception, "unobserved");

        static void SetupAppControlTemplate() => BaseContentPage.PageControlTemplate = new ControlTemplate(typeof(AppControlTemplateView));

        static void InitializeSyncfusion() => SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");
    }
}
