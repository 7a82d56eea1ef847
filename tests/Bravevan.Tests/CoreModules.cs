/*
 * Provides the shared fixture for the CoreModules test collection: xUnit builds one instance
 * before the collection's first test and disposes it after the last. The constructor points the
 * user data folder at a new temporary folder and then loads the library's modules into the global
 * Injector. Disposal raises OnApplicationDeath for the modules that were handed this fixture, then
 * removes the folder.
 */
using System;
using System.IO;
using Bravevan.Activities;
using Bravevan.Application;
using Bravevan.ApplicationUtils;
using Bravevan.Authentication;
using Bravevan.Bluetooth;
using Bravevan.DependencyInjection;
using Bravevan.DeviceFirmwareUpdate;
using Bravevan.FilesDatabase;
using Bravevan.GardeVex;
using Bravevan.KeyValueStores;
using Bravevan.MobileApp;
using Bravevan.MobileDeviceSensors;
using Bravevan.Notifications;
using Bravevan.RestApiClients;
using Bravevan.Studies;
using Xunit;

namespace Bravevan.Tests
{
    /// <summary>
    /// The library's modules loaded once, in the order the app's start loads them, with the app's
    /// data in a fresh folder. Disposing it is the app's death.
    /// </summary>
    public sealed class CoreModules : INotifyApplicationWillDie, IDisposable
    {
        private const string AppName = "Bravevan.Tests";

        /// <summary>
        /// Created per fixture instance, so each run starts with an empty data folder.
        /// </summary>
        private readonly string UserDataFolder = Directory.CreateTempSubdirectory().FullName;

        public event Action OnApplicationDeath;

        public CoreModules()
        {
            // The stand-ins keep the app's data in this machine's user data folder, which this sets.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", UserDataFolder);

            // The fixture passes itself to CoreModule and KeyValueStoresModule as the source of
            // the application death notification.
            Injector.LoadModule(new CoreModule(AppName, AppDomain.CurrentDomain.GetAssemblies(), this));
            Injector.LoadModule(new KeyValueStoresModule(AppName, this));
            Injector.LoadModule(new RestApiClientsModule());
            Injector.LoadModule(new MobileDeviceSensorsModule());
            Injector.LoadModule(new BluetoothModule());
            Injector.LoadModule(new DeviceFirmwareUpdateModule());
            // These endpoint paths are relative; the host comes from ServerConfigs, which
            // RestAndAuthenticationTests sets.
            Injector.LoadModule(new GardeVexModule(new BriveLiaEndpoints { FirmwareVersion = "/firmware-version", WearableUser = "/wearable-user", WearableLogs = "/wearable-logs" }));
            Injector.LoadModule(new ApplicationModule());
            Injector.LoadModule(new NotificationsModule());
            Injector.LoadModule(new AuthenticationModule());
            Injector.LoadModule(new ActivitiesModule());
            Injector.LoadModule(new FilesModule(new FilesDbEndpoints { FileInfo = "/file-info" }));
            Injector.LoadModule(new StudiesModule());
            Injector.LoadModule(new MobileAppDataModule());
        }

        public void Dispose()
        {
            // Handlers run while the folder still exists; deleting it first would leave them
            // working against a removed path.
            OnApplicationDeath?.Invoke();
            Directory.Delete(UserDataFolder, true);
        }
    }

    /// <summary>
    /// Test classes marked Collection(nameof(CoreModules)) all share this single fixture instance.
    /// </summary>
    [CollectionDefinition(nameof(CoreModules))]
    public class CoreModulesCollection : ICollectionFixture<CoreModules> { }
}
