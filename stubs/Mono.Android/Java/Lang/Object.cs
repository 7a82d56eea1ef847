// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of an object on the Java side, known by its handle.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        private IntPtr handle;

        /// <summary>
        /// A managed object is its own Java object, with a handle of its own.
        /// </summary>
        public Object()
        {
            SetHandle(JavaSide.NewHandle(this), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Wraps an object of the Java side; a zero handle leaves the peer for the binding constructor to make.
        /// </summary>
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference(handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JavaSide.Bind(value, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)JavaSide.GetPeer(handle, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        /// <summary>
        /// Java's toString of the object behind the handle; a managed object's own ToString where it is its own
        /// Java object.
        /// </summary>
        public override string ToString()
        {
            var target = JavaSide.Target(handle);
            return target == null || ReferenceEquals(target, this) ? base.ToString() : target.ToString();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Lets go of the handle; the Java object lives on while the Java side holds it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (handle == IntPtr.Zero)
                return;
            JavaSide.Unbind(handle, this);
            handle = IntPtr.Zero;
        }
    }
}
