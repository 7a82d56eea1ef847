// Stand-in for Mono.Android's Android.App: the application, activities and services with their lifecycle methods,
// the manifest attributes, notifications and the activity manager.
using System;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        public Application() { }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The app's context: its Application object.
        /// </summary>
        public static Context Context => ActivityThread.Application;

        public virtual void OnCreate() { }
    }

    public class Activity : ContextWrapper
    {
        private Window window;

        public Window Window => window ??= new Window();

        /// <summary>
        /// The intent that started the activity.
        /// </summary>
        public Intent Intent { get; set; }

        internal int Theme { get; private set; }

        internal bool IsPaused { get; private set; }

        public bool IsFinishing { get; private set; }

        /// <summary>
        /// The host never recreates an activity for a configuration change.
        /// </summary>
        public bool IsChangingConfigurations => false;

        /// <summary>
        /// The system then pauses, stops and destroys the activity.
        /// </summary>
        public void Finish() => IsFinishing = true;

        /// <summary>
        /// The back key: it finishes the activity unless the activity handles it.
        /// </summary>
        public virtual void OnBackPressed() => Finish();

        /// <summary>
        /// Only records the id. Android's Activity also applies the theme to the activity's
        /// context, which this stub does not.
        /// </summary>
        public virtual void SetTheme(int resid) => Theme = resid;

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnResume() { }

        protected virtual void OnPause() { }

        protected virtual void OnStop() { }

        protected virtual void OnDestroy() { }

        protected virtual void OnNewIntent(Intent intent) { }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual void OnConfigurationChanged(Configuration newConfig) { }

        public virtual void OnLowMemory() { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        /// <summary>
        /// The system asks the user, who grants; the answer comes later on the main thread.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode) => ActivityThread.RequestPermissions(this, permissions, requestCode);

        public void StartActivityForResult(Intent intent, int requestCode) => ActivityThread.StartActivityForResult(this, intent, requestCode);

        internal void PerformCreate(Bundle savedInstanceState)
        {
            ActivityThread.ActivityCreated(this);
            OnCreate(savedInstanceState);
        }

        internal void PerformStart() => OnStart();

        internal void PerformResume()
        {
            IsPaused = false;
            OnResume();
        }

        internal void PerformPause()
        {
            IsPaused = true;
            OnPause();
        }

        internal void PerformStop() => OnStop();

        internal void PerformDestroy()
        {
            OnDestroy();
            ActivityThread.ActivityDestroyed(this);
        }

        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);

        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }

    public abstract class Service : ContextWrapper
    {
        public virtual void OnCreate() { }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public abstract IBinder OnBind(Intent intent);

        public virtual bool OnUnbind(Intent intent) => false;

        public virtual void OnDestroy() { }

        /// <summary>
        /// The notification shows while the service runs in the foreground.
        /// </summary>
        public void StartForeground(int id, Notification notification) => NotificationManager.Instance.Notify(this, id, notification);

        public void StopForeground(bool removeNotification) => NotificationManager.Instance.CancelForeground(this, removeNotification);

        public void StopSelf() => ActivityThread.StopService(new Intent(this, GetType()));
    }

    public enum Result
    {
        Canceled = 0,
        Ok = -1,
        FirstUser = 1
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2
    }

    public enum StartCommandResult
    {
        StickyCompatibility = 0,
        Sticky = 1,
        NotSticky = 2,
        RedeliverIntent = 3
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public string Icon { get; set; }

        public string Theme { get; set; }

        public bool MainLauncher { get; set; }

        public LaunchMode LaunchMode { get; set; }

        public ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public bool UsesCleartextTraffic { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Name { get; set; }

        public ForegroundService ForegroundServiceType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) => Actions = actions;

        public string[] Actions { get; }

        public string[] Categories { get; set; }

        public string DataScheme { get; set; }

        public string DataHost { get; set; }

        public string DataPathPrefix { get; set; }

        /// <summary>
        /// Whether an intent of this action and data reaches the activity that declares this filter.
        /// </summary>
        internal bool Matches(Intent intent)
        {
            // Categories are never checked here, whereas Android requires each category of the
            // intent to appear in the filter. The host is also compared ignoring case here, while
            // Android's host matching is case-sensitive.
            if (Array.IndexOf(Actions, intent.Action) < 0)
                return false;
            var data = intent.Data;
            if (DataScheme == null)
                return data == null;
            return data != null && data.Scheme == DataScheme
                && (DataHost == null || string.Equals(data.Host, DataHost, StringComparison.OrdinalIgnoreCase))
                && (DataPathPrefix == null || data.Path.StartsWith(DataPathPrefix, StringComparison.Ordinal));
        }
    }

    public class ActivityManager : Java.Lang.Object
    {
        private ActivityManager() { }

        public static ActivityManager FromContext(Context context) => (ActivityManager)context.GetSystemService(Context.ActivityService);

        internal static ActivityManager Instance { get; } = new ActivityManager();

        /// <summary>
        /// Only the user pins the screen to an app, and no one does here.
        /// </summary>
        public LockTaskMode LockTaskModeState => LockTaskMode.None;

        /// <summary>
        /// The app's running services, each with whether it was started and runs in the foreground.
        /// </summary>
        public System.Collections.Generic.IList<RunningServiceInfo> GetRunningServices(int maxNum) => ActivityThread.RunningServices(maxNum);

        public class RunningServiceInfo : Java.Lang.Object
        {
            public ComponentName Service { get; internal set; }

            public bool Started { get; internal set; }

            public bool Foreground { get; internal set; }
        }
    }

    public enum LockTaskMode
    {
        None = 0,
        Locked = 1,
        Pinned = 2
    }

    public class Notification : Java.Lang.Object
    {
        public string ChannelId { get; set; }

        public string Title { get; set; }

        public string Text { get; set; }

        public int Icon { get; set; }

        public PendingIntent ContentIntent { get; set; }
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }

        public string Name { get; }

        public NotificationImportance Importance { get; }
    }

    public enum NotificationImportance
    {
        Low = 2,
        Default = 3,
        High = 4
    }

    /// <summary>
    /// The status bar's notifications: those posted stay until cancelled.
    /// </summary>
    public class NotificationManager : Java.Lang.Object
    {
        private readonly System.Collections.Generic.Dictionary<string, NotificationChannel> Channels = new System.Collections.Generic.Dictionary<string, NotificationChannel>();
        private readonly System.Collections.Generic.Dictionary<int, Notification> Shown = new System.Collections.Generic.Dictionary<int, Notification>();
        private readonly System.Collections.Generic.Dictionary<Service, int> Foreground = new System.Collections.Generic.Dictionary<Service, int>();

        private NotificationManager() { }

        internal static NotificationManager Instance { get; } = new NotificationManager();

        /// <summary>
        /// Raised after a notification is posted or taken away, for the status bar to show it (not Android's API).
        /// </summary>
        public event EventHandler Changed;

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            // Replaces any channel with the same id outright. On Android, creating an existing
            // channel again only updates its name and description, and its importance can only be
            // lowered, and only if the user has not changed it.
            lock (this)
                Channels[channel.Id] = channel;
        }

        public NotificationChannel GetNotificationChannel(string channelId)
        {
            lock (this)
                return Channels.TryGetValue(channelId, out var channel) ? channel : null;
        }

        public void Notify(int id, Notification notification)
        {
            // Posts without checking that the notification's channel was created. Android 8 and
            // later drop a notification whose channel does not exist.
            lock (this)
                Shown[id] = notification;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Cancel(int id)
        {
            bool removed;
            lock (this)
                removed = Shown.Remove(id);
            if (removed)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        public Android.Service.Notification.StatusBarNotification[] GetActiveNotifications()
        {
            lock (this)
                return Shown.Select(shown => new Android.Service.Notification.StatusBarNotification(shown.Key, shown.Value)).ToArray();
        }

        internal void Notify(Service service, int id, Notification notification)
        {
            Notify(id, notification);
            lock (this)
                Foreground[service] = id;
        }

        internal bool IsForeground(Service service)
        {
            lock (this)
                return Foreground.ContainsKey(service);
        }

        internal void CancelForeground(Service service, bool remove)
        {
            bool stopped;
            int id;
            lock (this)
                stopped = Foreground.Remove(service, out id);
            if (stopped && remove)
                Cancel(id);
        }
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        private readonly Context Context;
        private readonly Intent Intent;

        private PendingIntent(Context context, Intent intent)
        {
            Context = context;
            Intent = intent;
        }

        /// <summary>
        /// The requestCode and flags are ignored. On Android they tell pending intents apart and
        /// decide whether an existing one is updated, and apps targeting Android 12 or later must
        /// pass Immutable or Mutable or the call throws.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent);

        /// <summary>
        /// What tapping the notification does.
        /// </summary>
        public void Send() => Context.StartActivity(Intent);
    }

    [Flags]
    public enum PendingIntentFlags
    {
        Immutable = 0x4000000,
        UpdateCurrent = 0x8000000
    }
}
