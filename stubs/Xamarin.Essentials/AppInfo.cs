// Stand-in for Xamarin.Essentials AppInfo, FileSystem and VersionTracking: the running program is the app, and its
// data folder is named after it in this machine's user data folder (LocalApplicationData, which XDG_DATA_HOME sets).
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        private static AssemblyName App => (Assembly.GetEntryAssembly() ?? typeof(AppInfo).Assembly).GetName();

        public static string PackageName => App.Name;

        public static Version Version => App.Version;

        public static string VersionString => Version.ToString();
    }

    public static class FileSystem
    {
        public static string AppDataDirectory
        {
            get
            {
                var userDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
                return Directory.CreateDirectory(Path.Combine(userDataFolder, AppInfo.PackageName)).FullName;
            }
        }
    }

    public static class VersionTracking
    {
        private const string VersionsKey = "VersionTracking.Versions";

        public static string CurrentVersion => AppInfo.VersionString;

        /// <summary>
        /// Records the running version among those the app has been launched with.
        /// </summary>
        public static void Track()
        {
            var versions = Preferences.Get(VersionsKey, "").Split('|', StringSplitOptions.RemoveEmptyEntries);
            if (!versions.Contains(CurrentVersion))
                Preferences.Set(VersionsKey, string.Join("|", versions.Append(CurrentVersion)));
        }
    }
}
