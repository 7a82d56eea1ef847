/*
 * Wraps Java objects that implement the Java connection-observer and connection-control
 * interfaces, so managed code can use them through IConnectionHandlerObserver and
 * IConnectionInterface. Each wrapper checks the handle's Java type before taking it over and keeps
 * a global reference to the object's runtime class. On the first call to each method it looks up
 * the JNI method ID against that class, caches it, and then calls into Java with the session
 * argument packed into a one-slot JValue array. In the other direction, each static n_ method
 * takes raw JNI handles, resolves them to managed objects and forwards to the managed interface
 * method; the matching Get...Handler builds and caches a delegate around it. Disposal releases the
 * class reference before the base object is torn down.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection {
	/// <summary>
	/// <para>[API] Observer of device connection establishments and ends </para>
	/// </summary>
	/// <java-name>com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionHandlerObserver</java-name>
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionHandlerObserver", DoNotGenerateAcw=true)]
	internal class IConnectionHandlerObserverInvoker : global::Java.Lang.Object, global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, which may be a
		/// concrete class rather than the interface. All method-ID lookups go through it. It stays
		/// IntPtr.Zero only before construction finishes and after Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface type itself, taken from _members. Validate tests incoming
		/// objects against it. It is unrelated to class_ref, which is the object's own class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static member table that names the Java type this wrapper binds to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-object runtime class as the threshold class, so base-class lookups
		/// resolve against the same class as the method IDs below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The threshold type is the managed type registered in _members, which is this invoker
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw JNI handle into the managed interface. The transfer flag says whether the
		/// caller hands over ownership of that reference.
		/// </summary>
		public static  global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle of the wrong Java type is rejected
		/// before the base object takes it. The InvalidCastException message names both the actual
		/// class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection.ConnectionHandlerObserver"));
			return handle;
		}

		/// <summary>
		/// Releases this wrapper's own class reference, then lets the base class release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose skip DeleteGlobalRef, so a global reference is
			// never freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing here also marks the cached class as gone for any later method-ID lookup.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run on the handle by the time this body executes, so Handle is
		/// known to implement the interface.
		/// </summary>
		public IConnectionHandlerObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps the class usable across calls and threads
			// for the wrapper's lifetime.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; freeing it
			// avoids a buildup of local references.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances; it stays null until the first handler request.
		/// </summary>
		static Delegate? cb_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns the same one on later calls. The cast pins the n_
		/// method to the (env, this, object) → void shape.
		/// </summary>
		static Delegate GetDeviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler ()
		{
			if (cb_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == null)
				cb_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_);
			return cb_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		}

		/// <summary>
		/// Receives raw JNI handles for the environment, the Java receiver and the session
		/// argument. It maps both objects to managed peers and calls the managed DeviceConnected.
		/// </summary>
		static void n_DeviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the incoming reference owned by the caller, so the wrapper does
			// not delete it. The null-forgiving operator assumes the receiver always resolves.
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The session may resolve to null and is passed on unchanged.
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0 = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceConnected (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		/// <summary>
		/// Forwards to the Java deviceConnected method of the wrapped object.
		/// </summary>
		public unsafe void DeviceConnected (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0)
		{
			// The lookup happens only on first use. The signature string means one session-object
			// argument and a void return, so it must match the Java declaration exactly or the
			// lookup fails.
			if (id_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == IntPtr.Zero)
				id_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNIEnv.GetMethodID (class_ref, "deviceConnected", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V");
			// One stack slot suffices because the Java method takes exactly one argument. The
			// memory is freed when the method returns.
			JValue* __args = stackalloc JValue [1];
			// Wraps the session's Java reference as the single JNI argument.
			__args [0] = new JValue (p0);
			// Calls the method on this wrapper's Java object using the cached ID.
			JNIEnv.CallVoidMethod (Handle, id_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_, __args);
		}

		/// <summary>
		/// Delegate cache for the cancelled-connection callback, filled the same lazy way as the
		/// connected one.
		/// </summary>
		static Delegate? cb_deviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
#pragma warning disable 0169
		static Delegate GetDeviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler ()
		{
			if (cb_deviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == null)
				cb_deviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_);
			return cb_deviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		}

		/// <summary>
		/// Native entry for deviceConnectionCancelled. It resolves receiver and session without
		/// taking ownership, then calls the managed method.
		/// </summary>
		static void n_DeviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0 = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceConnectionCancelled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, filled on the first DeviceConnectionCancelled call.
		/// </summary>
		IntPtr id_deviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		/// <summary>
		/// Same lookup-then-call sequence as DeviceConnected, aimed at the Java
		/// deviceConnectionCancelled method.
		/// </summary>
		public unsafe void DeviceConnectionCancelled (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0)
		{
			if (id_deviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == IntPtr.Zero)
				id_deviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNIEnv.GetMethodID (class_ref, "deviceConnectionCancelled", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_deviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_, __args);
		}

		/// <summary>
		/// Delegate cache for the disconnection callback.
		/// </summary>
		static Delegate? cb_deviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
#pragma warning disable 0169
		static Delegate GetDeviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler ()
		{
			if (cb_deviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == null)
				cb_deviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_);
			return cb_deviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		}

		/// <summary>
		/// Native entry for deviceDisconnected. It forwards the resolved session, which may be
		/// null, to the managed observer.
		/// </summary>
		static void n_DeviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0 = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceDisconnected (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for deviceDisconnected, resolved against class_ref.
		/// </summary>
		IntPtr id_deviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		/// <summary>
		/// Passes the session to the Java deviceDisconnected method through a one-slot argument
		/// array.
		/// </summary>
		public unsafe void DeviceDisconnected (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0)
		{
			if (id_deviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == IntPtr.Zero)
				id_deviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNIEnv.GetMethodID (class_ref, "deviceDisconnected", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_deviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_, __args);
		}

		/// <summary>
		/// Delegate cache for the session-state callback.
		/// </summary>
		static Delegate? cb_deviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
#pragma warning disable 0169
		static Delegate GetDeviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler ()
		{
			if (cb_deviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == null)
				cb_deviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_);
			return cb_deviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		}

		/// <summary>
		/// Native entry for deviceSessionStateChanged. Both objects are resolved with DoNotTransfer
		/// before the managed call.
		/// </summary>
		static void n_DeviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0 = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceSessionStateChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for deviceSessionStateChanged.
		/// </summary>
		IntPtr id_deviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		/// <summary>
		/// Calls Java deviceSessionStateChanged with the session; the signature expects a void
		/// return.
		/// </summary>
		public unsafe void DeviceSessionStateChanged (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0)
		{
			if (id_deviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == IntPtr.Zero)
				id_deviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNIEnv.GetMethodID (class_ref, "deviceSessionStateChanged", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_deviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_, __args);
		}

		/// <summary>
		/// Names the Java interface and the managed invoker type; java_class_ref, JniPeerMembers
		/// and ThresholdType all read from it.
		/// </summary>
		private static  readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionHandlerObserver", typeof (IConnectionHandlerObserverInvoker));
	}

}

namespace Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection {
	/// <summary>
	/// <para>[API] BLE connection control </para>
	/// </summary>
	/// <java-name>com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionInterface</java-name>
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionInterface", DoNotGenerateAcw=true)]
	internal class IConnectionInterfaceInvoker : global::Java.Lang.Object, global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it, Dispose
		/// clears it, and every method lookup in this wrapper uses it.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// The connection-control interface's class handle, used only by Validate to check incoming
		/// objects.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Resolves a raw handle to the connection-control interface. The transfer flag decides who
		/// owns the reference afterwards.
		/// </summary>
		public static  global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a ConnectionInterface instance
		/// raises InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection.ConnectionInterface"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once, then defers to the base Dispose for the object
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Resolves the object's class, keeps a global copy and drops the temporary local
		/// reference, as in the observer wrapper.
		/// </summary>
		public IConnectionInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the isPowered entry point.
		/// </summary>
		static Delegate? cb_isPowered;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request only. The cast selects the (env, this) → bool
		/// shape, with no object argument.
		/// </summary>
		static Delegate GetIsPoweredHandler ()
		{
			if (cb_isPowered == null)
				cb_isPowered = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPowered);
			return cb_isPowered;
		}

		/// <summary>
		/// Native entry for isPowered. It has no arguments to resolve, so only the receiver is
		/// mapped to its managed peer.
		/// </summary>
		static bool n_IsPowered (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property value as the JNI boolean result.
			return __this.IsPowered;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for isPowered; zero until the first read of IsPowered.
		/// </summary>
		IntPtr id_isPowered;
		/// <summary>
		/// Each read calls into Java; the result is not stored.
		/// </summary>
		public unsafe bool IsPowered {
			get {
				if (id_isPowered == IntPtr.Zero)
					id_isPowered = JNIEnv.GetMethodID (class_ref, "isPowered", "()Z");
				// Uses the "()Z" signature looked up above: no arguments, boolean return.
				return JNIEnv.CallBooleanMethod (Handle, id_isPowered);
			}
		}

		/// <summary>
		/// Delegate cache for the cancel-connection entry point.
		/// </summary>
		static Delegate? cb_cancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
#pragma warning disable 0169
		static Delegate GetCancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler ()
		{
			if (cb_cancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == null)
				cb_cancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_);
			return cb_cancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		}

		/// <summary>
		/// Native entry for cancelDeviceConnection. It resolves the receiver and the session, which
		/// may be null, then calls the managed method.
		/// </summary>
		static void n_CancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0 = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelDeviceConnection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for cancelDeviceConnection.
		/// </summary>
		IntPtr id_cancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		/// <summary>
		/// Calls Java cancelDeviceConnection with the session in a single JValue slot.
		/// </summary>
		public unsafe void CancelDeviceConnection (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0)
		{
			if (id_cancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == IntPtr.Zero)
				id_cancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNIEnv.GetMethodID (class_ref, "cancelDeviceConnection", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_cancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_, __args);
		}

		/// <summary>
		/// Delegate cache for the connect entry point.
		/// </summary>
		static Delegate? cb_connectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
#pragma warning disable 0169
		static Delegate GetConnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler ()
		{
			if (cb_connectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == null)
				cb_connectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_);
			return cb_connectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		}

		/// <summary>
		/// Native entry for connectDevice. Neither incoming reference is taken over by the managed
		/// wrappers it creates.
		/// </summary>
		static void n_ConnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0 = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConnectDevice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for connectDevice.
		/// </summary>
		IntPtr id_connectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		/// <summary>
		/// Calls Java connectDevice with the session, looking up the method ID first if it is still
		/// zero.
		/// </summary>
		public unsafe void ConnectDevice (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0)
		{
			if (id_connectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == IntPtr.Zero)
				id_connectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNIEnv.GetMethodID (class_ref, "connectDevice", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_connectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_, __args);
		}

		/// <summary>
		/// Delegate cache for the disconnect entry point.
		/// </summary>
		static Delegate? cb_disconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
#pragma warning disable 0169
		static Delegate GetDisconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler ()
		{
			if (cb_disconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == null)
				cb_disconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DisconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_);
			return cb_disconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		}

		/// <summary>
		/// Native entry for disconnectDevice. It maps both handles to managed objects and forwards
		/// the call.
		/// </summary>
		static void n_DisconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0 = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectDevice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for disconnectDevice.
		/// </summary>
		IntPtr id_disconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		/// <summary>
		/// Calls Java disconnectDevice with the session through the cached method ID.
		/// </summary>
		public unsafe void DisconnectDevice (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0)
		{
			if (id_disconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == IntPtr.Zero)
				id_disconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNIEnv.GetMethodID (class_ref, "disconnectDevice", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_disconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_, __args);
		}

		/// <summary>
		/// Binds this invoker to the Java ConnectionInterface type. Validate, JniPeerMembers and
		/// ThresholdType all rely on it.
		/// </summary>
		private static  readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionInterface", typeof (IConnectionInterfaceInvoker));
	}

}
