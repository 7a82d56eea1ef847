// Stand-in for Mono.Android's Android.Runtime: peer ownership, the binding attributes and the resource id update.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
        | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) => Name = name;

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; set; }

        public string Connector { get; set; }

        public bool DoNotGenerateAcw { get; set; }

        public int ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Field)]
    public sealed class IntDefAttribute : Attribute
    {
        public string Type { get; set; }

        public string[] Fields { get; set; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : base(jniPeerTypeName, managedPeerType)
        {
        }

        /// <summary>
        /// The isInterface argument is dropped here, whereas Mono.Android's XAPeerMembers passes it
        /// on to JniPeerMembers.
        /// </summary>
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface)
            : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    /// <summary>
    /// Mono.Android's CreateDelegate wraps the delegate so an exception thrown in it is handed to
    /// Java; this one returns it unwrapped, so nothing catches such an exception.
    /// </summary>
    public static class JNINativeWrapper
    {
        /// <summary>
        /// The Java side calls managed peers directly, so a native callback is the delegate itself.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class Extensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
            => instance == null ? null : instance as TResult ?? (TResult)JavaSide.GetPeer(instance.Handle, typeof(TResult));
    }

    public static class ResourceIdManager
    {
        /// <summary>
        /// The resource ids are compiled in as they are; there is no library table to update them from.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}
