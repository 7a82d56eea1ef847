// Stand-in for Akavache.Sqlite3's caches: SQLitePersistentBlobCache keeps the entries in one table of a SQLite file.
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using Microsoft.Data.Sqlite;

namespace Akavache.Sqlite3
{
    public class SQLitePersistentBlobCache : IBlobCache
    {
        private readonly string ConnectionString;

        public SQLitePersistentBlobCache(string databaseFile)
        {
            ConnectionString = new SqliteConnectionStringBuilder { DataSource = databaseFile }.ToString();
            // The table keeps only key and value, so entries never expire, unlike Akavache, whose
            // entries carry an expiration and count as missing once it passes.
            Execute("CREATE TABLE IF NOT EXISTS CacheElement (Key TEXT PRIMARY KEY, Value BLOB NOT NULL)");
        }

        public IObservable<byte[]> Get(string key) => Observable.Start(() =>
        {
            using var connection = Open();
            using var command = Command(connection, "SELECT Value FROM CacheElement WHERE Key = $key", ("$key", key));
            return command.ExecuteScalar() as byte[] ?? throw new KeyNotFoundException($"The given key '{key}' was not present in the cache.");
        });

        public IObservable<IEnumerable<string>> GetAllKeys() => Observable.Start(() =>
        {
            using var connection = Open();
            using var command = Command(connection, "SELECT Key FROM CacheElement");
            using var reader = command.ExecuteReader();
            var keys = new List<string>();
            while (reader.Read())
                keys.Add(reader.GetString(0));
            return (IEnumerable<string>)keys;
        });

        public IObservable<Unit> Insert(string key, byte[] data)
            => Observable.Start(() => Execute("INSERT OR REPLACE INTO CacheElement (Key, Value) VALUES ($key, $value)", ("$key", key), ("$value", data)));

        public IObservable<Unit> Invalidate(string key)
            => Observable.Start(() => Execute("DELETE FROM CacheElement WHERE Key = $key", ("$key", key)));

        public IObservable<Unit> InvalidateAll()
            => Observable.Start(() => Execute("DELETE FROM CacheElement"));

        /// <summary>
        /// Each call opens and closes its own connection, whereas Akavache's cache holds one
        /// connection open until it is disposed.
        /// </summary>
        private SqliteConnection Open()
        {
            var connection = new SqliteConnection(ConnectionString);
            connection.Open();
            return connection;
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, params (string name, object value)[] parameters)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            foreach (var (name, value) in parameters)
                command.Parameters.AddWithValue(name, value);
            return command;
        }

        private void Execute(string sql, params (string name, object value)[] parameters)
        {
            using var connection = Open();
            using var command = Command(connection, sql, parameters);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Named by the app only in typeof, to keep it from the linker; the encrypted cache it stands for is not used.
    /// </summary>
    public class SQLiteEncryptedBlobCache
    {
    }
}
