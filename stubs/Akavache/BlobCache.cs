// Stand-in for Akavache: a byte key-value store in a SQLite file under this machine's user data folder
// (LocalApplicationData, which XDG_DATA_HOME sets), in a folder named after the application.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive;
using System.Threading.Tasks;
using Akavache.Sqlite3;
using Microsoft.Data.Sqlite;

namespace Akavache
{
    public static class Registrations
    {
        public static void Start(string applicationName)
        {
            BlobCache.ApplicationName = applicationName;
        }
    }

    public static class BlobCache
    {
        private static IBlobCache userAccount;

        public static string ApplicationName { get; set; }

        public static IBlobCache UserAccount => userAccount ??= new SQLitePersistentBlobCache(DatabaseFile("userblobs.db"));

        /// <summary>
        /// Every write is committed when it completes, so shutting down only releases the database files.
        /// </summary>
        public static Task Shutdown()
        {
            userAccount = null;
            SqliteConnection.ClearAllPools();
            return Task.CompletedTask;
        }

        private static string DatabaseFile(string name)
        {
            var userDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
            var folder = Directory.CreateDirectory(Path.Combine(userDataFolder, ApplicationName, "BlobCache"));
            return Path.Combine(folder.FullName, name);
        }
    }

    public interface IBlobCache
    {
        /// <summary>
        /// A missing key ends the sequence with KeyNotFoundException.
        /// </summary>
        IObservable<byte[]> Get(string key);

        IObservable<IEnumerable<string>> GetAllKeys();

        IObservable<Unit> Insert(string key, byte[] data);

        IObservable<Unit> Invalidate(string key);

        IObservable<Unit> InvalidateAll();
    }
}
