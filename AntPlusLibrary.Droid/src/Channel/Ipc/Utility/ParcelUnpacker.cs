/*
 * Wraps the Java class com/evralix/ant/channel/ipc/utility/ParcelUnpacker, which is created over
 * an Android Parcel and offers only finish in this binding. The Parcel constructor creates the
 * Java object, and Finish calls Java's finish. A managed subclass that overrides Finish is called
 * back from Java through n_Finish, which GetFinishHandler hands out. The static _members table
 * resolves the class, its constructor and the method.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel.Ipc.Utility {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.channel.ipc.utility']/class[@name='ParcelUnpacker']"
    [global::Android.Runtime.Register ("com/evralix/ant/channel/ipc/utility/ParcelUnpacker", DoNotGenerateAcw=true)]
    public partial class ParcelUnpacker : global::Java.Lang.Object {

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
        /// This is the wrapping constructor used when an existing Java ParcelUnpacker reference
        /// needs a managed object. The transfer value decides whether that reference is taken over.
        /// </summary>
        protected ParcelUnpacker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.channel.ipc.utility']/class[@name='ParcelUnpacker']/constructor[@name='ParcelUnpacker' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe ParcelUnpacker (global::Android.OS.Parcel? p) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already attached, so at most one Java instance
            // is created for this object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Parcel reaches the Java constructor as null.
                __args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
                // The handle is attached between the start and finish steps, so this object is
                // bound before the Java constructor body runs.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
            } finally {
                // Keeps p alive until both JNI construction steps have returned.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// The static field keeps the finish callback delegate alive once it has been created.
        /// </summary>
        static Delegate? cb_finish;
#pragma warning disable CA1416, CA1418
        static void n_Finish (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed wrapper for the Java this without taking over the caller's
            // reference, then forwards to Finish.
            global::Com.Evralix.Ant.Channel.Ipc.Utility.ParcelUnpacker __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.Utility.ParcelUnpacker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Finish ();
        }
#pragma warning restore CA1416, CA1418

        static Delegate GetFinishHandler ()
        {
            // The delegate is created on the first request and returned from the cache after that.
            if (cb_finish == null)
                cb_finish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finish);
            return cb_finish;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc.utility']/class[@name='ParcelUnpacker']/method[@name='finish' and count(parameter)=0]"
        [Register ("finish", "()V", "GetFinishHandler")]
        public unsafe virtual void Finish ()
        {
            const string __id = "finish.()V";
            // With no arguments and a void result, only this object and the method ID are passed.
            // Dispatch is virtual only for the exact ParcelUnpacker type.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Created once at type initialization, this maps the Java class name to ParcelUnpacker for
        /// all lookups in this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/ipc/utility/ParcelUnpacker", typeof (ParcelUnpacker));
    }
}
