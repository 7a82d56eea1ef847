/*
 * Lets managed code call a Java object that implements the BLE callback provider interface, and
 * gives Java a way to reach a managed implementation of that interface. Each callback has three
 * parts that work together. A static cached delegate wraps a static n_ method for calls from Java
 * into managed code. The n_ method finds the managed peer, converts the JNI arguments and calls
 * the interface method. An instance method caches a Java method ID looked up against class_ref,
 * turns its arguments into JNI values and calls the Java method. The constructor must capture
 * class_ref before any outgoing call, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']"
	[Register ("com/renridor/sdk/api/RenridorBleApiCallbackProvider", DoNotGenerateAcw=true)]
	internal class IRenridorBleApiCallbackProviderInvoker : global::Java.Lang.Object, global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider {

		/// <summary>
		/// JNI handle of the Java interface class, read from the shared _members table. Validate
		/// checks incoming handles against it. It is not the same as class_ref, which is the
		/// concrete runtime class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. The constructor sets
		/// it and Dispose deletes it and sets it back to zero. Every outgoing method looks up its
		/// method ID against this class, so it must be non-zero whenever one of them runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the base class the member table for the Java interface type, so member lookups
		/// made through the base machinery resolve against that interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer warnings will be addressed in 2021. This API is not trim safe as-is.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer warnings will be addressed in 2021. The base class is already annotated as unsafe.")]
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class captured at construction, not the interface class from
		/// _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer warnings will be addressed in 2021. This is already marked unsafe.")]
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer warnings will be addressed in 2021. This API is not trim safe as-is.")]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer warnings will be addressed in 2021. The base class is already annotated as unsafe.")]
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// One static table for all instances, keyed by the Java interface name and this invoker
		/// type. java_class_ref, JniPeerMembers and ThresholdType all read from it, so it has to
		/// exist before any of them is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/RenridorBleApiCallbackProvider", typeof (IRenridorBleApiCallbackProviderInvoker));

		/// <summary>
		/// Returns a managed object typed as the interface for a Java handle. transfer tells the
		/// runtime whether the caller's reference is taken over or only borrowed. The new modifier
		/// hides the base static GetObject.
		/// </summary>
		public static new global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the base constructor itself. If the
		/// handle's object does not implement the Java interface, it throws InvalidCastException
		/// naming the object's actual Java class, so no wrapper is set up for it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer warnings will be addressed in 2021. This API is not trim safe as-is.")]
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type '" + "com.renridor.sdk.api.RenridorBleApiCallbackProvider" + "'."));
			// Returns the handle unchanged, so the check can sit inline in the base(...) argument
			// list.
			return handle;
		}

		/// <summary>
		/// Frees this instance's class reference, then lets the base class release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset on the next line together mean a second Dispose does
			// not delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base class is disposed last, after the class reference it no longer needs has
			// been released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The steps run in this order: Validate checks the handle, the base constructor takes it
		/// according to transfer, and then the body captures the object's class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer warnings will be addressed in 2021. This API is not trim safe as-is.")]
		public IRenridorBleApiCallbackProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it cannot be stored as it is.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promotes the class to a global reference, so class_ref stays valid across later
			// calls on other frames and threads.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists, the local one is no longer needed and is freed.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed battery callback. It is static, so all
		/// instances share it, and it stays null until the getter below first asks for it.
		/// </summary>
		static Delegate? cb_batteryLevelReceived_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapping delegate on first use and returns the same cached delegate on later
		/// requests. The cast fixes the marshalling shape: env, this, one object reference, one
		/// int, void result.
		/// </summary>
		static Delegate GetBatteryLevelReceived_Ljava_lang_String_IHandler ()
		{
			if (cb_batteryLevelReceived_Ljava_lang_String_I == null)
				cb_batteryLevelReceived_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_BatteryLevelReceived_Ljava_lang_String_I);
			return cb_batteryLevelReceived_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry point for Java calls into managed code. It finds the managed object for
		/// native__this, turns the Java string handle into a .NET string, passes the int through
		/// unchanged and calls the interface method. Every handle is read with DoNotTransfer
		/// because the references belong to the JNI caller.
		/// </summary>
		static void n_BatteryLevelReceived_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BatteryLevelReceived (p0!, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. Zero means not looked up yet; after the first call it
		/// holds the ID found on class_ref.
		/// </summary>
		IntPtr id_batteryLevelReceived_Ljava_lang_String_I;
		/// <summary>
		/// Calls the Java method with a new local Java string made from p0 and the raw int. For
		/// example, p0 = "A" and p1 = 85 put a fresh string handle in slot 0 and 85 in slot 1, and
		/// Java then receives batteryLevelReceived("A", 85). The string's local reference is
		/// deleted once the call returns.
		/// </summary>
		public unsafe void BatteryLevelReceived (string p0, int p1)
		{
			if (id_batteryLevelReceived_Ljava_lang_String_I == IntPtr.Zero)
				id_batteryLevelReceived_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "batteryLevelReceived", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The argument array lives on the stack for this call only. The order of its slots
			// must match the JNI signature "(Ljava/lang/String;I)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_batteryLevelReceived_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed power state callback, shared by all instances.
		/// </summary>
		static Delegate? cb_blePowerStateChanged_Z;
#pragma warning disable 0169
		static Delegate GetBlePowerStateChanged_ZHandler ()
		{
			if (cb_blePowerStateChanged_Z == null)
				cb_blePowerStateChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_BlePowerStateChanged_Z);
			return cb_blePowerStateChanged_Z;
		}

		/// <summary>
		/// A JNI boolean arrives already mapped to bool, so no conversion or reference handling is
		/// needed before the call.
		/// </summary>
		static void n_BlePowerStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BlePowerStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_blePowerStateChanged_Z;
		/// <summary>
		/// Passes one bool. No local reference is created, so nothing has to be deleted after the
		/// call.
		/// </summary>
		public unsafe void BlePowerStateChanged (bool p0)
		{
			if (id_blePowerStateChanged_Z == IntPtr.Zero)
				id_blePowerStateChanged_Z = JNIEnv.GetMethodID (class_ref, "blePowerStateChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_blePowerStateChanged_Z, __args);
		}

		/// <summary>
		/// Cached delegate for the device-connected callback. Its marshalling shape takes one
		/// object reference.
		/// </summary>
		static Delegate? cb_deviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
#pragma warning disable 0169
		static Delegate GetDeviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_Handler ()
		{
			if (cb_deviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ == null)
				cb_deviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_);
			return cb_deviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
		}

		static void n_DeviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A RenridorDeviceInfo wrapper is obtained for the borrowed handle. A Java null yields
			// null, which is forwarded as is.
			global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceConnected (p0!);
		}
#pragma warning restore 0169

		IntPtr id_deviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
		/// <summary>
		/// Passes the existing handle of the managed wrapper, or zero when p0 is null. No new
		/// reference is created here, so none is deleted after the call. That differs from the
		/// string arguments elsewhere in this class.
		/// </summary>
		public unsafe void DeviceConnected (global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo p0)
		{
			if (id_deviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ == IntPtr.Zero)
				id_deviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ = JNIEnv.GetMethodID (class_ref, "deviceConnected", "(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_, __args);
		}

		/// <summary>
		/// Cached delegate for the device-connecting callback, created on first request.
		/// </summary>
		static Delegate? cb_deviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
#pragma warning disable 0169
		static Delegate GetDeviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_Handler ()
		{
			if (cb_deviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ == null)
				cb_deviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_);
			return cb_deviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
		}

		/// <summary>
		/// Same conversion as the device-connected entry point, forwarding to DeviceConnecting.
		/// </summary>
		static void n_DeviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceConnecting (p0!);
		}
#pragma warning restore 0169

		IntPtr id_deviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
		/// <summary>
		/// Same marshalling as DeviceConnected, using the Java method "deviceConnecting".
		/// </summary>
		public unsafe void DeviceConnecting (global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo p0)
		{
			if (id_deviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ == IntPtr.Zero)
				id_deviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ = JNIEnv.GetMethodID (class_ref, "deviceConnecting", "(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_, __args);
		}

		/// <summary>
		/// Cached delegate for the device-disconnected callback.
		/// </summary>
		static Delegate? cb_deviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
#pragma warning disable 0169
		static Delegate GetDeviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_Handler ()
		{
			if (cb_deviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ == null)
				cb_deviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_);
			return cb_deviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
		}

		/// <summary>
		/// Wraps the borrowed device-info handle and forwards it to DeviceDisconnected.
		/// </summary>
		static void n_DeviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceDisconnected (p0!);
		}
#pragma warning restore 0169

		IntPtr id_deviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
		/// <summary>
		/// Same marshalling as DeviceConnected, using the Java method "deviceDisconnected".
		/// </summary>
		public unsafe void DeviceDisconnected (global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo p0)
		{
			if (id_deviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ == IntPtr.Zero)
				id_deviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ = JNIEnv.GetMethodID (class_ref, "deviceDisconnected", "(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_, __args);
		}

		/// <summary>
		/// Cached delegate for the three-reference device information callback (string, UUID,
		/// string).
		/// </summary>
		static Delegate? cb_disInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDisInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Handler ()
		{
			if (cb_disInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_ == null)
				cb_disInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DisInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_);
			return cb_disInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns both string handles into .NET strings and wraps the UUID handle as a
		/// Java.Util.UUID peer, all borrowed. The arguments keep Java's order when forwarded.
		/// </summary>
		static void n_DisInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DisInformationReceived (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		IntPtr id_disInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_;
		/// <summary>
		/// Creates two new local strings, but passes the UUID through its existing handle. The cast
		/// to Java.Lang.Object gives access to that handle. After the call only the two strings are
		/// deleted, because the UUID handle still belongs to p1.
		/// </summary>
		public unsafe void DisInformationReceived (string p0, global::Java.Util.UUID p1, string p2)
		{
			if (id_disInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_ == IntPtr.Zero)
				id_disInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "disInformationReceived", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// A null UUID is passed to Java as a zero handle.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_disInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached delegate for the heart-rate-feature-ready callback, which takes one string.
		/// </summary>
		static Delegate? cb_hrFeatureReady_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHrFeatureReady_Ljava_lang_String_Handler ()
		{
			if (cb_hrFeatureReady_Ljava_lang_String_ == null)
				cb_hrFeatureReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HrFeatureReady_Ljava_lang_String_);
			return cb_hrFeatureReady_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed string handle and forwards it to HrFeatureReady.
		/// </summary>
		static void n_HrFeatureReady_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HrFeatureReady (p0!);
		}
#pragma warning restore 0169

		IntPtr id_hrFeatureReady_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java method with a new local string and deletes that reference once the call
		/// returns.
		/// </summary>
		public unsafe void HrFeatureReady (string p0)
		{
			if (id_hrFeatureReady_Ljava_lang_String_ == IntPtr.Zero)
				id_hrFeatureReady_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hrFeatureReady", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_hrFeatureReady_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the heart-rate notification callback, which takes a string and a
		/// data-model object.
		/// </summary>
		static Delegate? cb_hrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_;
#pragma warning disable 0169
		static Delegate GetHrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_Handler ()
		{
			if (cb_hrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_ == null)
				cb_hrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_HrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_);
			return cb_hrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_;
		}

		/// <summary>
		/// The string becomes a .NET string and the data handle becomes its managed wrapper. Both
		/// are borrowed from the caller.
		/// </summary>
		static void n_HrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Renridor.Sdk.Api.Model.RenridorHrData? p1 = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorHrData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HrNotificationReceived (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_hrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_;
		/// <summary>
		/// Only the string gets a new local reference, which is deleted after the call. The data
		/// object is passed through its own handle, or zero when it is null.
		/// </summary>
		public unsafe void HrNotificationReceived (string p0, global::Com.Renridor.Sdk.Api.Model.RenridorHrData p1)
		{
			if (id_hrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_ == IntPtr.Zero)
				id_hrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_ = JNIEnv.GetMethodID (class_ref, "hrNotificationReceived", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorHrData;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_hrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the FTP-feature-ready callback, which takes one string.
		/// </summary>
		static Delegate? cb_renridorFtpFeatureReady_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRenridorFtpFeatureReady_Ljava_lang_String_Handler ()
		{
			if (cb_renridorFtpFeatureReady_Ljava_lang_String_ == null)
				cb_renridorFtpFeatureReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RenridorFtpFeatureReady_Ljava_lang_String_);
			return cb_renridorFtpFeatureReady_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed string handle and forwards it to RenridorFtpFeatureReady.
		/// </summary>
		static void n_RenridorFtpFeatureReady_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RenridorFtpFeatureReady (p0!);
		}
#pragma warning restore 0169

		IntPtr id_renridorFtpFeatureReady_Ljava_lang_String_;
		/// <summary>
		/// Same single-string marshalling as HrFeatureReady, using the Java method
		/// "renridorFtpFeatureReady".
		/// </summary>
		public unsafe void RenridorFtpFeatureReady (string p0)
		{
			if (id_renridorFtpFeatureReady_Ljava_lang_String_ == IntPtr.Zero)
				id_renridorFtpFeatureReady_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "renridorFtpFeatureReady", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renridorFtpFeatureReady_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the SDK-mode-feature-available callback, which takes one string.
		/// </summary>
		static Delegate? cb_sdkModeFeatureAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSdkModeFeatureAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_sdkModeFeatureAvailable_Ljava_lang_String_ == null)
				cb_sdkModeFeatureAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SdkModeFeatureAvailable_Ljava_lang_String_);
			return cb_sdkModeFeatureAvailable_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed string handle and forwards it to SdkModeFeatureAvailable.
		/// </summary>
		static void n_SdkModeFeatureAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SdkModeFeatureAvailable (p0!);
		}
#pragma warning restore 0169

		IntPtr id_sdkModeFeatureAvailable_Ljava_lang_String_;
		/// <summary>
		/// Same single-string marshalling, using the Java method "sdkModeFeatureAvailable".
		/// </summary>
		public unsafe void SdkModeFeatureAvailable (string p0)
		{
			if (id_sdkModeFeatureAvailable_Ljava_lang_String_ == IntPtr.Zero)
				id_sdkModeFeatureAvailable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sdkModeFeatureAvailable", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sdkModeFeatureAvailable_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the streaming-features callback, which takes a string and a
		/// java.util.Set.
		/// </summary>
		static Delegate? cb_streamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetStreamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_Handler ()
		{
			if (cb_streamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_ == null)
				cb_streamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StreamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_);
			return cb_streamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_;
		}

		/// <summary>
		/// Wraps the borrowed Java set handle as an ICollection typed over DeviceStreamingFeature
		/// elements, so the managed implementation reads it with .NET collection calls.
		/// </summary>
		static void n_StreamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature>? p1 = global::Android.Runtime.JavaSet<global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamingFeaturesReady (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_streamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_;
		/// <summary>
		/// Turns the string and the collection into JNI handles, calls "streamingFeaturesReady",
		/// then deletes both local references.
		/// </summary>
		public unsafe void StreamingFeaturesReady (string p0, global::System.Collections.Generic.ICollection<global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature> p1)
		{
			if (id_streamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_ == IntPtr.Zero)
				id_streamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "streamingFeaturesReady", "(Ljava/lang/String;Ljava/util/Set;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle returns a local reference that this method owns, which is why it is
			// deleted after the call along with the string.
			IntPtr native_p1 = global::Android.Runtime.JavaSet<global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_streamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
