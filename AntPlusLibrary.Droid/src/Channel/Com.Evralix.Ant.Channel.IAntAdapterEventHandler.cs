/*
 * Lets managed code hold a Java object that implements the adapter event handler interface and use
 * it through the managed interface. Calls run both ways. Each public On method looks up a Java
 * method ID on the object's runtime class and invokes it over JNI. Each static n_On method is the
 * entry point for a call from Java: it finds the managed peer and forwards to the same interface
 * method. The constructor validates the handle and takes a global reference to the object's class,
 * which Dispose releases, and method IDs are cached per instance against that class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel
{
    [global::Android.Runtime.Register ("com/evralix/ant/channel/IAntAdapterEventHandler", DoNotGenerateAcw=true)]
    internal class IAntAdapterEventHandlerInvoker : global::Java.Lang.Object, IAntAdapterEventHandler {

        /// <summary>
        /// Member table for the Java interface type itself; java_class_ref comes from it, whereas
        /// class_ref holds the object's concrete class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/IAntAdapterEventHandler", typeof (IAntAdapterEventHandlerInvoker));

        /// <summary>
        /// Global reference to the wrapped object's concrete Java class, created in the constructor
        /// and deleted in Dispose; every method ID below is resolved against it.
        /// </summary>
        IntPtr class_ref;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        static IntPtr java_class_ref {
            // The interface's class handle, used by Validate for the instance check.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Returns the wrapped object's concrete class, not the interface, so base-class
            // lookups see the actual Java type.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static new global::Com.Evralix.Ant.Channel.IAntAdapterEventHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            // Wraps a raw handle as the interface; the ! only suppresses the nullable warning, so
            // a zero handle would still yield null.
            return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.IAntAdapterEventHandler> (handle, transfer)!;
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Validate runs inside the base constructor call, so a handle whose object does not
            // implement the interface fails with an InvalidCastException naming its Java class
            // before any wrapper is built.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.evralix.ant.channel.IAntAdapterEventHandler'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deleting the global reference and then zeroing the field means a second Dispose
            // skips the delete; base.Dispose runs last, after the class reference is released.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IAntAdapterEventHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only in the current JNI
            // frame. Promoting it to a global reference keeps it usable in later calls, and the
            // local reference is released right away.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed callback; once created it stays referenced by
        /// this static field.
        /// </summary>
        static Delegate? cb_onBackgroundScanStateChange_Lcom_evralix_ant_channel_BackgroundScanState_;
#pragma warning disable 0169
        static Delegate GetOnBackgroundScanStateChange_Lcom_evralix_ant_channel_BackgroundScanState_Handler ()
        {
            // Created on first request and reused afterwards; JNINativeWrapper.CreateDelegate
            // wraps the static callback below in a delegate.
            if (cb_onBackgroundScanStateChange_Lcom_evralix_ant_channel_BackgroundScanState_ == null)
                cb_onBackgroundScanStateChange_Lcom_evralix_ant_channel_BackgroundScanState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBackgroundScanStateChange_Lcom_evralix_ant_channel_BackgroundScanState_);
            return cb_onBackgroundScanStateChange_Lcom_evralix_ant_channel_BackgroundScanState_;
        }

        static void n_OnBackgroundScanStateChange_Lcom_evralix_ant_channel_BackgroundScanState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Both handles belong to the Java caller, so DoNotTransfer leaves ownership there; the
            // ! assumes native__this always maps to a managed peer.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.IAntAdapterEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // If Java passed null, p0 is null and is forwarded unchanged.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.BackgroundScanState> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatch goes through the interface, so whichever managed object backs the Java this
            // receives the call.
            __this.OnBackgroundScanStateChange (p0);
        }
#pragma warning restore 0169

        IntPtr id_onBackgroundScanStateChange_Lcom_evralix_ant_channel_BackgroundScanState_;
        public unsafe void OnBackgroundScanStateChange (global::Com.Evralix.Ant.Channel.BackgroundScanState? p0)
        {
            // The method ID is looked up once per instance and cached in the field, with zero
            // meaning not yet resolved. The name and JNI signature must match the Java declaration
            // exactly, or GetMethodID fails.
            if (id_onBackgroundScanStateChange_Lcom_evralix_ant_channel_BackgroundScanState_ == IntPtr.Zero)
                id_onBackgroundScanStateChange_Lcom_evralix_ant_channel_BackgroundScanState_ = JNIEnv.GetMethodID (class_ref, "onBackgroundScanStateChange", "(Lcom/evralix/ant/channel/BackgroundScanState;)V");
            // A single stack-allocated JValue carries the argument and is valid only for this
            // call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // CallVoidMethod dispatches virtually, so the Java object's own implementation runs,
            // and this call returns only after it finishes.
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBackgroundScanStateChange_Lcom_evralix_ant_channel_BackgroundScanState_, __args);
        }

        static Delegate? cb_onBurstStateChange_Lcom_evralix_ant_channel_BurstState_;
#pragma warning disable 0169
        static Delegate GetOnBurstStateChange_Lcom_evralix_ant_channel_BurstState_Handler ()
        {
            // Same lazy creation and reuse as the background scan callback delegate.
            if (cb_onBurstStateChange_Lcom_evralix_ant_channel_BurstState_ == null)
                cb_onBurstStateChange_Lcom_evralix_ant_channel_BurstState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBurstStateChange_Lcom_evralix_ant_channel_BurstState_);
            return cb_onBurstStateChange_Lcom_evralix_ant_channel_BurstState_;
        }

        static void n_OnBurstStateChange_Lcom_evralix_ant_channel_BurstState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Same forwarding as the background scan callback, with the argument wrapped as
            // BurstState and both handles left owned by Java.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.IAntAdapterEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.BurstState> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnBurstStateChange (p0);
        }
#pragma warning restore 0169

        IntPtr id_onBurstStateChange_Lcom_evralix_ant_channel_BurstState_;
        public unsafe void OnBurstStateChange (global::Com.Evralix.Ant.Channel.BurstState? p0)
        {
            // Same per-instance ID caching; only the method name and signature differ, here taking
            // a BurstState.
            if (id_onBurstStateChange_Lcom_evralix_ant_channel_BurstState_ == IntPtr.Zero)
                id_onBurstStateChange_Lcom_evralix_ant_channel_BurstState_ = JNIEnv.GetMethodID (class_ref, "onBurstStateChange", "(Lcom/evralix/ant/channel/BurstState;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBurstStateChange_Lcom_evralix_ant_channel_BurstState_, __args);
        }

        static Delegate? cb_onEventBufferSettingsChange_Lcom_evralix_ant_channel_EventBufferSettings_;
#pragma warning disable 0169
        static Delegate GetOnEventBufferSettingsChange_Lcom_evralix_ant_channel_EventBufferSettings_Handler ()
        {
            if (cb_onEventBufferSettingsChange_Lcom_evralix_ant_channel_EventBufferSettings_ == null)
                cb_onEventBufferSettingsChange_Lcom_evralix_ant_channel_EventBufferSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEventBufferSettingsChange_Lcom_evralix_ant_channel_EventBufferSettings_);
            return cb_onEventBufferSettingsChange_Lcom_evralix_ant_channel_EventBufferSettings_;
        }

        static void n_OnEventBufferSettingsChange_Lcom_evralix_ant_channel_EventBufferSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.IAntAdapterEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument is wrapped as the EventBufferSettings binding, so managed handlers
            // receive the same wrapper type used elsewhere.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.EventBufferSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnEventBufferSettingsChange (p0);
        }
#pragma warning restore 0169

        IntPtr id_onEventBufferSettingsChange_Lcom_evralix_ant_channel_EventBufferSettings_;
        public unsafe void OnEventBufferSettingsChange (global::Com.Evralix.Ant.Channel.EventBufferSettings? p0)
        {
            // The signature string names the Java EventBufferSettings class; if that declaration
            // changes, this string must change with it.
            if (id_onEventBufferSettingsChange_Lcom_evralix_ant_channel_EventBufferSettings_ == IntPtr.Zero)
                id_onEventBufferSettingsChange_Lcom_evralix_ant_channel_EventBufferSettings_ = JNIEnv.GetMethodID (class_ref, "onEventBufferSettingsChange", "(Lcom/evralix/ant/channel/EventBufferSettings;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onEventBufferSettingsChange_Lcom_evralix_ant_channel_EventBufferSettings_, __args);
        }

        /// <summary>
        /// Library configuration changes follow the same pattern, with the parameter type taken
        /// from the com.evralix.ant.message package.
        /// </summary>
        static Delegate? cb_onLibConfigChange_Lcom_evralix_ant_message_LibConfig_;
#pragma warning disable 0169
        static Delegate GetOnLibConfigChange_Lcom_evralix_ant_message_LibConfig_Handler ()
        {
            if (cb_onLibConfigChange_Lcom_evralix_ant_message_LibConfig_ == null)
                cb_onLibConfigChange_Lcom_evralix_ant_message_LibConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLibConfigChange_Lcom_evralix_ant_message_LibConfig_);
            return cb_onLibConfigChange_Lcom_evralix_ant_message_LibConfig_;
        }

        static void n_OnLibConfigChange_Lcom_evralix_ant_message_LibConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.IAntAdapterEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument is wrapped as LibConfig without taking ownership, matching the other
            // three callbacks.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.LibConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnLibConfigChange (p0);
        }
#pragma warning restore 0169

        IntPtr id_onLibConfigChange_Lcom_evralix_ant_message_LibConfig_;
        public unsafe void OnLibConfigChange (global::Com.Evralix.Ant.Message.LibConfig? p0)
        {
            if (id_onLibConfigChange_Lcom_evralix_ant_message_LibConfig_ == IntPtr.Zero)
                id_onLibConfigChange_Lcom_evralix_ant_message_LibConfig_ = JNIEnv.GetMethodID (class_ref, "onLibConfigChange", "(Lcom/evralix/ant/message/LibConfig;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Last of the four outgoing calls; like the others it returns nothing and blocks until
            // the Java method returns.
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onLibConfigChange_Lcom_evralix_ant_message_LibConfig_, __args);
        }

    }
}
