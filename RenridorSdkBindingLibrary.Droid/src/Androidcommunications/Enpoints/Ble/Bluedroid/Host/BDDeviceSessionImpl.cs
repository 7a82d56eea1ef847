/*
 * Lets .NET code use a Java session object for one BLE device through JNI, and lets Java call back
 * into managed overrides of it. Going from managed to Java, each property or method packs its
 * arguments into a stack-allocated JniArgumentValue array. It then calls the Java method through
 * the static _members table, using that method's JNI name and signature. The returned local
 * reference becomes a string, a wrapper or a primitive. Going from Java to managed, each member
 * pairs a static cached delegate with an n_ function named in its Register attribute. The n_
 * function finds the managed peer from the native this pointer, unwraps the arguments and calls
 * the virtual managed member.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host
{
	/// <summary>
	/// Binds this class to the Java class of the same JNI name. DoNotGenerateAcw tells the Android
	/// build to create no Java wrapper class for this type, because the Java class it binds already
	/// exists in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl", DoNotGenerateAcw=true)]
	public class BDDeviceSessionImpl : global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession, global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface {
		/// <summary>
		/// Gives the raw JNI class handle for the bound Java class, read from the shared _members
		/// table rather than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base resolve method and field IDs against this class's own JNI
		/// class instead of the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle used together with ThresholdType when the runtime decides how to
		/// dispatch calls on instances of this type or of its managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered for the Java class in _members. InvokeVirtual calls compare
		/// the runtime type of this against it. When they match, the Java method is called
		/// virtually. When a managed subclass calls down into this class, the Java implementation
		/// is called non-virtually, so the call does not loop back into the managed override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the wrapper takes over
		/// the given reference or leaves it to the caller.
		/// </summary>
		protected BDDeviceSessionImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/constructor[@name='BDDeviceSessionImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BDDeviceSessionImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor with no parameters and a void return.
			const string __id = "()V";

			// A handle is already set when the runtime builds this managed peer for a Java object
			// that Java created itself. Going on would create a second, unrelated Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type, not typeof(BDDeviceSessionImpl), lets a managed subclass
			// get an instance of its own Java class rather than of this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes the wrapper take over the new local reference and hold it in
			// its own lasting handle, so the local reference must not be used or freed here
			// afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs only after SetHandle has bound this peer to the Java object. Java constructor
			// code that calls back into managed members can therefore find this instance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate in a static field for as long as the type is loaded. Java keeps a
		/// native pointer to it once registered, and the garbage collector must not reclaim it.
		/// </summary>
		static Delegate? cb_getAddress;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Address. The runtime calls it
		/// when registering native methods for a managed subclass. It builds the delegate once and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddress);
			return cb_getAddress;
		}

		/// <summary>
		/// The native this pointer belongs to the Java caller's frame, so DoNotTransfer finds the
		/// peer without taking over or freeing that reference. NewString gives Java a fresh local
		/// string reference as the return value.
		/// </summary>
		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Address);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the device address from the Java getAddress method and overrides the
		/// BleDeviceSession member of the same name.
		/// </summary>
		public override unsafe string? Address {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='getAddress' and count(parameter)=0]"
			[Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
			get {
				const string __id = "getAddress.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod returns a JniObjectReference holding a local reference
				// to the Java string, or a null reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef converts the Java string and releases its local reference. A
				// null Java string gives a null result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static cache for the delegate that Java uses to reach a managed override of
		/// BluetoothDevice, kept so it is not collected.
		/// </summary>
		static Delegate? cb_getBluetoothDevice;
#pragma warning disable 0169
		static Delegate GetGetBluetoothDeviceHandler ()
		{
			if (cb_getBluetoothDevice == null)
				cb_getBluetoothDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBluetoothDevice);
			return cb_getBluetoothDevice;
		}

		static IntPtr n_GetBluetoothDevice (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a new local reference to the Java object wrapped by the
			// managed BluetoothDevice, as the method's return value.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BluetoothDevice);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Android BluetoothDevice behind this session. It is nullable because the Java
		/// method may return null.
		/// </summary>
		public override unsafe global::Android.Bluetooth.BluetoothDevice? BluetoothDevice {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='getBluetoothDevice' and count(parameter)=0]"
			[Register ("getBluetoothDevice", "()Landroid/bluetooth/BluetoothDevice;", "GetGetBluetoothDeviceHandler")]
			get {
				const string __id = "getBluetoothDevice.()Landroid/bluetooth/BluetoothDevice;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject gives back the existing managed wrapper if one is registered for this
				// Java object, and otherwise creates one. TransferLocalRef lets the returned local
				// reference be released in the process.
				return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isAuthenticated;
#pragma warning disable 0169
		static Delegate GetIsAuthenticatedHandler ()
		{
			if (cb_isAuthenticated == null)
				cb_isAuthenticated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAuthenticated);
			return cb_isAuthenticated;
		}

		/// <summary>
		/// A JNI boolean comes back as bool through the _JniMarshal_PP_Z delegate, so no handle
		/// conversion is needed either way.
		/// </summary>
		static bool n_IsAuthenticated (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsAuthenticated;
		}
#pragma warning restore 0169

		public override unsafe bool IsAuthenticated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='isAuthenticated' and count(parameter)=0]"
			[Register ("isAuthenticated", "()Z", "GetIsAuthenticatedHandler")]
			get {
				const string __id = "isAuthenticated.()Z";
				// InvokeVirtualBooleanMethod returns the primitive directly; there is no reference
				// to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared virtual, not override, so this member is introduced by this class and not by
		/// BleDeviceSession, unlike IsAuthenticated.
		/// </summary>
		public virtual unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_isNonConnectableAdvertisement;
#pragma warning disable 0169
		static Delegate GetIsNonConnectableAdvertisementHandler ()
		{
			if (cb_isNonConnectableAdvertisement == null)
				cb_isNonConnectableAdvertisement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNonConnectableAdvertisement);
			return cb_isNonConnectableAdvertisement;
		}

		static bool n_IsNonConnectableAdvertisement (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java when a managed subclass overrides IsNonConnectableAdvertisement. It
			// returns the override's value to Java unchanged.
			return Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsNonConnectableAdvertisement;
		}
#pragma warning restore 0169

		public override unsafe bool IsNonConnectableAdvertisement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='isNonConnectableAdvertisement' and count(parameter)=0]"
			[Register ("isNonConnectableAdvertisement", "()Z", "GetIsNonConnectableAdvertisementHandler")]
			get {
				const string __id = "isNonConnectableAdvertisement.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_authenticate;
#pragma warning disable 0169
		static Delegate GetAuthenticateHandler ()
		{
			if (cb_authenticate == null)
				cb_authenticate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Authenticate);
			return cb_authenticate;
		}

		/// <summary>
		/// The Completable from the managed Authenticate is handed to Java as a new local
		/// reference, which Java's native-method return takes over.
		/// </summary>
		static IntPtr n_Authenticate (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Authenticate ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='authenticate' and count(parameter)=0]"
		[Register ("authenticate", "()Lio/reactivex/rxjava3/core/Completable;", "GetAuthenticateHandler")]
		public override unsafe global::ReactiveX.RxJava3.Core.Completable Authenticate ()
		{
			// The JNI signature names the RxJava 3 Completable type. Authenticate starts no work
			// in this method itself; it only returns what the Java method builds.
			const string __id = "authenticate.()Lio/reactivex/rxjava3/core/Completable;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_clearGattCache;
#pragma warning disable 0169
		static Delegate GetClearGattCacheHandler ()
		{
			if (cb_clearGattCache == null)
				cb_clearGattCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ClearGattCache);
			return cb_clearGattCache;
		}

		static bool n_ClearGattCache (IntPtr jnienv, IntPtr native__this)
		{
			// Passes the managed ClearGattCache result straight back to Java as a JNI boolean.
			return Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ClearGattCache ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='clearGattCache' and count(parameter)=0]"
		[Register ("clearGattCache", "()Z", "GetClearGattCacheHandler")]
		public override unsafe bool ClearGattCache ()
		{
			const string __id = "clearGattCache.()Z";
			// Returns the Java method's boolean result as is; this method adds no checks before or
			// after the call.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_gattClientRequestStopScanning;
#pragma warning disable 0169
		static Delegate GetGattClientRequestStopScanningHandler ()
		{
			if (cb_gattClientRequestStopScanning == null)
				cb_gattClientRequestStopScanning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GattClientRequestStopScanning);
			return cb_gattClientRequestStopScanning;
		}

		static void n_GattClientRequestStopScanning (IntPtr jnienv, IntPtr native__this)
		{
			// A void callback returns nothing to Java. Any managed exception is left to the
			// JNINativeWrapper delegate wrapper to report.
			Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GattClientRequestStopScanning ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='gattClientRequestStopScanning' and count(parameter)=0]"
		[Register ("gattClientRequestStopScanning", "()V", "GetGattClientRequestStopScanningHandler")]
		public virtual unsafe void GattClientRequestStopScanning ()
		{
			// Takes no arguments, so null is passed in place of an argument array.
			const string __id = "gattClientRequestStopScanning.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_gattClientResumeScanning;
#pragma warning disable 0169
		static Delegate GetGattClientResumeScanningHandler ()
		{
			if (cb_gattClientResumeScanning == null)
				cb_gattClientResumeScanning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GattClientResumeScanning);
			return cb_gattClientResumeScanning;
		}

		static void n_GattClientResumeScanning (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GattClientResumeScanning ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='gattClientResumeScanning' and count(parameter)=0]"
		[Register ("gattClientResumeScanning", "()V", "GetGattClientResumeScanningHandler")]
		public virtual unsafe void GattClientResumeScanning ()
		{
			// Like GattClientRequestStopScanning, a plain virtual void call with no arguments and
			// no result.
			const string __id = "gattClientResumeScanning.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_monitorServicesDiscovered_Z;
#pragma warning disable 0169
		static Delegate GetMonitorServicesDiscovered_ZHandler ()
		{
			if (cb_monitorServicesDiscovered_Z == null)
				cb_monitorServicesDiscovered_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorServicesDiscovered_Z);
			return cb_monitorServicesDiscovered_Z;
		}

		/// <summary>
		/// checkConnection arrives as a JNI boolean already marshalled to bool. The resulting
		/// RxJava Single goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_MonitorServicesDiscovered_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MonitorServicesDiscovered (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='monitorServicesDiscovered' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorServicesDiscovered", "(Z)Lio/reactivex/rxjava3/core/Single;", "GetMonitorServicesDiscovered_ZHandler")]
		public override unsafe global::ReactiveX.RxJava3.Core.Single MonitorServicesDiscovered (bool checkConnection)
		{
			const string __id = "monitorServicesDiscovered.(Z)Lio/reactivex/rxjava3/core/Single;";
			// One stack slot is enough for the single boolean argument. The memory lives only for
			// this call, which is fine because the Java call returns before the method does.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Single and releases the local reference. This method adds no
			// subscription or scheduling of its own.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_readRssiValue;
#pragma warning disable 0169
		static Delegate GetReadRssiValueHandler ()
		{
			if (cb_readRssiValue == null)
				cb_readRssiValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadRssiValue);
			return cb_readRssiValue;
		}

		static IntPtr n_ReadRssiValue (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the managed ReadRssiValue and returns its Single to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadRssiValue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='readRssiValue' and count(parameter)=0]"
		[Register ("readRssiValue", "()Lio/reactivex/rxjava3/core/Single;", "GetReadRssiValueHandler")]
		public override unsafe global::ReactiveX.RxJava3.Core.Single ReadRssiValue ()
		{
			// JNI ID of the Java readRssiValue method, which takes no arguments and returns an
			// RxJava 3 Single.
			const string __id = "readRssiValue.()Lio/reactivex/rxjava3/core/Single;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// The long name encodes the JNI parameter types of readValue. This keeps the cache field
		/// and handler distinct from any other readValue overload.
		/// </summary>
		static Delegate? cb_readValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetReadValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Handler ()
		{
			if (cb_readValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_ == null)
				cb_readValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ReadValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_);
			return cb_readValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_;
		}

		/// <summary>
		/// Unwraps each argument with DoNotTransfer because the references belong to the Java
		/// caller's frame and stay valid until the call returns.
		/// </summary>
		static void n_ReadValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gattclient, IntPtr native_serviceUuid, IntPtr native_characteristicUuid)
		{
			var __this = global::Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gattclient = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (native_gattclient, JniHandleOwnership.DoNotTransfer)!;
			var serviceUuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_serviceUuid, JniHandleOwnership.DoNotTransfer)!;
			var characteristicUuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristicUuid, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual ReadValue, so a managed subclass override runs instead of looping
			// back into Java.
			__this.ReadValue (gattclient, serviceUuid, characteristicUuid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='readValue' and count(parameter)=3 and parameter[1][@type='com.renridor.androidcommunications.api.ble.model.gatt.BleGattBase'] and parameter[2][@type='java.util.UUID'] and parameter[3][@type='java.util.UUID']]"
		[Register ("readValue", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;)V", "GetReadValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Handler")]
		public virtual unsafe void ReadValue (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase gattclient, global::Java.Util.UUID serviceUuid, global::Java.Util.UUID characteristicUuid)
		{
			const string __id = "readValue.(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;)V";
			// The try and finally make sure the KeepAlive calls run even when the Java method
			// throws and the exception surfaces in managed code.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument is passed as a zero handle, which Java receives as null.
				// Otherwise the wrapper's handle is passed without making a new reference.
				__args [0] = new JniArgumentValue (gattclient == null ? IntPtr.Zero : ((global::Java.Lang.Object) gattclient).Handle);
				__args [1] = new JniArgumentValue (serviceUuid == null ? IntPtr.Zero : ((global::Java.Lang.Object) serviceUuid).Handle);
				__args [2] = new JniArgumentValue (characteristicUuid == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristicUuid).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only raw handles were put into the argument array. KeepAlive stops the garbage
				// collector from finalizing these wrappers, and releasing the references Java is
				// reading, before the call has finished.
				GC.KeepAlive (gattclient);
				GC.KeepAlive (serviceUuid);
				GC.KeepAlive (characteristicUuid);
			}
		}

		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's reset call to the managed Reset, which a subclass may override.
			Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_setCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z;
#pragma warning disable 0169
		static Delegate GetSetCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_ZHandler ()
		{
			if (cb_setCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z == null)
				cb_setCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_SetCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z);
			return cb_setCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z;
		}

		/// <summary>
		/// Takes the same three references as readValue plus the enable flag, which arrives as a
		/// bool through _JniMarshal_PPLLLZ_V.
		/// </summary>
		static void n_SetCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_gattclient, IntPtr native_serviceUuid, IntPtr native_characteristicUuid, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gattclient = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (native_gattclient, JniHandleOwnership.DoNotTransfer)!;
			var serviceUuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_serviceUuid, JniHandleOwnership.DoNotTransfer)!;
			var characteristicUuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristicUuid, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCharacteristicNotify (gattclient, serviceUuid, characteristicUuid, enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='setCharacteristicNotify' and count(parameter)=4 and parameter[1][@type='com.renridor.androidcommunications.api.ble.model.gatt.BleGattBase'] and parameter[2][@type='java.util.UUID'] and parameter[3][@type='java.util.UUID'] and parameter[4][@type='boolean']]"
		[Register ("setCharacteristicNotify", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;Z)V", "GetSetCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_ZHandler")]
		public virtual unsafe void SetCharacteristicNotify (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase gattclient, global::Java.Util.UUID serviceUuid, global::Java.Util.UUID characteristicUuid, bool enable)
		{
			const string __id = "setCharacteristicNotify.(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (gattclient == null ? IntPtr.Zero : ((global::Java.Lang.Object) gattclient).Handle);
				__args [1] = new JniArgumentValue (serviceUuid == null ? IntPtr.Zero : ((global::Java.Lang.Object) serviceUuid).Handle);
				__args [2] = new JniArgumentValue (characteristicUuid == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristicUuid).Handle);
				// The fourth argument is the primitive enable flag. Unlike the three references,
				// it needs no KeepAlive.
				__args [3] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (gattclient);
				GC.KeepAlive (serviceUuid);
				GC.KeepAlive (characteristicUuid);
			}
		}

		static Delegate? cb_setSessionState_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_DeviceSessionState_;
#pragma warning disable 0169
		static Delegate GetSetSessionState_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_DeviceSessionState_Handler ()
		{
			if (cb_setSessionState_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_DeviceSessionState_ == null)
				cb_setSessionState_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_DeviceSessionState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSessionState_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_DeviceSessionState_);
			return cb_setSessionState_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_DeviceSessionState_;
		}

		static void n_SetSessionState_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_DeviceSessionState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionState)
		{
			var __this = global::Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DeviceSessionState is a type nested in BleDeviceSession. Its Java instance is
			// unwrapped like any other object argument.
			var sessionState = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState> (native_sessionState, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSessionState (sessionState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='setSessionState' and count(parameter)=1 and parameter[1][@type='com.renridor.androidcommunications.api.ble.model.BleDeviceSession.DeviceSessionState']]"
		[Register ("setSessionState", "(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;)V", "GetSetSessionState_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_DeviceSessionState_Handler")]
		public virtual unsafe void SetSessionState (global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState sessionState)
		{
			// The $ in the JNI signature marks DeviceSessionState as a nested Java class of
			// BleDeviceSession. It must match the Java class file name for the method lookup to
			// succeed.
			const string __id = "setSessionState.(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sessionState == null ? IntPtr.Zero : ((global::Java.Lang.Object) sessionState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the state wrapper alive until Java has used its handle, for the same
				// reason as the KeepAlive calls in ReadValue.
				GC.KeepAlive (sessionState);
			}
		}

		static Delegate? cb_transmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ;
#pragma warning disable 0169
		static Delegate GetTransmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZHandler ()
		{
			if (cb_transmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ == null)
				cb_transmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLZ_V) n_TransmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ);
			return cb_transmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ;
		}

		static void n_TransmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_gattclient, IntPtr native_serviceUuid, IntPtr native_characteristicUuid, IntPtr native_packet, bool withResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gattclient = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (native_gattclient, JniHandleOwnership.DoNotTransfer)!;
			var serviceUuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_serviceUuid, JniHandleOwnership.DoNotTransfer)!;
			var characteristicUuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristicUuid, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte array into a new managed array. A zero handle gives
			// null.
			var packet = (byte[]?) JNIEnv.GetArray (native_packet, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed override gets the copied array. A null Java array reaches it as null
			// despite the parameter's non-nullable type.
			__this.TransmitMessage (gattclient, serviceUuid, characteristicUuid, packet!, withResponse);
			// Writes the managed array back into the Java array after the override returns. Bytes
			// the override changed are then visible to the Java caller; for example, a 20-byte
			// packet is copied out and the same 20 bytes are copied back.
			if (packet != null)
				JNIEnv.CopyArray (packet, native_packet);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='transmitMessage' and count(parameter)=5 and parameter[1][@type='com.renridor.androidcommunications.api.ble.model.gatt.BleGattBase'] and parameter[2][@type='java.util.UUID'] and parameter[3][@type='java.util.UUID'] and parameter[4][@type='byte[]'] and parameter[5][@type='boolean']]"
		[Register ("transmitMessage", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;[BZ)V", "GetTransmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZHandler")]
		public virtual unsafe void TransmitMessage (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase gattclient, global::Java.Util.UUID serviceUuid, global::Java.Util.UUID characteristicUuid, byte[] packet, bool withResponse)
		{
			const string __id = "transmitMessage.(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;[BZ)V";
			// Creates a Java byte array copied from packet. This new local reference is released
			// in the finally block once the call is done.
			IntPtr native_packet = JNIEnv.NewArray (packet);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (gattclient == null ? IntPtr.Zero : ((global::Java.Lang.Object) gattclient).Handle);
				__args [1] = new JniArgumentValue (serviceUuid == null ? IntPtr.Zero : ((global::Java.Lang.Object) serviceUuid).Handle);
				__args [2] = new JniArgumentValue (characteristicUuid == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristicUuid).Handle);
				// The Java method gets the copied array, not the managed one, so changes it makes
				// reach packet only through the copy-back below.
				__args [3] = new JniArgumentValue (native_packet);
				__args [4] = new JniArgumentValue (withResponse);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// When packet is null, nothing is copied back or deleted. Otherwise the Java
				// array's current bytes overwrite packet before the local reference is freed, so
				// the copy-back must come before DeleteLocalRef.
				if (packet != null) {
					JNIEnv.CopyArray (native_packet, packet);
					JNIEnv.DeleteLocalRef (native_packet);
				}

				GC.KeepAlive (gattclient);
				GC.KeepAlive (serviceUuid);
				GC.KeepAlive (characteristicUuid);
				// packet is kept alive too, because its contents are copied back in this same
				// finally block.
				GC.KeepAlive (packet);
			}
		}

		static Delegate? cb_transmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z;
#pragma warning disable 0169
		static Delegate GetTransmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_ZHandler ()
		{
			if (cb_transmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z == null)
				cb_transmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLZ_V) n_TransmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z);
			return cb_transmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z;
		}

		/// <summary>
		/// Handles Java calls for a managed override of transmitMessages. The packet list is
		/// wrapped as a managed list instead of being copied element by element up front.
		/// </summary>
		static void n_TransmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_gattclient, IntPtr native_serviceUuid, IntPtr native_characteristicUuid, IntPtr native_packets, bool withResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gattclient = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (native_gattclient, JniHandleOwnership.DoNotTransfer)!;
			var serviceUuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_serviceUuid, JniHandleOwnership.DoNotTransfer)!;
			var characteristicUuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristicUuid, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle wraps the Java list as an IList of byte arrays. DoNotTransfer leaves
			// the caller's reference untouched.
			var packets = global::Android.Runtime.JavaList<byte[]>.FromJniHandle (native_packets, JniHandleOwnership.DoNotTransfer)!;
			__this.TransmitMessages (gattclient, serviceUuid, characteristicUuid, packets, withResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='transmitMessages' and count(parameter)=5 and parameter[1][@type='com.renridor.androidcommunications.api.ble.model.gatt.BleGattBase'] and parameter[2][@type='java.util.UUID'] and parameter[3][@type='java.util.UUID'] and parameter[4][@type='java.util.List'] and parameter[5][@type='boolean']]"
		[Register ("transmitMessages", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;Ljava/util/List;Z)V", "GetTransmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_ZHandler")]
		public virtual unsafe void TransmitMessages (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase gattclient, global::Java.Util.UUID serviceUuid, global::Java.Util.UUID characteristicUuid, global::System.Collections.Generic.IList<byte[]> packets, bool withResponse)
		{
			const string __id = "transmitMessages.(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;Ljava/util/List;Z)V";
			// Converts packets into a local reference to a Java list, which the finally block
			// always deletes.
			IntPtr native_packets = global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (packets);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (gattclient == null ? IntPtr.Zero : ((global::Java.Lang.Object) gattclient).Handle);
				__args [1] = new JniArgumentValue (serviceUuid == null ? IntPtr.Zero : ((global::Java.Lang.Object) serviceUuid).Handle);
				__args [2] = new JniArgumentValue (characteristicUuid == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristicUuid).Handle);
				__args [3] = new JniArgumentValue (native_packets);
				__args [4] = new JniArgumentValue (withResponse);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Unlike TransmitMessage, nothing is copied back into packets. Only the local list
				// reference is released before the KeepAlive calls.
				JNIEnv.DeleteLocalRef (native_packets);
				GC.KeepAlive (gattclient);
				GC.KeepAlive (serviceUuid);
				GC.KeepAlive (characteristicUuid);
				GC.KeepAlive (packets);
			}
		}

		static Delegate? cb_transportQueueSize;
#pragma warning disable 0169
		static Delegate GetTransportQueueSizeHandler ()
		{
			if (cb_transportQueueSize == null)
				cb_transportQueueSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_TransportQueueSize);
			return cb_transportQueueSize;
		}

		static int n_TransportQueueSize (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed override's int to Java through the _JniMarshal_PP_I delegate.
			return Java.Lang.Object.GetObject<BDDeviceSessionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TransportQueueSize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='BDDeviceSessionImpl']/method[@name='transportQueueSize' and count(parameter)=0]"
		[Register ("transportQueueSize", "()I", "GetTransportQueueSizeHandler")]
		public virtual unsafe int TransportQueueSize ()
		{
			const string __id = "transportQueueSize.()I";
			// Reads the Java transportQueueSize result as a 32-bit int and returns it unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Every method and property in this class looks up its Java member through this static
		/// table, keyed by the JNI class name, using the __id strings. Static field initializers
		/// run before any static member is first used, so class_ref and the handlers can rely on it
		/// even though it is declared last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl", typeof (BDDeviceSessionImpl));
	}
}
