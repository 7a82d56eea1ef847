// TEMPORARY: placeholders for Android types that the android branch writes in full (Android.Content, Android.OS,
// Android.App, Android.Bluetooth, Java.Util.UUID), only as far as 001, 007 and 003's BikePowerMeter need them now.
// Drop this file when the two branches merge.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        protected Context() { }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => null;

        public virtual void UnbindService(IServiceConnection conn) { }
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public Intent(string action) => Action = action;

        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual string Action { get; set; }

        public virtual int GetIntExtra(string name, int defaultValue) => defaultValue;

        public virtual bool GetBooleanExtra(string name, bool defaultValue) => defaultValue;
    }

    [Register("android/content/IntentFilter", DoNotGenerateAcw = true)]
    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter(string action) { }
    }

    [Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }

        public abstract void OnReceive(Context context, Intent intent);
    }

    [Register("android/content/ServiceConnection", "", "Android.Content.IServiceConnectionInvoker")]
    public interface IServiceConnection : IJavaObject, IJavaPeerable
    {
        [Register("onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V", "")]
        void OnServiceConnected(ComponentName name, Android.OS.IBinder service);

        [Register("onServiceDisconnected", "(Landroid/content/ComponentName;)V", "")]
        void OnServiceDisconnected(ComponentName name);
    }

    [Register("android/content/ComponentName", DoNotGenerateAcw = true)]
    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        internal ComponentName(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string PackageName { get; }

        public string ClassName { get; }
    }
}

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        internal Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
    public interface IBinder : IJavaObject, IJavaPeerable
    {
    }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public class Binder : Java.Lang.Object, IBinder
    {
        public Binder() { }

        protected Binder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Android.Content.Context
    {
        private static readonly Lazy<Application> Running = new Lazy<Application>(() => new Application());

        public Application() { }

        public static Android.Content.Context Context => Running.Value;
    }
}

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
    public sealed class BluetoothDevice : Java.Lang.Object
    {
        internal BluetoothDevice(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/bluetooth/BluetoothGattCharacteristic", DoNotGenerateAcw = true)]
    public class BluetoothGattCharacteristic : Java.Lang.Object
    {
        protected BluetoothGattCharacteristic(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Bluetooth.LE
{
    [Register("android/bluetooth/le/ScanFilter", DoNotGenerateAcw = true)]
    public sealed class ScanFilter : Java.Lang.Object
    {
        internal ScanFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Util
{
    [Register("java/util/UUID", DoNotGenerateAcw = true)]
    public sealed class UUID : Java.Lang.Object
    {
        internal UUID(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
