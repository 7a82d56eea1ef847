// Stand-in for Laerdal.Dfu (Android): the device firmware update service. The device is not rebuilt here: the service
// reads the update package and reports the steps of an update and its progress to the registered listeners, on the
// main thread, as the library's local broadcasts bring them. The images take the link's time, a millisecond a packet,
// so that an update runs long enough to be aborted.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Lang;

namespace Laerdal.Dfu.Droid
{
    public interface IDfuProgressListener : Android.Runtime.IJavaObject
    {
        void OnDeviceConnecting(string deviceAddress);
        void OnDeviceConnected(string deviceAddress);
        void OnDfuProcessStarting(string deviceAddress);
        void OnDfuProcessStarted(string deviceAddress);
        void OnEnablingDfuMode(string deviceAddress);
        void OnProgressChanged(string deviceAddress, int percent, float speed, float avgSpeed, int currentPart, int partsTotal);
        void OnFirmwareValidating(string deviceAddress);
        void OnDeviceDisconnecting(string deviceAddress);
        void OnDeviceDisconnected(string deviceAddress);
        void OnDfuCompleted(string deviceAddress);
        void OnDfuAborted(string deviceAddress);
        void OnError(string deviceAddress, int error, int errorType, string message);
    }

    public interface IDfuLogListener : Android.Runtime.IJavaObject
    {
        void OnLogEvent(string deviceAddress, int level, string message);
    }

    public abstract class DfuProgressListenerAdapter : Java.Lang.Object, IDfuProgressListener
    {
        public virtual void OnDeviceConnecting(string deviceAddress) { }
        public virtual void OnDeviceConnected(string deviceAddress) { }
        public virtual void OnDfuProcessStarting(string deviceAddress) { }
        public virtual void OnDfuProcessStarted(string deviceAddress) { }
        public virtual void OnEnablingDfuMode(string deviceAddress) { }
        public virtual void OnProgressChanged(string deviceAddress, int percent, float speed, float avgSpeed, int currentPart, int partsTotal) { }
        public virtual void OnFirmwareValidating(string deviceAddress) { }
        public virtual void OnDeviceDisconnecting(string deviceAddress) { }
        public virtual void OnDeviceDisconnected(string deviceAddress) { }
        public virtual void OnDfuCompleted(string deviceAddress) { }
        public virtual void OnDfuAborted(string deviceAddress) { }
        public virtual void OnError(string deviceAddress, int error, int errorType, string message) { }
    }

    public static class DfuServiceListenerHelper
    {
        private static readonly List<IDfuProgressListener> ProgressListeners = new List<IDfuProgressListener>();
        private static readonly List<IDfuLogListener> LogListeners = new List<IDfuLogListener>();

        /// <summary>
        /// The context is not used here, while the library registers the listener with the app's
        /// local broadcasts through it.
        /// </summary>
        public static void RegisterProgressListener(Context context, IDfuProgressListener listener)
        {
            lock (ProgressListeners)
                ProgressListeners.Add(listener);
        }

        public static void UnregisterProgressListener(Context context, IDfuProgressListener listener)
        {
            lock (ProgressListeners)
                ProgressListeners.Remove(listener);
        }

        public static void RegisterLogListener(Context context, IDfuLogListener listener)
        {
            lock (LogListeners)
                LogListeners.Add(listener);
        }

        internal static void Progress(Action<IDfuProgressListener> report)
            => new Handler(Looper.MainLooper).Post(() =>
            {
                IDfuProgressListener[] listeners;
                lock (ProgressListeners)
                    listeners = ProgressListeners.ToArray();
                foreach (var listener in listeners)
                    report(listener);
            });

        internal static void Log(string deviceAddress, string message)
            => new Handler(Looper.MainLooper).Post(() =>
            {
                IDfuLogListener[] listeners;
                lock (LogListeners)
                    listeners = LogListeners.ToArray();
                foreach (var listener in listeners)
                    listener.OnLogEvent(deviceAddress, DfuBaseService.LogLevelApplication, message);
            });
    }

    public class DfuServiceInitiator : Java.Lang.Object
    {
        internal const string ExtraDeviceAddress = "no.nordicsemi.android.dfu.extra.EXTRA_DEVICE_ADDRESS";
        internal const string ExtraFilePath = "no.nordicsemi.android.dfu.extra.EXTRA_FILE_PATH";

        private readonly string DeviceAddress;
        private string FilePath;

        public DfuServiceInitiator(string deviceAddress) => DeviceAddress = deviceAddress;

        /// <summary>
        /// Returns itself and drops the setting, whereas the library's initiator keeps it and hands
        /// it to the service with the start intent.
        /// </summary>
        public DfuServiceInitiator SetDisableNotification(bool disableNotification) => this;

        /// <summary>
        /// Ignored as well; the library's initiator passes this flag on with the start.
        /// </summary>
        public DfuServiceInitiator SetForeground(bool foreground) => this;

