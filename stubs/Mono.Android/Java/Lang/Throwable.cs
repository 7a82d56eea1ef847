// Stand-in for Mono.Android's Java.Lang.Throwable family: a Java exception is a .NET exception with a handle.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        private IntPtr handle;

        public Throwable()
        {
            SetHandle(JavaSide.NewHandle(this), JniHandleOwnership.TransferLocalRef);
        }

        public Throwable(string message)
            : base(message)
        {
            SetHandle(JavaSide.NewHandle(this), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Mono.Android also sets InnerException from Java's getCause, but this stub sets none and
        /// takes the message from the Java-side object.
        /// </summary>
        public Throwable(IntPtr handle, JniHandleOwnership transfer)
            : base(JavaSide.Target(handle) is System.Exception java ? java.Message : null)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference(handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JavaSide.Bind(value, this);
        }

        public static System.Exception ToException(Throwable e) => e;

        /// <summary>
        /// Mono.Android's Throwable routes this through a virtual Dispose(bool), but this stub has
        /// no such override point.
        /// </summary>
        public void Dispose()
        {
            if (handle != IntPtr.Zero)
                JavaSide.Unbind(handle, this);
            handle = IntPtr.Zero;
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception() { }

        public Exception(string message) : base(message) { }

        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public class RuntimeException : Exception
    {
        public RuntimeException() { }

        public RuntimeException(string message) : base(message) { }

        public RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Error", DoNotGenerateAcw = true)]
    public class Error : Throwable
    {
        public Error() { }

        public Error(string message) : base(message) { }

        public Error(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
