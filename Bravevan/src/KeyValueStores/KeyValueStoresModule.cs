/*
 * Configures Akavache with the application name and binds the byte and string value stores as
 * singletons. Load sets up Akavache before binding the stores, and it shuts the blob cache down
 * when the application reports that it is dying.
 */
using Akavache;
using Akavache.Sqlite3;
using Bravevan.ApplicationUtils;
using Bravevan.DependencyInjection;
using Bravevan.KeyValueStores.Stores;
using Ninject.Modules;

namespace Bravevan.KeyValueStores
{
    public class KeyValueStoresModule : NinjectModule
    {
        private string ApplicationName { get; }
        private INotifyApplicationWillDie ApplicationDeathNotifier { get; }

        public KeyValueStoresModule(string applicationName, INotifyApplicationWillDie applicationDeathNotifier)
        {
            this.ApplicationName = applicationName;
            this.ApplicationDeathNotifier = applicationDeathNotifier;
        }

        public override void Load()
        {
            Registrations.Start(ApplicationName);
            BlobCache.ApplicationName = ApplicationName;

            // Wait blocks the notifying thread until Akavache's shutdown, which flushes pending
            // writes, has completed.
            ApplicationDeathNotifier.OnApplicationDeath += () => BlobCache.Shutdown().Wait();

            Bind<BytesValueStore>().ToSelf().InSingletonScope();
            Bind<StringValueStore>().ToSelf().InSingletonScope();
        }
    }
}
