#pragma warning disable 1591

namespace Com.Renridor.Androidcommunications.Api.Ble.Model {
	/// <summary>
	/// <para>Interface defines Bluetooth device session interface. Provides methods to perform device level tasks with the device. 
	///  Connect the device. 
	///  Authenticate the device with custom passphrase. 
	///  Request services. 
	///  Update advertisement packet processing, e.g., RSSI. 
	///  Normally the session is controlled by the <c><see cref="Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceListener" /></c></para>
	/// </summary>
 
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/BleDeviceSession", DoNotGenerateAcw=true)]
	internal class BleDeviceSessionInvoker : global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// _members ties this invoker to the Java BleDeviceSession type. Each "name.(signature)"
		/// string below is looked up on that type at call time. A renamed Java method, or one with
		/// a changed signature, therefore fails when it is called, not when the app is built.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/BleDeviceSession", typeof (BleDeviceSessionInvoker));

		/// <summary>
		/// Wraps an existing Java session object that has no more specific managed wrapper.
		/// transfer decides whether this wrapper takes over the JNI reference in handle or leaves
		/// it with the caller.
		/// </summary>
		public BleDeviceSessionInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>Returns the unique address of the device.</summary>
		/// <returns>The unique address.</returns>
		/// <filter>
		///  <attr path="jni-descriptor" value="Ljava/lang/String;" />
		///  <attr path="method" name="getAddress" />
		/// </filter>
		/// <java-name>
		/// getAddress
		/// </java-name>
		public override unsafe global::System.String? Address {
			[global::Android.Runtime.Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
			get {
				// Abstract invocation always dispatches through the Java object's own class,
				// because the Java type declares the method with no body. The result is a JNI
				// local reference.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getAddress.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString copy the text into a .NET string and free the
				// local reference itself, so no DeleteLocalRef follows here.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>Returns the bluetooth device</summary>
		/// <returns>Bluetooth device</returns>
		/// <filter>
		///  <attr path="jni-descriptor" value="Landroid/bluetooth/BluetoothDevice;" />
		///  <attr path="method" name="getBluetoothDevice" />
		/// </filter>
		/// <java-name>
		/// getBluetoothDevice
		/// </java-name>
		public override unsafe global::Android.Bluetooth.BluetoothDevice? BluetoothDevice {
			[global::Android.Runtime.Register ("getBluetoothDevice", "()Landroid/bluetooth/BluetoothDevice;", "GetGetBluetoothDeviceHandler")]
			get {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getBluetoothDevice.()Landroid/bluetooth/BluetoothDevice;", this, null);
				// GetObject takes ownership of the local reference and returns a managed
				// BluetoothDevice wrapper for it.
				return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>Indicates whether the device is authenticated.</summary>
		/// <returns>True if device is authenticated</returns>
		/// <filter>
		///  <attr path="method" name="isAuthenticated" />
		/// </filter>
		/// <java-name>
		/// isAuthenticated
		/// </java-name>
		public override unsafe bool IsAuthenticated {
			[global::Android.Runtime.Register ("isAuthenticated", "()Z", "GetIsAuthenticatedHandler")]
			get {
				// A primitive boolean comes back, so there is no JNI reference to release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isAuthenticated.()Z", this, null);
			}
		}

		/// <summary>Indicates whether the advertisement is non-connectable</summary>
		/// <returns>True if the advertisement is non-connectable</returns>
		/// <filter>
		///  <attr path="method" name="isNonConnectableAdvertisement" />
		/// </filter>
		/// <java-name>
		/// isNonConnectableAdvertisement
		/// </java-name>
		public override unsafe bool IsNonConnectableAdvertisement {
			[global::Android.Runtime.Register ("isNonConnectableAdvertisement", "()Z", "GetIsNonConnectableAdvertisementHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isNonConnectableAdvertisement.()Z", this, null);
			}
		}

		/// <summary>Method authenticates with the device. Authentication is done with default passphrase Renridor only. <br></br>
		///  Method fails on BOND_NONE state. Session emits event to listener and changes state to SESSION_CLOSED when this condition occurs</summary>
		/// <returns>status of authentication process</returns>
		/// <filter>
		///  <attr path="method" name="authenticate" />
		/// </filter>
		/// <java-name>
		/// authenticate
		/// </java-name>
		[global::Android.Runtime.Register ("authenticate", "()Lio/reactivex/rxjava3/core/Completable;", "GetAuthenticateHandler")]
		public override unsafe global::ReactiveX.RxJava3.Core.Completable? Authenticate ()
		{
			const string __id = "authenticate.()Lio/reactivex/rxjava3/core/Completable;";
			// There is no null-forgiving operator here. A null Java result comes back to the
			// caller as null.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>Clears cache of discovered services from device. This might be required for current, device dependent issue where 
		///  existing GATT client/server might interfere. 
		/// 
		///  Call <c><see cref="Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.ClearGattCache()" /></c> and if returns true 
		///  call `startService(BluetoothPrcess.BLE_GATT_PROCESS)` and `wifiUtility.serviceConnection` is not null: 
		///  `wifiUtility.serviceConnection.unbindService`. 
		/// 
		///  Restart application after calling listed methods: 
		///  `exitProcess(0)`</summary>
		/// <returns>Returns true if clearing the cache succeeds.</returns>
		/// <filter>
		///  <attr path="method" name="clearGattCache" />
		/// </filter>
		/// <java-name>
		/// clearGattCache
		/// </java-name>
		[global::Android.Runtime.Register ("clearGattCache", "()Z", "GetClearGattCacheHandler")]
		public override unsafe bool ClearGattCache ()
		{
			const string __id = "clearGattCache.()Z";
			// The value comes straight from Java. This wrapper does none of the service, unbind or
			// restart steps that the summary lists; those stay with the caller.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		/// <summary>Monitors services discoverd state via boolean.</summary>
		/// <param name="p0">If true and all services are discovered. Single<boolean> onSuccess(true) is returned and if all services are not discovered 
		/// for the default discovery time Single<boolean> onSuccess(false) is returned. <br></br>
		/// 
		///  If false and all services are discovered. Single<boolean> onSuccess(false) is returned and if all services are not discovered 
		/// for the default discovery time Single<boolean> onSuccess(false) is returned. <br></br>
		/// 
		///  If fail to discover the services. Single<boolean> onSuccess(false) is returned.</param>
		/// <returns>Single<boolean></returns>
		/// <filter>
		///  <attr path="method" name="monitorServicesDiscovered" />
		/// </filter>
		/// <java-name>
		/// monitorServicesDiscovered
		/// </java-name>
		[global::Android.Runtime.Register ("monitorServicesDiscovered", "(Z)Lio/reactivex/rxjava3/core/Single;", "GetMonitorServicesDiscovered_ZHandler")]
		public override unsafe global::ReactiveX.RxJava3.Core.Single? MonitorServicesDiscovered (bool p0)
		{
			const string __id = "monitorServicesDiscovered.(Z)Lio/reactivex/rxjava3/core/Single;";
			// One slot per Java parameter. The block lives on the stack and is only valid for this
			// call, so __args must never be stored or returned.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The bool is passed by value as a JNI jboolean.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Single is not typed here. The emitted item is a Java Boolean object, so callers
			// convert it rather than expect a .NET bool.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>Requests RSSI value of the device.</summary>
		/// <returns>Single<Integer></returns>
		/// <filter>
		///  <attr path="method" name="readRssiValue" />
		/// </filter>
		/// <java-name>
		/// readRssiValue
		/// </java-name>
		[global::Android.Runtime.Register ("readRssiValue", "()Lio/reactivex/rxjava3/core/Single;", "GetReadRssiValueHandler")]
		public override unsafe global::ReactiveX.RxJava3.Core.Single? ReadRssiValue ()
		{
			const string __id = "readRssiValue.()Lio/reactivex/rxjava3/core/Single;";
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The emitted item is a Java Integer that holds the RSSI value. Convert it from
			// Java.Lang.Integer on the managed side.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
