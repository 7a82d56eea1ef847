// Stand-in for Mono.Android's Java.Util.Concurrent TimeUnit and atomics, passed by handle only.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
    public sealed class TimeUnit : Java.Lang.Enum
    {
        internal TimeUnit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Util.Concurrent.Atomic
{
    /// <summary>
    /// Unlike Mono.Android's, this extends Object rather than Number and has no public constructor
    /// or value methods.
    /// </summary>
    [Register("java/util/concurrent/atomic/AtomicInteger", DoNotGenerateAcw = true)]
    public class AtomicInteger : Java.Lang.Object
    {
        protected AtomicInteger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
    public class AtomicBoolean : Java.Lang.Object
    {
        protected AtomicBoolean(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
