using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using AndroidHost;
using DraviRa.Droid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bravevan.Droid.Tests
{
    /// <summary>
    /// The app's Android start as the host runs it: the Application, then MainActivity created, started and resumed
    /// by the system, loading the Android layer's modules with the library's and the app (which the server tells to
    /// update). The activity is never destroyed here: that ends the process.
    /// </summary>
    public sealed class DroidStart : IDisposable
    {
        private readonly string UserDataFolder = Directory.CreateTempSubdirectory().FullName;

        public StudyServer.Server Server { get; } = StudyServer.Server.Start(minimalVersion: "999.0");

        public AndroidSystem Phone { get; } = new AndroidSystem();

        public Instrumentation Instrumentation => Phone.Instrumentation;

        public MainActivity Activity => Phone.Activity;

        public DroidStart()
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
                Instrumentation.RunOnMainSync(() => found = find());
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

    [CollectionDefinition(nameof(DroidStart))]
    public class DroidStartCollection : ICollectionFixture<DroidStart> { }
}
