/*
 * Wraps the Java class com/evralix/ant/channel/ipc/ServiceResult so managed code can build
 * instances, read its static result constants and call its methods through JNI. Every member looks
 * up a Java field, constructor or method by its JNI signature through the shared static _members
 * table, turns managed arguments into JNI handles, and turns returned references back into managed
 * wrappers. Each overridable Java method comes as a pair: a managed virtual member that calls into
 * Java, and a static n_ callback that Java uses to reach a managed override. Each callback is
 * handed out lazily by its Get…Handler method. Because the type implements IParcelable, Android's
 * parcel machinery can write these objects out and rebuild them through the CREATOR field, the
 * Parcel constructor and WriteToParcel.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel.Ipc {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']"
    [global::Android.Runtime.Register ("com/evralix/ant/channel/ipc/ServiceResult", DoNotGenerateAcw=true)]
    public partial class ServiceResult : global::Java.Lang.Object, global::Android.OS.IParcelable {

        /// <summary>
        /// Android looks for a static CREATOR field on a Parcelable class when it rebuilds
        /// instances from a Parcel; this property exposes that Java field to managed code.
        /// </summary>
        [global::Android.Runtime.Register ("CREATOR")]
        public static global::Android.OS.IParcelableCreator? Creator {
            get {
                // The field is read through JNI on every access. The text after the dot is the
                // field's JNI type descriptor, and it must match the Java declaration or the
                // lookup fails.
                global::Java.Interop.JniObjectReference __o = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
                // TransferLocalRef hands the local reference from the field read to the wrapper,
                // which releases it, so repeated reads do not pile up local references.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Like CREATOR, this is a static Java field read on each access. It returns whatever
        /// ServiceResult object the Java class holds in that field, not an object built by the
        /// constructors below.
        /// </summary>
        [global::Android.Runtime.Register ("INVALID_REQUEST_RESULT")]
        public static global::Com.Evralix.Ant.Channel.Ipc.ServiceResult? InvalidRequestResult {
            get {
                // The descriptor names ServiceResult itself, so the value is wrapped as this same
                // managed class.
                global::Java.Interop.JniObjectReference __o = _members.StaticFields.GetObjectValue ("INVALID_REQUEST_RESULT.Lcom/evralix/ant/channel/ipc/ServiceResult;");
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("NO_CHANNEL_RESULT")]
        public static global::Com.Evralix.Ant.Channel.Ipc.ServiceResult? NoChannelResult {
            get {
                // Same pattern as InvalidRequestResult, reading a different static field of
                // ServiceResult.
                global::Java.Interop.JniObjectReference __o = _members.StaticFields.GetObjectValue ("NO_CHANNEL_RESULT.Lcom/evralix/ant/channel/ipc/ServiceResult;");
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("SUCCESS_RESULT")]
        public static global::Com.Evralix.Ant.Channel.Ipc.ServiceResult? SuccessResult {
            get {
                // Same pattern again, for the static field that holds the success result.
                global::Java.Interop.JniObjectReference __o = _members.StaticFields.GetObjectValue ("SUCCESS_RESULT.Lcom/evralix/ant/channel/ipc/ServiceResult;");
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Gives other binding code in this assembly the JNI class reference for ServiceResult. It
        /// is the same reference that ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Every field, constructor and method lookup in this class resolves through _members,
        /// which is bound to the Java class com/evralix/ant/channel/ipc/ServiceResult.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "eh, that's what Java does.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Returns the JNI class reference bound in _members, so the runtime treats
            // com/evralix/ant/channel/ipc/ServiceResult as the Java class this binding maps to.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // The managed type paired with that Java class, which is ServiceResult as given when
            // _members is built.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// GetObject uses this constructor to wrap an existing Java object without creating a new
        /// one. The transfer value says whether the wrapper takes over the reference it is given.
        /// </summary>
        protected ServiceResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/constructor[@name='ServiceResult' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe ServiceResult (global::Android.OS.Parcel? source) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java instance is already attached to this object, so the
            // method returns early instead of creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The single JNI argument lives in stack memory for this call only, with no heap
                // allocation.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Parcel is passed as IntPtr.Zero, which Java receives as null.
                __args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                // Passing the runtime type lets Java.Interop create the Java counterpart of a
                // managed subclass when this is a subclass and not ServiceResult itself.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
                // The handle is attached between the start and finish steps, so this managed
                // object is bound to its Java object before the Java constructor runs in
                // FinishCreateInstance. Callbacks made during Java construction can then find it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
            } finally {
                // Keeps source reachable until the JNI calls return, so its finalizer cannot
                // release the Parcel's handle while Java still uses it.
                GC.KeepAlive (source);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/constructor[@name='ServiceResult' and count(parameter)=1 and parameter[1][@type='com.evralix.ant.channel.AntCommandFailedException']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/evralix/ant/channel/AntCommandFailedException;)V", "")]
        public unsafe ServiceResult (global::Com.Evralix.Ant.Channel.AntCommandFailedException? exception) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, this object is already attached to a Java object and
            // nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The exception wrapper derives from Java.Lang.Throwable, so its handle is read
                // through that base. A null exception again becomes Java null.
                __args [0] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
                // This signature string picks the Java constructor that takes an
                // AntCommandFailedException. It must match the Java parameter type exactly.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evralix/ant/channel/AntCommandFailedException;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/evralix/ant/channel/AntCommandFailedException;)V", this, __args);
            } finally {
                // Keeps the exception wrapper alive until Java has finished using its handle.
                GC.KeepAlive (exception);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/constructor[@name='ServiceResult' and count(parameter)=1 and parameter[1][@type='com.evralix.ant.channel.AntCommandFailureReason']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/evralix/ant/channel/AntCommandFailureReason;)V", "")]
        public unsafe ServiceResult (global::Com.Evralix.Ant.Channel.AntCommandFailureReason? failureReason) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((failureReason == null) ? IntPtr.Zero : ((global::Java.Lang.Object) failureReason).Handle);
                // This signature picks the Java constructor that takes an AntCommandFailureReason.
                // The start, attach and finish steps run in the same order as in the Parcel
                // constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evralix/ant/channel/AntCommandFailureReason;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/evralix/ant/channel/AntCommandFailureReason;)V", this, __args);
            } finally {
                GC.KeepAlive (failureReason);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/constructor[@name='ServiceResult' and count(parameter)=1 and parameter[1][@type='com.evralix.ant.message.fromant.ChannelResponseMessage']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/evralix/ant/message/fromant/ChannelResponseMessage;)V", "")]
        public unsafe ServiceResult (global::Com.Evralix.Ant.Message.Fromant.ChannelResponseMessage? responseMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((responseMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseMessage).Handle);
                // This signature picks the Java constructor that takes a ChannelResponseMessage,
                // the last of the four one-argument overloads.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evralix/ant/message/fromant/ChannelResponseMessage;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/evralix/ant/message/fromant/ChannelResponseMessage;)V", this, __args);
            } finally {
                GC.KeepAlive (responseMessage);
            }
        }

        /// <summary>
        /// Caches the delegate for the getAntMessage callback. Because the static field holds it,
        /// the delegate stays reachable for as long as Java may call through it.
        /// </summary>
        static Delegate? cb_getAntMessage;
#pragma warning disable CA1416, CA1418
        /// <summary>
        /// Java calls this when getAntMessage is invoked on an object whose managed wrapper is a
        /// subclass overriding AntMessage. It finds that wrapper and forwards the call to the
        /// managed property.
        /// </summary>
        static IntPtr n_GetAntMessage (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the this reference belongs to the JNI caller, so the
            // wrapper must not release it.
            global::Com.Evralix.Ant.Channel.Ipc.ServiceResult __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle produces a new local reference, which Java receives as the method's
            // return value.
            return JNIEnv.ToLocalJniHandle (__this.AntMessage);
        }
#pragma warning restore CA1416, CA1418

        static Delegate GetGetAntMessageHandler ()
        {
            // The delegate is built on the first request and reused after that. The
            // _JniMarshal_PP_L cast must match n_GetAntMessage's shape: two IntPtr arguments and
            // an IntPtr result.
            if (cb_getAntMessage == null)
                cb_getAntMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAntMessage);
            return cb_getAntMessage;
        }

        /// <summary>
        /// The property is virtual so managed subclasses can override it. The Register attribute's
        /// third value names GetGetAntMessageHandler, which supplies the callback Java uses to
        /// reach such overrides.
        /// </summary>
        public unsafe virtual global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel? AntMessage {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/method[@name='getAntMessage' and count(parameter)=0]"
            [Register ("getAntMessage", "()Lcom/evralix/ant/message/ipc/AntMessageParcel;", "GetGetAntMessageHandler")]
            get {
                const string __id = "getAntMessage.()Lcom/evralix/ant/message/ipc/AntMessageParcel;";
                // InvokeVirtualObjectMethod dispatches virtually when this object is exactly
                // ServiceResult, and non-virtually when it is a managed subclass. That way a
                // subclass override calling base.AntMessage reaches the Java getter instead of
                // looping back through n_GetAntMessage.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The wrapper takes over the returned local reference. A zero handle from Java
                // yields a null managed value.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getDetailMessage;
#pragma warning disable CA1416, CA1418
        static IntPtr n_GetDetailMessage (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evralix.Ant.Channel.Ipc.ServiceResult __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString builds a Java string from the managed DetailMessage, and Java receives it
            // as the result.
            return JNIEnv.NewString (__this.DetailMessage);
        }
#pragma warning restore CA1416, CA1418

        static Delegate GetGetDetailMessageHandler ()
        {
            if (cb_getDetailMessage == null)
                cb_getDetailMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDetailMessage);
            return cb_getDetailMessage;
        }

        public unsafe virtual string? DetailMessage {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/method[@name='getDetailMessage' and count(parameter)=0]"
            [Register ("getDetailMessage", "()Ljava/lang/String;", "GetGetDetailMessageHandler")]
            get {
                const string __id = "getDetailMessage.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString turns the returned java.lang.String into a managed string and releases
                // the local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getFailureReason;
#pragma warning disable CA1416, CA1418
        static IntPtr n_GetFailureReason (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evralix.Ant.Channel.Ipc.ServiceResult __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed FailureReason is handed back to Java as a fresh local reference, in the
            // same way as AntMessage.
            return JNIEnv.ToLocalJniHandle (__this.FailureReason);
        }
#pragma warning restore CA1416, CA1418

        static Delegate GetGetFailureReasonHandler ()
        {
            if (cb_getFailureReason == null)
                cb_getFailureReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFailureReason);
            return cb_getFailureReason;
        }

        public unsafe virtual global::Com.Evralix.Ant.Channel.AntCommandFailureReason? FailureReason {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/method[@name='getFailureReason' and count(parameter)=0]"
            [Register ("getFailureReason", "()Lcom/evralix/ant/channel/AntCommandFailureReason;", "GetGetFailureReasonHandler")]
            get {
                const string __id = "getFailureReason.()Lcom/evralix/ant/channel/AntCommandFailureReason;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The result is wrapped as AntCommandFailureReason, with the same virtual or
                // non-virtual dispatch rule as the other getters.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntCommandFailureReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_isSuccess;
#pragma warning disable CA1416, CA1418
        static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evralix.Ant.Channel.Ipc.ServiceResult __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed bool is returned directly, and JNI carries it as a Java boolean.
            return __this.IsSuccess;
        }
#pragma warning restore CA1416, CA1418

        static Delegate GetIsSuccessHandler ()
        {
            if (cb_isSuccess == null)
                cb_isSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSuccess);
            return cb_isSuccess;
        }

        public unsafe virtual bool IsSuccess {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/method[@name='isSuccess' and count(parameter)=0]"
            [Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
            get {
                const string __id = "isSuccess.()Z";
                // The same dispatch rule applies here, but the result is a primitive, so there is
                // no reference to release.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        static Delegate? cb_channelExists;
#pragma warning disable CA1416, CA1418
        static bool n_ChannelExists (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evralix.Ant.Channel.Ipc.ServiceResult __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ChannelExists is a method rather than a property, so the callback invokes it with
            // parentheses. The marshalling is otherwise the same as for IsSuccess.
            return __this.ChannelExists ();
        }
#pragma warning restore CA1416, CA1418

        static Delegate GetChannelExistsHandler ()
        {
            if (cb_channelExists == null)
                cb_channelExists = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ChannelExists);
            return cb_channelExists;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/method[@name='channelExists' and count(parameter)=0]"
        [Register ("channelExists", "()Z", "GetChannelExistsHandler")]
        public unsafe virtual bool ChannelExists ()
        {
            const string __id = "channelExists.()Z";
            // Calls Java's channelExists, with virtual dispatch only when this object is exactly
            // ServiceResult.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }

        static Delegate? cb_describeContents;
#pragma warning disable CA1416, CA1418
        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evralix.Ant.Channel.Ipc.ServiceResult __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DescribeContents is part of the Parcelable contract, and the int goes back to Java
            // unchanged.
            return __this.DescribeContents ();
        }
#pragma warning restore CA1416, CA1418

        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
            return cb_describeContents;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/method[@name='describeContents' and count(parameter)=0]"
        [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public unsafe virtual int DescribeContents ()
        {
            const string __id = "describeContents.()I";
            // The Java int result arrives as a managed int through InvokeVirtualInt32Method.
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/method[@name='readFrom' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register ("readFrom", "(Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/ServiceResult;", "")]
        public static unsafe global::Com.Evralix.Ant.Channel.Ipc.ServiceResult? ReadFrom (global::Android.OS.Bundle? error)
        {
            // Java static methods cannot be overridden from managed code, so this method has no
            // callback or handler pair. It calls the Java method through StaticMethods.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
                // Java builds the ServiceResult from the Bundle. The returned reference is wrapped
                // and released, and a zero handle gives null.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("readFrom.(Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/ServiceResult;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the Bundle wrapper alive until the static call has returned.
                GC.KeepAlive (error);
            }
        }

        static Delegate? cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable CA1416, CA1418
        static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
        {
            global::Com.Evralix.Ant.Channel.Ipc.ServiceResult __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Parcel argument is wrapped without taking ownership, because its reference
            // belongs to the Java caller.
            global::Android.OS.Parcel? source = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_source, JniHandleOwnership.DoNotTransfer)!;
            // Forwards to the managed ReadFromParcel, which a subclass may override.
            __this.ReadFromParcel (source);
        }
#pragma warning restore CA1416, CA1418

        static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
        {
            if (cb_readFromParcel_Landroid_os_Parcel_ == null)
                cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
            return cb_readFromParcel_Landroid_os_Parcel_;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
        [Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
        public unsafe virtual void ReadFromParcel (global::Android.OS.Parcel? source)
        {
            const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                // Returns nothing, so only the Parcel argument needs marshalling and no result is
                // converted.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (source);
            }
        }

        static Delegate? cb_writeTo_Landroid_os_Bundle_;
#pragma warning disable CA1416, CA1418
        static void n_WriteTo_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
        {
            global::Com.Evralix.Ant.Channel.Ipc.ServiceResult __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Bundle reference from Java is wrapped without transfer, because the caller keeps
            // ownership.
            global::Android.OS.Bundle? error = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_error, JniHandleOwnership.DoNotTransfer)!;
            __this.WriteTo (error);
        }
#pragma warning restore CA1416, CA1418

        static Delegate GetWriteTo_Landroid_os_Bundle_Handler ()
        {
            if (cb_writeTo_Landroid_os_Bundle_ == null)
                cb_writeTo_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteTo_Landroid_os_Bundle_);
            return cb_writeTo_Landroid_os_Bundle_;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register ("writeTo", "(Landroid/os/Bundle;)V", "GetWriteTo_Landroid_os_Bundle_Handler")]
        public unsafe virtual void WriteTo (global::Android.OS.Bundle? error)
        {
            const string __id = "writeTo.(Landroid/os/Bundle;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
                // Calls Java's writeTo with the Bundle, or with Java null when the argument is
                // null.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (error);
            }
        }

        static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable CA1416, CA1418
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            global::Com.Evralix.Ant.Channel.Ipc.ServiceResult __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.ServiceResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
            // The int from Java is cast straight to ParcelableWriteFlags. Values that match no
            // named member pass through unchanged.
            global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
            // Forwards both arguments to the managed WriteToParcel, which a subclass may override.
            __this.WriteToParcel (dest, flags);
        }
#pragma warning restore CA1416, CA1418

        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc']/class[@name='ServiceResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public unsafe virtual void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
                // The flags go to Java as their underlying int value.
                __args [1] = new JniArgumentValue ((int) flags);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Only dest needs KeepAlive here, because flags is a value and holds no handle.
                GC.KeepAlive (dest);
            }
        }

        /// <summary>
        /// Created once when the type initializes, this binds the Java class name to ServiceResult.
        /// Every lookup in the class goes through it, so the name must match the Java class's JNI
        /// name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/ipc/ServiceResult", typeof (ServiceResult));
    }
}
