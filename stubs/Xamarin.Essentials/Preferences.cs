// Stand-in for Xamarin.Essentials Preferences: the values are kept in a JSON file in the app data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        private static readonly object FileLock = new object();

        /// <summary>
        /// Every Get reads and every Set rewrites this one JSON file, where Essentials uses the
        /// platform's own preference store.
        /// </summary>
        private static string FilePath => Path.Combine(FileSystem.AppDataDirectory, "preferences.json");

        public static string Get(string key, string defaultValue) => Read().TryGetValue(key, out var value) ? value : defaultValue;

        public static bool Get(string key, bool defaultValue) => Read().TryGetValue(key, out var value) ? bool.Parse(value) : defaultValue;

        /// <summary>
        /// Setting null removes the key.
        /// </summary>
        public static void Set(string key, string value) => Update(values =>
        {
            if (value == null) values.Remove(key);
            else values[key] = value;
        });

        public static void Set(string key, bool value) => Update(values => values[key] = value.ToString());

        public static void Remove(string key) => Update(values => values.Remove(key));

        private static Dictionary<string, string> Read()
        {
            lock (FileLock)
            {
                return System.IO.File.Exists(FilePath)
                    ? JsonSerializer.Deserialize<Dictionary<string, string>>(System.IO.File.ReadAllText(FilePath))
                    : new Dictionary<string, string>();
            }
        }

        private static void Update(Action<Dictionary<string, string>> change)
        {
            lock (FileLock)
            {
                var values = Read();
                change(values);
                System.IO.File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
            }
        }
    }
}
