// Stand-in for Mono.Android's Android.Content.PM: the package manager and the manifest's constants.
using System;
using System.Linq;
using Android.App;

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        /// <summary>
        /// The app's main launcher activity (its [Activity(MainLauncher = true)]); null when this package has none.
        /// </summary>
        public Intent GetLaunchIntentForPackage(string packageName)
        {
            if (packageName != ActivityThread.PackageName)
                return null;
            var launcher = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(assembly => assembly.IsDynamic ? Type.EmptyTypes : assembly.GetTypes())
                .FirstOrDefault(type => typeof(Activity).IsAssignableFrom(type)
                    && type.GetCustomAttributes(typeof(ActivityAttribute), false).Cast<ActivityAttribute>().Any(a => a.MainLauncher));
            // Android's launch intent also carries the launcher category and the NewTask flag;
            // this one has only the action and component.
            return launcher == null ? null : new Intent(Intent.ActionMain) { Component = new ComponentName(Application.Context, launcher) };
        }
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenLayout = 0x100,
        UiMode = 0x200,
        ScreenSize = 0x400,
        SmallestScreenSize = 0x800
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3
    }

    [Flags]
    public enum ForegroundService
    {
        TypeLocation = 8
    }
}
