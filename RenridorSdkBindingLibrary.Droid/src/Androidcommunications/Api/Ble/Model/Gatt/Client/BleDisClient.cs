/*
 * Wraps a Java client for the DIS GATT service. Static getters read the service and characteristic
 * UUIDs and a TAG string from Java static fields, the constructor creates the Java object around a
 * transmit interface, and ObserveDisInfo returns an RxJava Flowable. Unlike BleBattClient, this
 * class is not sealed and its three instance methods are virtual with registered handlers, so a C#
 * subclass can override them. Calls from Java reach the static n_ methods, which wrap the JNI
 * handles and call the managed override, while calls from C# use virtual JNI dispatch into Java.
 * Every lookup goes through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']"
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleDisClient", DoNotGenerateAcw=true)]
	public class BleDisClient : global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/field[@name='DIS_SERVICE']"
		[global::Android.Runtime.Register ("DIS_SERVICE")]
		public static global::Java.Util.UUID DisService {
			// Each getter reads a Java static field on every access; the name and type descriptor
			// in __id must match the Java declaration, or the lookup fails at runtime.
			get {
				const string __id = "DIS_SERVICE.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/field[@name='FIRMWARE_REVISION_STRING']"
		[global::Android.Runtime.Register ("FIRMWARE_REVISION_STRING")]
		public static global::Java.Util.UUID FirmwareRevisionString {
			// Works the same way as DisService: a fresh Java read each time, with ownership of the
			// local reference passed to the returned wrapper.
			get {
				const string __id = "FIRMWARE_REVISION_STRING.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/field[@name='HARDWARE_REVISION_STRING']"
		[global::Android.Runtime.Register ("HARDWARE_REVISION_STRING")]
		public static global::Java.Util.UUID HardwareRevisionString {
			get {
				const string __id = "HARDWARE_REVISION_STRING.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/field[@name='IEEE_11073_20601']"
		[global::Android.Runtime.Register ("IEEE_11073_20601")]
		public static global::Java.Util.UUID Ieee1107320601 {
			// The property name drops the underscores of the Java field name, but the lookup still
			// uses IEEE_11073_20601 as written in __id.
			get {
				const string __id = "IEEE_11073_20601.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/field[@name='MANUFACTURER_NAME_STRING']"
		[global::Android.Runtime.Register ("MANUFACTURER_NAME_STRING")]
		public static global::Java.Util.UUID ManufacturerNameString {
			get {
				const string __id = "MANUFACTURER_NAME_STRING.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/field[@name='MODEL_NUMBER_STRING']"
		[global::Android.Runtime.Register ("MODEL_NUMBER_STRING")]
		public static global::Java.Util.UUID ModelNumberString {
			get {
				const string __id = "MODEL_NUMBER_STRING.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/field[@name='PNP_ID']"
		[global::Android.Runtime.Register ("PNP_ID")]
		public static global::Java.Util.UUID PnpId {
			// Like the other UUID getters, this returns a new wrapper on each read, so callers
			// should compare values rather than references.
			get {
				const string __id = "PNP_ID.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/field[@name='SERIAL_NUMBER_STRING']"
		[global::Android.Runtime.Register ("SERIAL_NUMBER_STRING")]
		public static global::Java.Util.UUID SerialNumberString {
			get {
				const string __id = "SERIAL_NUMBER_STRING.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/field[@name='SOFTWARE_REVISION_STRING']"
		[global::Android.Runtime.Register ("SOFTWARE_REVISION_STRING")]
		public static global::Java.Util.UUID SoftwareRevisionString {
			get {
				const string __id = "SOFTWARE_REVISION_STRING.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/field[@name='SYSTEM_ID']"
		[global::Android.Runtime.Register ("SYSTEM_ID")]
		public static global::Java.Util.UUID SystemId {
			// The same static-field read pattern, keyed by SYSTEM_ID.
			get {
				const string __id = "SYSTEM_ID.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/field[@name='TAG']"
		[global::Android.Runtime.Register ("TAG")]
		public static unsafe string? Tag {
			get {
				const string __id = "TAG.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The Java string is copied into a managed string, and TransferLocalRef lets
				// GetString release the local reference afterward.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// `new` hides BleGattBase's class_ref, so this type resolves its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class helpers use this table, so they resolve members against BleDisClient and
			// not against its base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the runtime which Java class and managed
			// type this wrapper is bound to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that C# subclasses can also wrap an existing Java handle without creating a
		/// new Java object.
		/// </summary>
		protected BleDisClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table per class, created once and keyed by the JNI class name; every field,
		/// constructor and method lookup below depends on it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleDisClient", typeof (BleDisClient));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/constructor[@name='BleDisClient' and count(parameter)=1 and parameter[1][@type='com.renridor.androidcommunications.api.ble.model.gatt.BleGattTxInterface']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", "")]
		public unsafe BleDisClient (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface? txInterface)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound, so this returns before
			// creating another Java object.
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null txInterface becomes a null Java reference.
				__args [0] = new JniArgumentValue (txInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) txInterface).Handle);
				// GetType() is passed so that, for a C# subclass, the runtime can create the Java
				// peer that matches the subclass instead of plain BleDisClient.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after SetHandle has bound the new object to this
				// wrapper.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", this, __args);
			} finally {
				// Keeps txInterface alive until the Java constructor has finished with its handle.
				global::System.GC.KeepAlive (txInterface);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# observeDisInfo path; it is created on first request
		/// and then reused.
		/// </summary>
		static Delegate? cb_observeDisInfo_Z;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the handler name in the Register attribute on
		/// ObserveDisInfo and calls it when binding the Java method to managed code.
		/// </summary>
		static Delegate GetObserveDisInfo_ZHandler ()
		{
			// CreateDelegate wraps n_ObserveDisInfo_Z so that it can be called from Java through
			// JNI.
			if (cb_observeDisInfo_Z == null)
				cb_observeDisInfo_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_ObserveDisInfo_Z);
			return cb_observeDisInfo_Z;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed wrapper for native__this without taking
		/// ownership, calls ObserveDisInfo (which may be a subclass override), and returns a new
		/// local JNI reference to the Flowable for Java to own.
		/// </summary>
		static IntPtr n_ObserveDisInfo_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BleDisClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ObserveDisInfo (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/method[@name='observeDisInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("observeDisInfo", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetObserveDisInfo_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable ObserveDisInfo (bool checkConnection)
		{
			// A one-slot buffer on the stack, holding the checkConnection flag as a JNI boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Virtual dispatch runs the most-derived Java implementation of observeDisInfo.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("observeDisInfo.(Z)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
			// TransferLocalRef hands the returned reference to the Flowable wrapper.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# processServiceData path, created once when first
		/// requested.
		/// </summary>
		static Delegate? cb_processServiceData_Ljava_util_UUID_arrayBIZ;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on ProcessServiceData, and called by the runtime when it
		/// binds that Java method.
		/// </summary>
		static Delegate GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler ()
		{
			if (cb_processServiceData_Ljava_util_UUID_arrayBIZ == null)
				cb_processServiceData_Ljava_util_UUID_arrayBIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_V) n_ProcessServiceData_Ljava_util_UUID_arrayBIZ);
			return cb_processServiceData_Ljava_util_UUID_arrayBIZ;
		}

		/// <summary>
		/// Java-to-C# path for processServiceData. Handles are wrapped with DoNotTransfer because
		/// Java still owns its arguments, and the Java byte[] is copied into a managed array before
		/// the call.
		/// </summary>
		static void n_ProcessServiceData_Ljava_util_UUID_arrayBIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, IntPtr native_data, int status, bool notifying)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BleDisClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer)!;
			// GetArray returns a managed copy, or null when native_data is a null reference.
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the managed ProcessServiceData, which may be a subclass override.
			__this.ProcessServiceData (characteristic, data!, status, notifying);
			// Changes the override makes to data are copied back into the Java array so the Java
			// caller sees them. For example, an override that sets data[1] to 0 leaves element 1
			// of the Java array at 0 as well.
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/method[@name='processServiceData' and count(parameter)=4 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("processServiceData", "(Ljava/util/UUID;[BIZ)V", "GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler")]
		public override unsafe void ProcessServiceData (global::Java.Util.UUID? characteristic, byte[] data, int status, bool notifying)
		{
			// Copies the managed bytes into a new Java byte[] before the call.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (characteristic == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (status);
				__args [3] = new JniArgumentValue (notifying);
				// Virtual dispatch, so a Java subclass's processServiceData runs when one is
				// present.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("processServiceData.(Ljava/util/UUID;[BIZ)V", this, __args);
			} finally {
				// Writes Java's changes back into data and then frees the local reference; both
				// steps are skipped when data is null.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps both arguments reachable until Java has finished using their raw handles.
				global::System.GC.KeepAlive (characteristic);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# processServiceDataWritten path.
		/// </summary>
		static Delegate? cb_processServiceDataWritten_Ljava_util_UUID_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the handler name in the Register attribute on
		/// ProcessServiceDataWritten.
		/// </summary>
		static Delegate GetProcessServiceDataWritten_Ljava_util_UUID_IHandler ()
		{
			if (cb_processServiceDataWritten_Ljava_util_UUID_I == null)
				cb_processServiceDataWritten_Ljava_util_UUID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ProcessServiceDataWritten_Ljava_util_UUID_I);
			return cb_processServiceDataWritten_Ljava_util_UUID_I;
		}

		/// <summary>
		/// Wraps the Java this and characteristic handles without taking ownership, then calls the
		/// managed ProcessServiceDataWritten, which may be overridden; status passes through
		/// unchanged.
		/// </summary>
		static void n_ProcessServiceDataWritten_Ljava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, int status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BleDisClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer)!;
			__this.ProcessServiceDataWritten (characteristic, status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleDisClient']/method[@name='processServiceDataWritten' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("processServiceDataWritten", "(Ljava/util/UUID;I)V", "GetProcessServiceDataWritten_Ljava_util_UUID_IHandler")]
		public override unsafe void ProcessServiceDataWritten (global::Java.Util.UUID? characteristic, int status)
		{
			// Sends a null characteristic as a null Java reference, and passes status as a JNI
			// int.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (characteristic == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (status);
				// Virtual dispatch runs the most-derived Java processServiceDataWritten.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("processServiceDataWritten.(Ljava/util/UUID;I)V", this, __args);
			} finally {
				// Keeps characteristic alive until the JNI call has returned.
				global::System.GC.KeepAlive (characteristic);
			}
		}
	}
}
