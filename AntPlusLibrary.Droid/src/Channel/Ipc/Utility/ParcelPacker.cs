/*
 * Wraps the Java class com/evralix/ant/channel/ipc/utility/ParcelPacker, which is built over an
 * Android Parcel and exposes only finish in this binding. Managed code creates it by passing a
 * Parcel to the Java constructor, then calls Finish, which forwards to Java. If a managed subclass
 * overrides Finish, Java reaches that override through n_Finish, which GetFinishHandler supplies.
 * All lookups resolve through the static _members table.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel.Ipc.Utility {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.channel.ipc.utility']/class[@name='ParcelPacker']"
    [global::Android.Runtime.Register ("com/evralix/ant/channel/ipc/utility/ParcelPacker", DoNotGenerateAcw=true)]
    public partial class ParcelPacker : global::Java.Lang.Object {

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "eh, that's what Java does.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// GetObject uses this constructor to wrap an existing Java ParcelPacker instead of
        /// creating one.
        /// </summary>
        protected ParcelPacker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.channel.ipc.utility']/class[@name='ParcelPacker']/constructor[@name='ParcelPacker' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe ParcelPacker (global::Android.OS.Parcel? p) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is attached, so the constructor
            // does not create another.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
                // The handle is attached before FinishCreateInstance runs the Java constructor, so
                // callbacks made during construction can find this object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
            } finally {
                // Keeps the Parcel wrapper reachable until Java has finished with its handle.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Holds the cached finish callback delegate, so it stays reachable while Java may call it.
        /// </summary>
        static Delegate? cb_finish;
#pragma warning disable CA1416, CA1418
        static void n_Finish (IntPtr jnienv, IntPtr native__this)
        {
            // The this reference belongs to the JNI caller, so it is wrapped without transfer.
            global::Com.Evralix.Ant.Channel.Ipc.Utility.ParcelPacker __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.Utility.ParcelPacker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Finish ();
        }
#pragma warning restore CA1416, CA1418

        static Delegate GetFinishHandler ()
        {
            // Built on the first request and reused after that. The _JniMarshal_PP_V shape is two
            // IntPtr arguments and no result, matching n_Finish.
            if (cb_finish == null)
                cb_finish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finish);
            return cb_finish;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc.utility']/class[@name='ParcelPacker']/method[@name='finish' and count(parameter)=0]"
        [Register ("finish", "()V", "GetFinishHandler")]
        public unsafe virtual void Finish ()
        {
            const string __id = "finish.()V";
            // Calls Java's finish virtually only when this object is exactly ParcelPacker. A
            // subclass calling base.Finish reaches the Java method rather than n_Finish.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Binds the Java class name to ParcelPacker for every lookup in this class, so the two
        /// names must stay in step.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/ipc/utility/ParcelPacker", typeof (ParcelPacker));
    }
}
