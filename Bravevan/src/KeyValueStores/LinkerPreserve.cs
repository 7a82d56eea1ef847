/*
 * The static constructor references the two Akavache SQLite cache types through typeof and then
 * discards the names.
 */
using Akavache.Sqlite3;

namespace Bravevan.KeyValueStores
{
    public static class LinkerPreserve 
    {
        static LinkerPreserve()
        {
            var left = typeof(SQLitePersistentBlobCache).FullName;
            var right = typeof(SQLiteEncryptedBlobCache).FullName;
        }
    }
}
