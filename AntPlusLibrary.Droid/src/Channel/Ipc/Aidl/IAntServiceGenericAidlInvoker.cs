/*
 * Wraps a Java object that implements the IAntServiceGenericAidl interface so managed code can
 * call it, and lets Java call back into managed implementations. The constructor checks the
 * handle's type and then keeps a global reference to the object's concrete class. Each outgoing
 * call looks up its JNI method ID on that class once, caches it in an instance field and invokes
 * it through JNI. The static n_ methods go the other way: they unwrap the Java arguments, call the
 * managed member and return a local handle to the result.
 */
using System;
using Android.OS;
using Android.Runtime;
using Com.Evralix.Ant.Exception;
namespace Com.Evralix.Ant.Channel.Ipc.Aidl
{
	[global::Android.Runtime.Register ("com/evralix/ant/channel/ipc/aidl/IAntServiceGenericAidl", DoNotGenerateAcw=true)]
	internal class IAntServiceGenericAidlInvoker : global::Java.Lang.Object, IAntServiceGenericAidl, global::Android.OS.IInterface {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evralix/ant/channel/ipc/aidl/IAntServiceGenericAidl", typeof (IAntServiceGenericAidlInvoker));

		/// <summary>
		/// The interface class from _members, used only by Validate's instance check; class_ref
		/// holds the object's concrete class instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// zeroed in Dispose; ThresholdClass and every method-ID lookup use it.
		/// </summary>
		IntPtr class_ref;

		public static IAntServiceGenericAidl? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAntServiceGenericAidl> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evralix.ant.channel.ipc.aidl.IAntServiceGenericAidl"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that lives only for the current JNI frame, so
		/// it is promoted to a global one for class_ref and the local one is freed at once.
		/// </summary>
		public IAntServiceGenericAidlInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_sendCommand_adapterProvider_Landroid_os_Message_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshaling delegate on first request and reuses it afterwards; the static
		/// field keeps it reachable.
		/// </summary>
		static Delegate GetSendCommand_adapterProvider_Landroid_os_Message_Landroid_os_Bundle_Handler ()
		{
			if (cb_sendCommand_adapterProvider_Landroid_os_Message_Landroid_os_Bundle_ == null)
				cb_sendCommand_adapterProvider_Landroid_os_Message_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SendCommand_adapterProvider_Landroid_os_Message_Landroid_os_Bundle_);
			return cb_sendCommand_adapterProvider_Landroid_os_Message_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The Java caller still owns these handles, so they are wrapped with DoNotTransfer; the
		/// managed result goes back as a new local handle.
		/// </summary>
		static IntPtr n_SendCommand_adapterProvider_Landroid_os_Message_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evralix.Ant.Channel.Ipc.Aidl.IAntServiceGenericAidl? __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.Aidl.IAntServiceGenericAidl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Message? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			AntIpcResult __ret = __this.SendCommand_adapterProvider (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_sendCommand_adapterProvider_Landroid_os_Message_Landroid_os_Bundle_;
		/// <summary>
		/// The method ID is resolved on first call only; both arguments go in a stack-allocated
		/// JValue array, and the returned local reference is handed to the AntIpcResult wrapper
		/// with TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Evralix.Ant.Channel.Ipc.Aidl.AntIpcResult SendCommand_adapterProvider (global::Android.OS.Message? p0, global::Android.OS.Bundle? p1)
		{
			if (id_sendCommand_adapterProvider_Landroid_os_Message_Landroid_os_Bundle_ == IntPtr.Zero)
				id_sendCommand_adapterProvider_Landroid_os_Message_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "sendCommand_adapterProvider", "(Landroid/os/Message;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/aidl/AntIpcResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.Aidl.AntIpcResult> (JNIEnv.CallObjectMethod (Handle, id_sendCommand_adapterProvider_Landroid_os_Message_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Channel.Ipc.Aidl.IAntServiceGenericAidl? __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.Aidl.IAntServiceGenericAidl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IBinder? __ret = __this.AsBinder ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		/// <summary>
		/// Same lazy method-ID caching as SendCommand_adapterProvider, with no arguments; ownership
		/// of the returned local reference passes to the IBinder wrapper.
		/// </summary>
		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
