using System;
using System.IO;
using System.Threading.Tasks;
using AndroidHost;
using StudyServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraviRa.Droid.Tests
{
    /// <summary>
    /// The app started as the host starts it, against the study server, with no one signed in yet.
    /// The activity is never destroyed here: that ends the process.
    /// </summary>
    public sealed class PhoneStart : IDisposable
    {
        private readonly string UserDataFolder = Directory.CreateTempSubdirectory().FullName;

        public Server Server { get; } = Server.Start(seedPath: null, minimalVersion: "0.0.0");

        public AndroidSystem Phone { get; } = new AndroidSystem();

        public PhoneStart()
        {
            // The stand-ins keep the app's data in this machine's user data folder, which this sets.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", UserDataFolder);
            Phone.Start(Server.Url);
        }

        /// <summary>
        /// Waits for a condition on the app's main thread.
        /// </summary>
        public async Task<T> WaitFor<T>(Func<T> find) where T : class
        {
            for (int i = 0; i < 100; i++)
            {
                T found = null;
                Phone.Instrumentation.RunOnMainSync(() => found = find());
                if (found != null)
                    return found;
                await Task.Delay(100);
            }
            throw new TimeoutException();
        }

        public void Dispose()
        {
            Phone.Sleep();
            Server.Dispose();
            Directory.Delete(UserDataFolder, true);
        }
    }

    [CollectionDefinition(nameof(PhoneStart))]
    public class PhoneStartCollection : ICollectionFixture<PhoneStart> { }
}
