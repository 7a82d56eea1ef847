// Stand-in for Mono.Android's Android.Content: contexts, intents, broadcast receivers and service connections. What a
// context asks of the system (services, broadcasts, activities, permissions) the in-process system does.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        protected Context() { }

        protected Context(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public const string ActivityService = "activity";
        public const string BluetoothService = "bluetooth";
        public const string LocationService = "location";
        public const string NotificationService = "notification";

        public virtual string PackageName => ActivityThread.PackageName;

        public virtual PackageManager PackageManager => new PackageManager();

        public virtual ContentResolver ContentResolver => new ContentResolver();

        public virtual AssetManager Assets => new AssetManager();

        public virtual Context ApplicationContext => Application.Context;

        public virtual Looper MainLooper => Looper.MainLooper;

        public virtual ComponentName StartService(Intent service) => ActivityThread.StartService(this, service);

        /// <summary>
        /// Android expects a service started this way to call StartForeground within a few seconds,
        /// or it stops the app. Here it is an ordinary start with no deadline.
        /// </summary>
        public virtual ComponentName StartForegroundService(Intent service) => ActivityThread.StartService(this, service);

        public virtual bool StopService(Intent service) => ActivityThread.StopService(service);

        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => ActivityThread.BindService(this, service, conn, flags);

        public virtual void UnbindService(IServiceConnection conn) => ActivityThread.UnbindService(conn);

        /// <summary>
        /// No broadcast here is sticky, so the answer is null.
        /// </summary>
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            ActivityThread.RegisterReceiver(this, receiver, filter);
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => ActivityThread.UnregisterReceiver(receiver);

        public virtual void SendBroadcast(Intent intent) => ActivityThread.SendBroadcast(intent);

        public virtual void StartActivity(Intent intent) => ActivityThread.StartActivity(intent);

        public virtual Permission CheckSelfPermission(string permission) => ActivityThread.CheckPermission(permission);

        public virtual Java.Lang.Object GetSystemService(string name) => ActivityThread.GetSystemService(name);
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }

        protected ContextWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000,
        SingleTop = 0x20000000
    }

    [Flags]
    public enum Bind
    {
        AutoCreate = 1
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        /// <summary>
        /// A null context falls back to this package's name here, where Android throws.
        /// </summary>
        public ComponentName(Context context, Type type)
        {
            PackageName = context?.PackageName ?? ActivityThread.PackageName;
            Type = type;
            ClassName = type.FullName;
        }

        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; }

        public string ClassName { get; }

        internal Type Type { get; }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionCreateDocument = "android.intent.action.CREATE_DOCUMENT";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        private readonly Dictionary<string, object> Extras = new Dictionary<string, object>();

        public Intent(string action) => Action = action;

        public Intent(string action, Net.Uri uri) : this(action) => Data = uri;

        public Intent(Context packageContext, Type type) => Component = new ComponentName(packageContext, type);

        public string Action { get; set; }

        public Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        public ComponentName Component { get; set; }

        public string Type { get; private set; }

        public ActivityFlags Flags { get; private set; }

        public Intent PutExtra(string name, bool value) => Put(name, value);

        public Intent PutExtra(string name, int value) => Put(name, value);

        public Intent PutExtra(string name, string value) => Put(name, value);

        public bool GetBooleanExtra(string name, bool defaultValue) => Extras.TryGetValue(name, out var value) && value is bool b ? b : defaultValue;

        public int GetIntExtra(string name, int defaultValue) => Extras.TryGetValue(name, out var value) && value is int i ? i : defaultValue;

        public string GetStringExtra(string name) => Extras.TryGetValue(name, out var value) ? value as string : null;

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        /// <summary>
        /// Android's SetType also clears Data; this one leaves Data as it was.
        /// </summary>
        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        private Intent Put(string name, object value)
        {
            Extras[name] = value;
            return this;
        }
    }

    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter(string action) => Action = action;

        internal string Action { get; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public interface IServiceConnection : Android.Runtime.IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);

        void OnServiceDisconnected(ComponentName name);

        void OnBindingDied(ComponentName name) { }

        void OnNullBinding(ComponentName name) { }
    }

    public class ContentResolver : Java.Lang.Object
    {
        /// <summary>
        /// A document the system's picker gave is a file of this machine.
        /// </summary>
        public Stream OpenOutputStream(Net.Uri uri)
        {
            // Only file URIs open here. Content URIs, which Android passes to their provider,
            // throw FileNotFoundException instead.
            if (uri.Scheme != "file")
                throw new FileNotFoundException("No content provider: " + uri);
            return File.Create(uri.Path);
        }
    }
}