        /// <summary>
        /// Ignored as well, unlike the library's initiator, which passes it to the service.
        /// </summary>
        public DfuServiceInitiator SetUnsafeExperimentalButtonlessServiceInSecureDfuEnabled(bool enable) => this;

        public DfuServiceInitiator SetZip(Android.Net.Uri uri, string path)
        {
            FilePath = path ?? uri?.Path;
            return this;
        }

        /// <summary>
        /// Starts the app's DFU service for the device.
        /// </summary>
        public DfuServiceController Start(Context context, Class service)
        {
            var intent = new Intent(context, service.Type);
            intent.PutExtra(ExtraDeviceAddress, DeviceAddress);
            intent.PutExtra(ExtraFilePath, FilePath);
            context.StartService(intent);
            return new DfuServiceController(DeviceAddress);
        }
    }

    public class DfuServiceController : Java.Lang.Object
    {
        private readonly string DeviceAddress;

        internal DfuServiceController(string deviceAddress) => DeviceAddress = deviceAddress;

        public void Abort() => DfuBaseService.Abort(DeviceAddress);
    }

    /// <summary>
    /// Runs one update per start, on a thread of its own: it connects, starts the process, sends the package's
    /// images a packet a millisecond (progress by the bytes sent), disconnects and completes; an abort stops it between
    /// two packets.
    /// </summary>
    public abstract class DfuBaseService : Service
    {
        internal const int LogLevelApplication = 10;
        private const int ErrorFileInvalid = 0x1003;
        private const int ErrorTypeOther = 0;
        private const int PacketSize = 20;
        private const int PacketMilliseconds = 1;

        private static readonly ConcurrentDictionary<string, bool> AbortRequested = new ConcurrentDictionary<string, bool>();

        protected abstract Class NotificationTarget { get; }

        public override IBinder OnBind(Intent intent) => null;

        /// <summary>
        /// Each start gets a thread of its own, so two starts run at the same time; the library's
        /// service is an IntentService, which handles one start after another on a single worker
        /// thread.
        /// </summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            var address = intent.GetStringExtra(DfuServiceInitiator.ExtraDeviceAddress);
            var path = intent.GetStringExtra(DfuServiceInitiator.ExtraFilePath);
            AbortRequested[address] = false;
            new Thread(() =>
            {
                Update(address, path);
                StopSelf();
            }) { IsBackground = true }.Start();
            return StartCommandResult.NotSticky;
        }

        internal static void Abort(string deviceAddress) => AbortRequested[deviceAddress] = true;

        private static void Update(string address, string path)
        {
            void Report(Action<IDfuProgressListener> report, string log)
            {
                DfuServiceListenerHelper.Log(address, log);
                DfuServiceListenerHelper.Progress(report);
            }

            Report(l => l.OnDeviceConnecting(address), "Connecting to " + address);
            Report(l => l.OnDeviceConnected(address), "Connected to " + address);
            Report(l => l.OnDfuProcessStarting(address), "Starting DFU");
            byte[][] images;
            try
            {
                using (var package = ZipFile.OpenRead(path))
                    images = package.Entries.Where(e => e.Name.EndsWith(".dat") || e.Name.EndsWith(".bin")).Select(Read).ToArray();
            }
            catch (System.Exception e) when (e is IOException || e is InvalidDataException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                Report(l => l.OnError(address, ErrorFileInvalid, ErrorTypeOther, e.Message), "Invalid DFU package: " + e.Message);
                return;
            }
            Report(l => l.OnDfuProcessStarted(address), "DFU started");
            var total = Math.Max(1, images.Sum(image => image.Length));
            var sent = 0;
            var lastPercent = -1;
            for (int part = 0; part < images.Length; part++)
                for (int offset = 0; offset < images[part].Length; offset += PacketSize)
                {
                    if (AbortRequested.TryGetValue(address, out var abort) && abort)
                    {
                        Report(l => l.OnDfuAborted(address), "DFU aborted");
                        return;
                    }
                    Thread.Sleep(PacketMilliseconds);
                    sent += Math.Min(PacketSize, images[part].Length - offset);
                    var percent = sent * 100 / total;
                    var currentPart = part + 1;
                    if (percent != lastPercent)
                        DfuServiceListenerHelper.Progress(l => l.OnProgressChanged(address, percent, 0, 0, currentPart, images.Length));
                    lastPercent = percent;
                }
            if (lastPercent != 100)
                DfuServiceListenerHelper.Progress(l => l.OnProgressChanged(address, 100, 0, 0, images.Length, images.Length));
            Report(l => l.OnDeviceDisconnecting(address), "Disconnecting from " + address);
            Report(l => l.OnDeviceDisconnected(address), "Disconnected from " + address);
            Report(l => l.OnDfuCompleted(address), "DFU completed");
        }

        private static byte[] Read(ZipArchiveEntry entry)
        {
            using (var stream = entry.Open())
            using (var bytes = new MemoryStream())
            {
                stream.CopyTo(bytes);
                return bytes.ToArray();
            }
        }
    }
}
