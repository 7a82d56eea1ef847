// Stand-in for the part of the Android system that runs an app's components in its process: the Application, the
// running activities, started and bound services, registered receivers, granted permissions and the system's own
// screens (the document picker, the permission dialog). Callbacks come on the main thread, posted, as on Android.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
    internal static class ActivityThread
    {
        private sealed class ServiceRecord
        {
            public Service Service;
            public bool Started;
            public bool HasBinder;
            public IBinder Binder;
            public Intent BindIntent;
            public readonly List<IServiceConnection> Connections = new List<IServiceConnection>();
        }

        private sealed class Registration
        {
            public Context Context;
            public BroadcastReceiver Receiver;
            public IntentFilter Filter;
        }

        private static readonly object Lock = new object();
        private static readonly List<Activity> Activities = new List<Activity>();
        private static readonly List<Registration> Receivers = new List<Registration>();
        private static readonly HashSet<string> GrantedPermissions = new HashSet<string>();
        private static readonly Dictionary<Type, ServiceRecord> Services = new Dictionary<Type, ServiceRecord>();
        private static Application application;
        private static int LastStartId;

        private static Handler Main => new Handler(Looper.MainLooper);

        /// <summary>
        /// The app's Application object; a plain one when the app did not make its own.
        /// </summary>
        internal static Application Application
        {
            get
            {
                lock (Lock)
                    return application ??= new Application();
            }
            set
            {
                lock (Lock)
                    application = value;
            }
        }

        /// <summary>
        /// The app's package is named after the running program, as the app's data folder is.
        /// </summary>
        internal static string PackageName => (Assembly.GetEntryAssembly() ?? typeof(ActivityThread).Assembly).GetName().Name;

        internal static Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case Context.ActivityService: return ActivityManager.Instance;
                case Context.BluetoothService: return BluetoothManager.Instance;
                case Context.LocationService: return Locations.LocationManager.Instance;
                case Context.NotificationService: return NotificationManager.Instance;
                default: return null;
            }
        }

        internal static void ActivityCreated(Activity activity)
        {
            lock (Lock)
                Activities.Add(activity);
        }

        internal static void ActivityDestroyed(Activity activity)
        {
            lock (Lock)
                Activities.Remove(activity);
        }

        /// <summary>
        /// An intent for an activity that runs (its class, or a view its [IntentFilter] takes) reaches it through
        /// OnNewIntent.
        /// </summary>
        internal static void StartActivity(Intent intent)
        {
            Activity target;
            lock (Lock)
                target = Activities.LastOrDefault(activity => activity.GetType() == intent.Component?.Type
                    || activity.GetType().GetCustomAttributes<IntentFilterAttribute>().Any(filter => filter.Matches(intent)));
            // With no running activity to take the intent this throws, where Android would create
            // a new activity for it.
            if (target == null)
                throw new ActivityNotFoundException($"No Activity found to handle Intent {{ act={intent.Action} dat={intent.DataString} }}");
            Main.Post(() => target.PerformNewIntent(intent));
        }

        /// <summary>
        /// The system's document picker: the user takes the offered name, and the document is made in the Documents
        /// folder of the app's data folder (a number added to the name when one is there already).
        /// </summary>
        internal static void StartActivityForResult(Activity activity, Intent intent, int requestCode)
        {
            if (intent.Action != Intent.ActionCreateDocument)
                throw new ActivityNotFoundException($"No Activity found to handle Intent {{ act={intent.Action} }}");
            Main.Post(() =>
            {
                var userData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
                var folder = Directory.CreateDirectory(Path.Combine(userData, PackageName, "Documents")).FullName;
                var name = intent.GetStringExtra(Intent.ExtraTitle) ?? "Untitled";
                var path = Path.Combine(folder, name);
                for (int i = 1; File.Exists(path); i++)
                    path = Path.Combine(folder, $"{Path.GetFileNameWithoutExtension(name)} ({i}){Path.GetExtension(name)}");
                File.Create(path).Dispose();
                activity.PerformActivityResult(requestCode, Result.Ok, new Intent((string)null) { Data = Net.Uri.FromFile(new Java.IO.File(path)) });
            });
        }

        /// <summary>
        /// Every permission counts as denied until RequestPermissions grants it, whereas Android
        /// grants normal permissions when the app is installed.
        /// </summary>
        internal static Permission CheckPermission(string permission)
        {
            lock (Lock)
                return GrantedPermissions.Contains(permission) ? Permission.Granted : Permission.Denied;
        }

        /// <summary>
        /// The permission dialog: the user grants what is asked, after a moment.
        /// </summary>
        internal static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            // Every request is granted here, while on Android the user may refuse and the result
            // then holds Permission.Denied.
            Main.PostDelayed(() =>
            {
                lock (Lock)
                    GrantedPermissions.UnionWith(permissions);
                activity.OnRequestPermissionsResult(requestCode, permissions, permissions.Select(_ => Permission.Granted).ToArray());
            }, 100);
        }

        internal static void RegisterReceiver(Context context, BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (Lock)
                Receivers.Add(new Registration { Context = context, Receiver = receiver, Filter = filter });
        }

        internal static void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (Lock)
                Receivers.RemoveAll(registration => registration.Receiver == receiver);
        }

        internal static void SendBroadcast(Intent intent)
        {
            Main.Post(() =>
            {
                Registration[] matching;
                lock (Lock)
                    matching = Receivers.Where(registration => registration.Filter.Action == intent.Action).ToArray();
                foreach (var registration in matching)
                    registration.Receiver.OnReceive(registration.Context, intent);
            });
        }

        /// <summary>
        /// Creates the service when it does not run yet, then hands it the intent.
        /// </summary>
        internal static ComponentName StartService(Context context, Intent service)
        {
            var startId = System.Threading.Interlocked.Increment(ref LastStartId);
            Main.Post(() =>
            {
                var record = Running(service.Component.Type) ?? Create(service.Component.Type);
                record.Started = true;
                record.Service.OnStartCommand(service, 0, startId);
            });
            return service.Component;
        }

        internal static bool StopService(Intent service)
        {
            if (Running(service.Component.Type) == null)
                return false;
            Main.Post(() =>
            {
                var record = Running(service.Component.Type);
                if (record != null)
                {
                    record.Started = false;
                    DestroyIfUnused(record);
                }
            });
            return true;
        }

        /// <summary>
        /// The service's binder (from its first OnBind) goes to the connection; with AutoCreate a service that
        /// does not run is created first.
        /// </summary>
        internal static bool BindService(Context context, Intent service, IServiceConnection connection, Bind flags)
        {
            Main.Post(() =>
            {
                var record = Running(service.Component.Type) ?? (flags.HasFlag(Bind.AutoCreate) ? Create(service.Component.Type) : null);
                if (record == null)
                    return;
                if (!record.HasBinder)
                {
                    record.Binder = record.Service.OnBind(service);
                    record.BindIntent = service;
                    record.HasBinder = true;
                }
                record.Connections.Add(connection);
                if (record.Binder == null)
                    connection.OnNullBinding(service.Component);
                else
                    connection.OnServiceConnected(service.Component, record.Binder);
            });
            return true;
        }

        internal static void UnbindService(IServiceConnection connection)
        {
            Main.Post(() =>
            {
                ServiceRecord record;
                lock (Lock)
                    record = Services.Values.FirstOrDefault(r => r.Connections.Contains(connection));
                if (record == null)
                    return;
                record.Connections.Remove(connection);
                if (record.Connections.Count == 0)
                {
                    record.Service.OnUnbind(record.BindIntent);
                    record.HasBinder = false;
                    DestroyIfUnused(record);
                }
            });
        }

        internal static IList<ActivityManager.RunningServiceInfo> RunningServices(int maxNum)
        {
            lock (Lock)
                return Services.Values.Take(maxNum).Select(record => new ActivityManager.RunningServiceInfo
                {
                    Service = new ComponentName(record.Service, record.Service.GetType()),
                    Started = record.Started,
                    Foreground = NotificationManager.Instance.IsForeground(record.Service)
                }).ToList();
        }

        private static ServiceRecord Running(Type type)
        {
            lock (Lock)
                return Services.TryGetValue(type, out var record) ? record : null;
        }

        private static ServiceRecord Create(Type type)
        {
            var record = new ServiceRecord { Service = (Service)Activator.CreateInstance(type) };
            lock (Lock)
                Services[type] = record;
            record.Service.OnCreate();
            return record;
        }

        private static void DestroyIfUnused(ServiceRecord record)
        {
            if (record.Started || record.Connections.Count > 0)
                return;
            lock (Lock)
                Services.Remove(record.Service.GetType());
            record.Service.OnDestroy();
            NotificationManager.Instance.CancelForeground(record.Service, true);
        }
    }
}
