// Stand-in for Mono.Android's Android.OS: the main thread's looper and handlers, bundles, binders, the build version
// and ParcelUuid.
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;
using Java.Util;

namespace Android.OS
{
    /// <summary>
    /// The app's main thread: one thread that runs what is posted to it in order, as Android's main looper does.
    /// Awaits on it resume on it.
    /// </summary>
    public sealed class Looper : Java.Lang.Object
    {
        private static readonly Lazy<Looper> Main = new Lazy<Looper>(() => new Looper("main"));

        private readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        private readonly Thread LoopThread;

        private Looper(string name)
        {
            LoopThread = new Thread(Loop) { Name = name, IsBackground = true };
            LoopThread.Start();
        }

        public static Looper MainLooper => Main.Value;

        public static Looper MyLooper() => Main.IsValueCreated && Main.Value.IsCurrentThread ? Main.Value : null;

        public bool IsCurrentThread => System.Threading.Thread.CurrentThread == LoopThread;

        internal void Post(Action action) => Queue.Add(action);

        /// <summary>
        /// Runs the action on this looper's thread and waits for it; an exception it throws reaches the caller.
        /// </summary>
        internal void Run(Action action)
        {
            if (IsCurrentThread)
            {
                action();
                return;
            }
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }

        private void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new LooperContext(this));
            // An exception that escapes a posted callback ends the app, as on Android.
            foreach (var action in Queue.GetConsumingEnumerable())
                action();
        }

        private sealed class LooperContext : SynchronizationContext
        {
            private readonly Looper Looper;

            public LooperContext(Looper looper) => Looper = looper;

            public override void Post(SendOrPostCallback d, object state) => Looper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => Looper.Run(() => d(state));

            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public class Handler : Java.Lang.Object
    {
        private readonly Looper Looper;

        public Handler(Looper looper) => Looper = looper;

        public bool Post(Action action)
        {
            Looper.Post(action);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ => Looper.Post(action));
            return true;
        }
    }

    public class Bundle : Java.Lang.Object
    {
    }

    public interface IBinder : Android.Runtime.IJavaObject
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// The Android release the stand-in plays: Android 13.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    public enum BuildVersionCodes
    {
        O = 26,
        Q = 29,
        R = 30,
        S = 31,
        SV2 = 32,
        Tiramisu = 33
    }

    public sealed class ParcelUuid : Java.Lang.Object
    {
        public ParcelUuid(UUID uuid) => Uuid = uuid;

        public UUID Uuid { get; }

        public static ParcelUuid FromString(string uuid) => new ParcelUuid(UUID.FromString(uuid));

        public override bool Equals(object obj) => obj is ParcelUuid other && Uuid.Equals(other.Uuid);

        public override int GetHashCode() => Uuid.GetHashCode();

        public override string ToString() => Uuid.ToString();
    }
}
