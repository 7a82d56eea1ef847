/*
 * Main launcher activity that boots the app: it names it, applies theme and Forms layout
 * resources, initializes Xamarin.Essentials, Forms and Material, then loads feature modules into
 * the shared Injector once per process before starting the Forms App. Afterwards it rebinds the
 * background sync manager to this activity and hands itself to the push notification manager.
 * Leaving the activity for good ends the whole process.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;

using Xamarin.CommunityToolkit.Initializer;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Material;
using Xamarin.Forms.Platform.Android;

using Ninject.Activation;
using Ninject.Modules;

using Bravevan;
using Bravevan.DependencyInjection;
using Bravevan.Xamarin;
using Bravevan.Droid;
using Bravevan.Droid.Authentication;
using Bravevan.Droid.Backgrounding;
using Bravevan.Droid.Bluetooth;
using Bravevan.Droid.MobileDeviceSensors;
using Bravevan.Droid.Notifications;
using Bravevan.Droid.DeviceFirmwareUpdate;
using Bravevan.Authentication.Entities;
using Bravevan.RestApiClients;
using DraviRa.Managers;
using Bravevan.Bluetooth;
using Bravevan.MobileDeviceSensors;
using Bravevan.GardeVex;
using Bravevan.Notifications;
using Bravevan.Notifications.Managers;
using Bravevan.MobileApp;
using Bravevan.Droid.GardeVex;
using Bravevan.Application;
using Bravevan.Activities;
using Bravevan.FilesDatabase;
using Bravevan.FilesDatabase.Manager;
using DraviRa.Droid.Backgrounding;
using Bravevan.Studies;
using Bravevan.KeyValueStores;
using Bravevan.Authentication;
using Bravevan.Xamarin.RenridorSdk.Droid;
using Bravevan.DeviceFirmwareUpdate;
using Bravevan.Backgrounding;
using Bravevan.Xamarin.Managers;
using Java.Lang;

namespace DraviRa.Droid
{
    /// <summary>
    /// SingleTask keeps one instance, so later launches and deep links reach it instead of stacking
    /// new copies; the listed configuration changes are handled without recreating it.
    /// </summary>
    [Activity(Label = "BRAVEVAN Studies", Icon = "@drawable/selbevan_icon", Theme = "@style/SplashScreenTheme", MainLauncher = true, LaunchMode = LaunchMode.SingleTask, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.UiMode | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    [IntentFilter(new[] { Android.Content.Intent.ActionView }, DataScheme = "ca.tallatec.study.app.droid", DataHost = "tallatec.us.auth0.com", DataPathPrefix = "/android/ca.tallatec.study.app.droid/callback", Categories = new[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable })]
    public class MainActivity : BravevanBaseActivity
    {
        // Resolved from the Injector on every access, not cached.
        private AppManager AppManager => Injector.Get<AppManager>();
        // Resolved on each access; the as cast gives null when PushNotificationManager is bound to
        // another type.
        private DroidPushNotificationManager DroidPushNotificationManager => Injector.Get<PushNotificationManager>() as DroidPushNotificationManager;
        
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set first because LoadCoreModule and LoadKeyValueStoreModule pass App.Name to their
            // modules.
            App.Name = "DraviRa.Droid";
            
            // Theme, Forms resources and Xamarin libraries are set up before base.OnCreate so the
            // base activity starts with them in place.
            InitializeAndroidResources();
            InitializeXamarin(savedInstanceState);
            InitializeThirdPartyComponents();

            base.OnCreate(savedInstanceState);

            // Modules load only while the injector is uninitialized, so an activity re-created in
            // a live process keeps the bindings it already has.
            if (!Injector.IsInitialized)
                LoadModules();

            // Reuses a Forms Application already alive in the process instead of building a second
            // App.
            LoadApplication(global::Xamarin.Forms.Application.Current ?? new App());

            AvoidKeyboadOverlaps();

            // Runs on every OnCreate, after the modules, replacing any earlier binding so the
            // singleton sync manager is built around this activity instance.
            Injector.Rebind<IBackgroundSyncManager>().ToMethod(_ => new DroidBackgroundSyncManager(this)).InSingletonScope();

            // Called last, once the injector and Forms app are ready.
            DroidPushNotificationManager.ProcessActivityStart(this);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // A configuration change recreates the activity in the same process, which goes on.
            if (IsChangingConfigurations) return;

            // The exit waits 500 ms on a task, then Java's System.exit ends the whole process.
            AppManager.ExecuteSafely(async () =>
            {
                await Task.Delay(500);
                JavaSystem.Exit(0);
            });
        }

        private void InitializeAndroidResources()
        {
            // Replaces the splash theme named in the Activity attribute before any views exist,
            // since SetTheme must precede content creation.
            SetTheme(2131689705);

            // Static layout IDs read by FormsAppCompatActivity, so they are assigned before its
            // OnCreate runs.
            global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity.TabLayoutResource = 2131427464;
            global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity.ToolbarResource = 2131427481;
        }

        private void InitializeXamarin(Bundle savedInstanceState)
        {
            global::Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Forms.Init(this, savedInstanceState);
            FormsMaterial.Init(this, savedInstanceState);
        }

        private void InitializeThirdPartyComponents()
        {
        }

        // Loads each feature module in turn; wherever both exist, the shared module comes before
        // its Droid counterpart.
        private void LoadModules()
        {
            LoadCoreModule();
            LoadCoreXamarinModule();
            LoadKeyValueStoreModule();
            LoadRestApiClientModule();
            LoadMobileDeviceSensorsModule();
            LoadBluetoothModule();
            LoadDfuModule();
            LoadGardeVexModule();
            LoadApplicationModule();
            LoadNotificationsModule();
            LoadBackgroundingModule();
            LoadAuthenticationModule();
            LoadActivitiesModule();
            LoadFilesModule();
            LoadStudiesModule();
            LoadRenridorSdkModule();
            LoadMobileAppDataModule();
        }

        private void LoadCoreModule()
        {
            // Receives every assembly currently loaded in the app domain, along with the app name
            // and this activity.
            Injector.LoadModule(new CoreModule(App.Name,
                                               AppDomain.CurrentDomain.GetAssemblies(),
                                               this));

            Injector.LoadModule(new BravevanDroidModule(this, Constants.SupportedLanguages));
        }

        private void LoadCoreXamarinModule()
        {
            Injector.LoadModule(new CoreXamarinModule());
        }

        private void LoadDfuModule()
        {
            Injector.LoadModule(new DeviceFirmwareUpdateModule());
            Injector.LoadModule(new DeviceFirmwareUpdateDroidModule());
        }

        private void LoadBluetoothModule()
        {
            Injector.LoadModule(new BluetoothModule());
            Injector.LoadModule(new BluetoothDroidModule(this));
        }

        private void LoadMobileDeviceSensorsModule()
        {
            Injector.LoadModule(new MobileDeviceSensorsModule());
            Injector.LoadModule(new MobileDeviceSensorsDroidModule(this));
        }

        private void LoadNotificationsModule()
        {
            Injector.LoadModule(new NotificationsModule());
            Injector.LoadModule(new NotificationsDroidModule(2131492864, this));
        }

        private void LoadBackgroundingModule()
        {
            Injector.LoadModule(new BackgroundingModule(this));
            // The factory builds a fresh Notification on each call; every one has Id 9999 and the
            // title Downloading data.
            Injector.LoadModule(new DroidBackgroundingModule(this, this, () => new Bravevan.Notifications.Entities.Notification
            {
                Id = 9999,
                Title = "Downloading data"
            }));
        }

        private void LoadAuthenticationModule()
        {
            Injector.LoadModule(new AuthenticationModule());
            // The domain matches the DataHost of this activity's intent filter, and the scopes
            // request openid and email.
            Injector.LoadModule(new AuthenticationDroidModule(this, new OAuthOptions("tallatec.us.auth0.com",
                                                                                     "YOUR_AUTH0_CLIENT_ID",
                                                                                     "openid email")));
        }

        private void LoadMobileAppDataModule()
        {
            Injector.LoadModule(new MobileAppDataModule());
        }

        private void LoadStudiesModule()
        {
            Injector.LoadModule(new StudiesModule());
        }

        private void LoadActivitiesModule()
        {
            Injector.LoadModule(new ActivitiesModule());
        }

        private void LoadRenridorSdkModule()
        {
            Injector.LoadModule(new DroidRenridorSdkModule(this));
        }

        private void LoadApplicationModule()
        {
            Injector.LoadModule(new ApplicationModule());
        }

        private void LoadRestApiClientModule()
        {
            Injector.LoadModule(new RestApiClientsModule());
        }

        private void LoadGardeVexModule()
        {
            // Endpoint paths begin with a slash and carry no host.
            Injector.LoadModule(new GardeVexModule(new BriveLiaEndpoints
            {
                FirmwareVersion = "/firmware-version",
                WearableUser = "/wearable-user",
                WearableLogs = "/wearable-logs"
            }));
        }

        private void LoadKeyValueStoreModule()
        {
            // Gets App.Name and this activity as context.
            Injector.LoadModule(new KeyValueStoresModule(App.Name, this));
        }

        private void LoadFilesModule()
        {
            Injector.LoadModule(new FilesModule(new FilesDbEndpoints
            {
                FileInfo = "/file-info"
            }));
        }
    }
}
