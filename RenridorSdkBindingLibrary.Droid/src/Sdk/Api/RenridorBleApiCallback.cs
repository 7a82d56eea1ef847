/*
 * Binds a Java callback class for BLE device events to .NET as an abstract managed peer that C#
 * code can subclass. Each Java callback has a group of members: a cached delegate field, a
 * Get…Handler method named in the method's Register attribute, a static n_ entry point, and a
 * public virtual method. When Java calls the callback, the n_ entry point turns the JNI handles
 * into managed objects and calls the virtual method. The base virtual method turns its arguments
 * back into JNI values and calls the Java method. All lookups share one static _members table
 * bound to the Java class name, and a concrete invoker subclass wraps Java instances that have no
 * managed subclass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']"
	[global::Android.Runtime.Register ("com/renridor/sdk/api/RenridorBleApiCallback", DoNotGenerateAcw=true)]
	public abstract class RenridorBleApiCallback : global::Java.Lang.Object, global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Hands the Java.Lang.Object base the shared member table, so every method and constructor
		/// lookup in this class resolves against the bound Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the bound Java class handle from the shared table to the Java.Lang.Object
			// base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered with the shared table, which is this abstract
			// class rather than any C# subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gives other bindings in this assembly the JNI class reference held by the shared table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes over
		/// the JNI reference behind javaReference or leaves it with the caller.
		/// </summary>
		protected RenridorBleApiCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once at type initialisation and shared by every instance. The __id strings below
		/// are keys into it, made of the Java method name, a dot and the JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/RenridorBleApiCallback", typeof (RenridorBleApiCallback));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']/constructor[@name='RenridorBleApiCallback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RenridorBleApiCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a non-zero Handle here means the Java object
			// already exists and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a C# subclass create an instance of its own Java
				// counterpart, which is what routes Java callbacks to that subclass's overrides.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new local reference. This must happen before
				// FinishCreateInstance, which works on this object's handle.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Null until the runtime first asks for it, then reused by every instance.
		/// </summary>
		static Delegate? cb_batteryLevelReceived_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in BatteryLevelReceived's Register attribute as the handler source. The delegate
		/// is built on the first call and cached, so later calls return the same one.
		/// </summary>
		static Delegate GetBatteryLevelReceived_Ljava_lang_String_IHandler ()
		{
			if (cb_batteryLevelReceived_Ljava_lang_String_I == null)
				cb_batteryLevelReceived_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_BatteryLevelReceived_Ljava_lang_String_I);
			return cb_batteryLevelReceived_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry point from Java. native__this is the Java object whose callback fired, and
		/// native_identifier is its String argument; level arrives as a plain int.
		/// </summary>
		static void n_BatteryLevelReceived_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier, int level)
		{
			// DoNotTransfer looks up or creates the managed peer without taking ownership of the
			// caller's reference, because the Java caller still owns it.
			var __this = global::Java.Lang.Object.GetObject<RenridorBleApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a .NET string. The ! only silences the nullable warning
			// and performs no check.
			var identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch, so a C# override receives the converted arguments.
			__this.BatteryLevelReceived (identifier, level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']/method[@name='batteryLevelReceived' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("batteryLevelReceived", "(Ljava/lang/String;I)V", "GetBatteryLevelReceived_Ljava_lang_String_IHandler")]
		public virtual unsafe void BatteryLevelReceived (string? identifier, int level)
		{
			// The base body forwards the call to the Java method. The string becomes a new JNI
			// local reference, which the finally block deletes, so repeated calls do not pile up
			// local references.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			// The signature "(Ljava/lang/String;I)V" means one String and one int, returning void.
			// It must match the Java method exactly, or the lookup fails.
			const string __id = "batteryLevelReceived.(Ljava/lang/String;I)V";
			try {
				// The stack-allocated argument slots follow the signature order: slot 0 is the
				// String and slot 1 is the int.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue (level);
				// Calls batteryLevelReceived on the Java object, passing the argument slots filled
				// above.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		/// <summary>
		/// Cached delegate for blePowerStateChanged; it is null until first requested.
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
		/// A JNI boolean arrives already as a .NET bool, so it needs no conversion and no reference
		/// to release.
		/// </summary>
		static void n_BlePowerStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool powered)
		{
			var __this = global::Java.Lang.Object.GetObject<RenridorBleApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BlePowerStateChanged (powered);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']/method[@name='blePowerStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("blePowerStateChanged", "(Z)V", "GetBlePowerStateChanged_ZHandler")]
		public virtual unsafe void BlePowerStateChanged (bool powered)
		{
			// "(Z)V" is one boolean returning void. No JNI reference is created, which is why this
			// method has no try/finally.
			const string __id = "blePowerStateChanged.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (powered);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for deviceConnected, created on first request.
		/// </summary>
		static Delegate? cb_deviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
#pragma warning disable 0169
		static Delegate GetDeviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_Handler ()
		{
			if (cb_deviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ == null)
				cb_deviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_);
			return cb_deviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
		}

		static void n_DeviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renridorDeviceInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<RenridorBleApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java device-info object as its managed binding type without taking
			// ownership of the caller's reference.
			var renridorDeviceInfo = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo> (native_renridorDeviceInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceConnected (renridorDeviceInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']/method[@name='deviceConnected' and count(parameter)=1 and parameter[1][@type='com.renridor.sdk.api.model.RenridorDeviceInfo']]"
		[Register ("deviceConnected", "(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V", "GetDeviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_Handler")]
		public virtual unsafe void DeviceConnected (global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo? renridorDeviceInfo)
		{
			const string __id = "deviceConnected.(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as a zero handle, which Java sees as null. Otherwise
				// the existing handle is passed directly, so there is no local reference to
				// delete.
				__args [0] = new JniArgumentValue ((renridorDeviceInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renridorDeviceInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle is used after the cast, so this keeps the managed wrapper,
				// and the Java reference it holds, alive until the Java call has returned.
				global::System.GC.KeepAlive (renridorDeviceInfo);
			}
		}

		/// <summary>
		/// Cached delegate for deviceConnecting; it follows the same lazy pattern as
		/// deviceConnected.
		/// </summary>
		static Delegate? cb_deviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
#pragma warning disable 0169
		static Delegate GetDeviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_Handler ()
		{
			if (cb_deviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ == null)
				cb_deviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_);
			return cb_deviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
		}

		static void n_DeviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renridorDeviceInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<RenridorBleApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the device-info handle the same way as in the deviceConnected entry point.
			var renridorDeviceInfo = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo> (native_renridorDeviceInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceConnecting (renridorDeviceInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']/method[@name='deviceConnecting' and count(parameter)=1 and parameter[1][@type='com.renridor.sdk.api.model.RenridorDeviceInfo']]"
		[Register ("deviceConnecting", "(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V", "GetDeviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_Handler")]
		public virtual unsafe void DeviceConnecting (global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo? renridorDeviceInfo)
		{
			const string __id = "deviceConnecting.(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null maps to a zero handle; otherwise the wrapper's own handle is borrowed for
				// the call.
				__args [0] = new JniArgumentValue ((renridorDeviceInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renridorDeviceInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (renridorDeviceInfo);
			}
		}

		/// <summary>
		/// Cached delegate for deviceDisconnected, created on first request.
		/// </summary>
		static Delegate? cb_deviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
#pragma warning disable 0169
		static Delegate GetDeviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_Handler ()
		{
			if (cb_deviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ == null)
				cb_deviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_);
			return cb_deviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_;
		}

		static void n_DeviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renridorDeviceInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<RenridorBleApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var renridorDeviceInfo = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo> (native_renridorDeviceInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceDisconnected (renridorDeviceInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']/method[@name='deviceDisconnected' and count(parameter)=1 and parameter[1][@type='com.renridor.sdk.api.model.RenridorDeviceInfo']]"
		[Register ("deviceDisconnected", "(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V", "GetDeviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_Handler")]
		public virtual unsafe void DeviceDisconnected (global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo? renridorDeviceInfo)
		{
			const string __id = "deviceDisconnected.(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Same handle borrowing as deviceConnected; the KeepAlive in the finally block
				// protects it.
				__args [0] = new JniArgumentValue ((renridorDeviceInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renridorDeviceInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (renridorDeviceInfo);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument disInformationReceived callback; the delegate
		/// type takes three reference arguments.
		/// </summary>
		static Delegate? cb_disInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDisInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Handler ()
		{
			if (cb_disInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_ == null)
				cb_disInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DisInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_);
			return cb_disInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_;
		}

		static void n_DisInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier, IntPtr native_uuid, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<RenridorBleApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer)!;
			// The UUID arrives as a Java object and is wrapped as the Java.Util.UUID binding, not
			// converted to System.Guid.
			var uuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_uuid, JniHandleOwnership.DoNotTransfer)!;
			// Unlike identifier, value is read without !, so the nullable value is passed on to
			// the override as it is.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.DisInformationReceived (identifier, uuid, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']/method[@name='disInformationReceived' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.UUID'] and parameter[3][@type='java.lang.String']]"
		[Register ("disInformationReceived", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;)V", "GetDisInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Handler")]
		public virtual unsafe void DisInformationReceived (string? identifier, global::Java.Util.UUID? uuid, string? value)
		{
			// Both strings get their own local references, and both are deleted in the finally
			// block, whether the Java call succeeds or throws.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			IntPtr native_value = JNIEnv.NewString (value);
			const string __id = "disInformationReceived.(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_identifier);
				// The UUID is passed by its existing handle, or as a zero handle when null, so
				// only the two strings need deleting.
				__args [1] = new JniArgumentValue ((uuid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uuid).Handle);
				__args [2] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
				JNIEnv.DeleteLocalRef (native_value);
				// The UUID wrapper's handle was borrowed, so it is kept alive here rather than
				// deleted.
				global::System.GC.KeepAlive (uuid);
			}
		}

		/// <summary>
		/// Cached delegate for hrFeatureReady, which carries only the identifier string.
		/// </summary>
		static Delegate? cb_hrFeatureReady_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHrFeatureReady_Ljava_lang_String_Handler ()
		{
			if (cb_hrFeatureReady_Ljava_lang_String_ == null)
				cb_hrFeatureReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HrFeatureReady_Ljava_lang_String_);
			return cb_hrFeatureReady_Ljava_lang_String_;
		}

		static void n_HrFeatureReady_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			var __this = global::Java.Lang.Object.GetObject<RenridorBleApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer)!;
			__this.HrFeatureReady (identifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']/method[@name='hrFeatureReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hrFeatureReady", "(Ljava/lang/String;)V", "GetHrFeatureReady_Ljava_lang_String_Handler")]
		public virtual unsafe void HrFeatureReady (string? identifier)
		{
			// A new local reference for the identifier, released in the finally block.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			const string __id = "hrFeatureReady.(Ljava/lang/String;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		/// <summary>
		/// Cached delegate for hrNotificationReceived, which carries an identifier and a data
		/// object.
		/// </summary>
		static Delegate? cb_hrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_;
#pragma warning disable 0169
		static Delegate GetHrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_Handler ()
		{
			if (cb_hrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_ == null)
				cb_hrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_HrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_);
			return cb_hrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_;
		}

		static void n_HrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<RenridorBleApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java data object as RenridorHrData without taking ownership of the
			// caller's reference.
			var data = global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorHrData> (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.HrNotificationReceived (identifier, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']/method[@name='hrNotificationReceived' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renridor.sdk.api.model.RenridorHrData']]"
		[Register ("hrNotificationReceived", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorHrData;)V", "GetHrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_Handler")]
		public virtual unsafe void HrNotificationReceived (string? identifier, global::Com.Renridor.Sdk.Api.Model.RenridorHrData? data)
		{
			// Only the identifier creates a local reference that must be deleted; the data
			// object's handle is borrowed.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			const string __id = "hrNotificationReceived.(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorHrData;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifier);
				// Null data is passed to Java as null through a zero handle.
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for renridorFtpFeatureReady, which carries only the identifier string.
		/// </summary>
		static Delegate? cb_renridorFtpFeatureReady_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRenridorFtpFeatureReady_Ljava_lang_String_Handler ()
		{
			if (cb_renridorFtpFeatureReady_Ljava_lang_String_ == null)
				cb_renridorFtpFeatureReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RenridorFtpFeatureReady_Ljava_lang_String_);
			return cb_renridorFtpFeatureReady_Ljava_lang_String_;
		}

		static void n_RenridorFtpFeatureReady_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			var __this = global::Java.Lang.Object.GetObject<RenridorBleApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer)!;
			__this.RenridorFtpFeatureReady (identifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']/method[@name='renridorFtpFeatureReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("renridorFtpFeatureReady", "(Ljava/lang/String;)V", "GetRenridorFtpFeatureReady_Ljava_lang_String_Handler")]
		public virtual unsafe void RenridorFtpFeatureReady (string? identifier)
		{
			// Same identifier marshalling as hrFeatureReady: a local reference is created and then
			// deleted in the finally block.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			const string __id = "renridorFtpFeatureReady.(Ljava/lang/String;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		/// <summary>
		/// Cached delegate for sdkModeFeatureAvailable, which carries only the identifier string.
		/// </summary>
		static Delegate? cb_sdkModeFeatureAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSdkModeFeatureAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_sdkModeFeatureAvailable_Ljava_lang_String_ == null)
				cb_sdkModeFeatureAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SdkModeFeatureAvailable_Ljava_lang_String_);
			return cb_sdkModeFeatureAvailable_Ljava_lang_String_;
		}

		static void n_SdkModeFeatureAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			var __this = global::Java.Lang.Object.GetObject<RenridorBleApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer)!;
			__this.SdkModeFeatureAvailable (identifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']/method[@name='sdkModeFeatureAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sdkModeFeatureAvailable", "(Ljava/lang/String;)V", "GetSdkModeFeatureAvailable_Ljava_lang_String_Handler")]
		public virtual unsafe void SdkModeFeatureAvailable (string? identifier)
		{
			// The identifier becomes a local reference and is freed in the finally block once the
			// Java call returns.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			const string __id = "sdkModeFeatureAvailable.(Ljava/lang/String;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		/// <summary>
		/// Cached delegate for streamingFeaturesReady, which carries an identifier and a Java Set.
		/// </summary>
		static Delegate? cb_streamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetStreamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_Handler ()
		{
			if (cb_streamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_ == null)
				cb_streamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StreamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_);
			return cb_streamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_;
		}

		static void n_StreamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier, IntPtr native_features)
		{
			var __this = global::Java.Lang.Object.GetObject<RenridorBleApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java Set handle as a JavaSet of DeviceStreamingFeature, which is
			// handed to the override as an ICollection.
			var features = global::Android.Runtime.JavaSet<global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature>.FromJniHandle (native_features, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamingFeaturesReady (identifier, features);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiCallback']/method[@name='streamingFeaturesReady' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set&lt;com.renridor.sdk.api.RenridorBleApi.DeviceStreamingFeature&gt;']]"
		[Register ("streamingFeaturesReady", "(Ljava/lang/String;Ljava/util/Set;)V", "GetStreamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_Handler")]
		public virtual unsafe void StreamingFeaturesReady (string? identifier, global::System.Collections.Generic.ICollection<global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature>? features)
		{
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			// Produces a JNI local reference for the managed collection, or for whatever Java set
			// backs it, so it can be passed as a java.util.Set argument.
			IntPtr native_features = global::Android.Runtime.JavaSet<global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature>.ToLocalJniHandle (features);
			// The signature uses the raw Ljava/util/Set; because JNI signatures carry no generic
			// element type.
			const string __id = "streamingFeaturesReady.(Ljava/lang/String;Ljava/util/Set;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue (native_features);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
				// The set's local reference is deleted in the finally block, like the string's, so
				// it does not outlive this call.
				JNIEnv.DeleteLocalRef (native_features);
				// Keeps the managed collection alive until the Java call has finished with the
				// handle made from it.
				global::System.GC.KeepAlive (features);
			}
		}

	}

	/// <summary>
	/// Shares the Java class name with the abstract class. DoNotGenerateAcw means no new Java class
	/// is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/renridor/sdk/api/RenridorBleApiCallback", DoNotGenerateAcw=true)]
	internal class RenridorBleApiCallbackInvoker : RenridorBleApiCallback {
		/// <summary>
		/// Used only to wrap an existing Java object; it creates no Java instance of its own.
		/// </summary>
		public RenridorBleApiCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A separate table typed with the invoker, so ManagedPeerType reports the invoker while
		/// method lookups still target the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/RenridorBleApiCallback", typeof (RenridorBleApiCallbackInvoker));
	}
}
