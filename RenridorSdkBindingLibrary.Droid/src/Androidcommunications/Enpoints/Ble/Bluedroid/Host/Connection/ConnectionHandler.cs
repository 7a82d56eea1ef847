/*
 * Exposes the Java class ConnectionHandler to .NET through JNI, in both directions. Calls to the
 * public methods marshal their arguments and invoke the matching Java method through the shared
 * static _members table. When Java calls one of those methods on an object whose managed type
 * overrides it, the runtime calls the Get...Handler method named in that method's Register
 * attribute. That handler returns a cached delegate to an n_ callback, which finds the managed
 * object and calls the virtual method. The constructor creates the Java object first, so each
 * method has a live handle to call through.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection']/class[@name='ConnectionHandler']"
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionHandler", DoNotGenerateAcw=true)]
	public class ConnectionHandler : global::Java.Lang.Object {

		/// <summary>
		/// Holds the delegate for the advertisementHeadReceived callback. It stays null until the
		/// handler below first runs, and the same delegate is reused after that.
		/// </summary>
		static Delegate? cb_advertisementHeadReceived_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
#pragma warning disable 0169
		/// <summary>
		/// This method is found by name through the string in AdvertisementHeadReceived's Register
		/// attribute, so renaming either one breaks how a managed override gets registered. It
		/// builds the delegate only once, wrapping the n_ method with the marshal type
		/// _JniMarshal_PPL_V: the JNI env, the this handle and one object reference, with a void
		/// return.
		/// </summary>
		static Delegate GetAdvertisementHeadReceived_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler ()
		{
			if (cb_advertisementHeadReceived_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == null)
				cb_advertisementHeadReceived_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AdvertisementHeadReceived_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_);
			return cb_advertisementHeadReceived_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this identify the calling Java object, and
		/// native_bleDeviceSession is the JNI reference of the argument.
		/// </summary>
		static void n_AdvertisementHeadReceived_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bleDeviceSession)
		{
			// DoNotTransfer leaves ownership of both JNI references with the Java caller, so this
			// lookup never releases them. The ! only silences nullable warnings and checks nothing
			// at run time.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.ConnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero reference from Java comes back as null here and is passed through, which
			// matches the nullable parameter of AdvertisementHeadReceived.
			var bleDeviceSession = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_bleDeviceSession, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch sends this to a managed override when one exists. Otherwise the
			// base method forwards the call back to Java.
			__this.AdvertisementHeadReceived (bleDeviceSession);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for connectDevice. The Z in its name and signature stands for the JNI
		/// boolean parameter.
		/// </summary>
		static Delegate? cb_connectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Z;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PPLZ_V because the Java method takes an object reference and then a
		/// boolean. The marshal type must match the JNI signature in ConnectDevice's Register
		/// attribute.
		/// </summary>
		static Delegate GetConnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ZHandler ()
		{
			if (cb_connectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Z == null)
				cb_connectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_ConnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Z);
			return cb_connectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Z;
		}

		/// <summary>
		/// bluetoothEnabled arrives as a plain value and needs no lookup, unlike the session
		/// reference.
		/// </summary>
		static void n_ConnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_bleDeviceSession, bool bluetoothEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.ConnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bleDeviceSession = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_bleDeviceSession, JniHandleOwnership.DoNotTransfer)!;
			// Arguments keep the Java order: first the session, then the flag.
			__this.ConnectDevice (bleDeviceSession, bluetoothEnabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the deviceConnected callback, created once and then reused.
		/// </summary>
		static Delegate? cb_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers. It is looked up by the name given in
		/// DeviceConnected's Register attribute.
		/// </summary>
		static Delegate GetDeviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler ()
		{
			if (cb_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == null)
				cb_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_);
			return cb_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		}

		/// <summary>
		/// Resolves the Java object and the session argument without taking ownership of either,
		/// then calls DeviceConnected.
		/// </summary>
		static void n_DeviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bleDeviceSession)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.ConnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bleDeviceSession = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_bleDeviceSession, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceConnected (bleDeviceSession);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for deviceDisconnected.
		/// </summary>
		static Delegate? cb_deviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_DeviceDisconnected. Its name must stay equal to the connector string on
		/// DeviceDisconnected.
		/// </summary>
		static Delegate GetDeviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler ()
		{
			if (cb_deviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == null)
				cb_deviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_);
			return cb_deviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		}

		/// <summary>
		/// Callback from Java for deviceDisconnected. It forwards to the virtual method after the
		/// peer lookups.
		/// </summary>
		static void n_DeviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bleDeviceSession)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.ConnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bleDeviceSession = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_bleDeviceSession, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceDisconnected (bleDeviceSession);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for disconnectDevice.
		/// </summary>
		static Delegate? cb_disconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_DisconnectDevice with the same PPL_V shape as the other methods that take one
		/// session.
		/// </summary>
		static Delegate GetDisconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler ()
		{
			if (cb_disconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == null)
				cb_disconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DisconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_);
			return cb_disconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		}

		/// <summary>
		/// Callback from Java for disconnectDevice. A null session from Java reaches
		/// DisconnectDevice as null.
		/// </summary>
		static void n_DisconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bleDeviceSession)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.ConnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bleDeviceSession = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_bleDeviceSession, JniHandleOwnership.DoNotTransfer)!;
			__this.DisconnectDevice (bleDeviceSession);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setAutomaticReconnection, whose only parameter is a boolean.
		/// </summary>
		static Delegate? cb_setAutomaticReconnection_Z;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PPZ_V, which has no object-reference slot because the Java method takes
		/// only a boolean.
		/// </summary>
		static Delegate GetSetAutomaticReconnection_ZHandler ()
		{
			if (cb_setAutomaticReconnection_Z == null)
				cb_setAutomaticReconnection_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutomaticReconnection_Z);
			return cb_setAutomaticReconnection_Z;
		}

		/// <summary>
		/// Only the this handle needs a lookup, because the boolean arrives by value.
		/// </summary>
		static void n_SetAutomaticReconnection_Z (IntPtr jnienv, IntPtr native__this, bool automaticReconnection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.ConnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAutomaticReconnection (automaticReconnection);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class handle of the Java class, read from _members. The new modifier hides the
		/// member of the same name in Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table, so calls made through the base class resolve against
		/// ConnectionHandler's Java methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class used with ThresholdType to choose between virtual and nonvirtual
		/// invocation. A managed subclass that calls the base method then reaches the Java
		/// implementation instead of calling back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that _members was built for. It is compared with the runtime type of
		/// this to make that dispatch choice.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one that reaches managed code
		/// through GetObject. transfer says whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected ConnectionHandler (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection']/class[@name='ConnectionHandler']/constructor[@name='ConnectionHandler' and count(parameter)=3 and parameter[1][@type='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection.ConnectionInterface'] and parameter[2][@type='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection.ScannerInterface'] and parameter[3][@type='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection.ConnectionHandlerObserver']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionInterface;Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ScannerInterface;Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionHandlerObserver;)V", "")]
		public unsafe ConnectionHandler (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface connectionInterface, global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IScannerInterface scannerInterface, global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver observer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, for instance because the object was created from the
			// Java side, a second Java instance must not be created.
			if (PeerReference.IsValid)
				return;

			try {
				// Three slots, matching the three parameters in the JNI constructor signature.
				var __args = stackalloc JniArgumentValue [3];
				// A null argument becomes a zero handle, which Java sees as null. An
				// implementation that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException.
				__args [0] = new JniArgumentValue (connectionInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) connectionInterface).Handle);
				__args [1] = new JniArgumentValue (scannerInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) scannerInterface).Handle);
				__args [2] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				// Passing GetType() lets a managed subclass create an instance of its own Java
				// type rather than the base class. The signature string must match a Java
				// constructor exactly.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionInterface;Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ScannerInterface;Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionHandlerObserver;)V", GetType (), __args);
				// Binds the new local reference to this object, which takes ownership of it,
				// before the Java constructor runs. Callbacks made during construction can then
				// already find the managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments. It must come after SetHandle
				// and use the same signature as StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionInterface;Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ScannerInterface;Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionHandlerObserver;)V", this, __args);
			} finally {
				// Keeps the argument wrappers alive until the JNI calls have finished, so their
				// handles cannot be collected in the middle of a call.
				global::System.GC.KeepAlive (connectionInterface);
				global::System.GC.KeepAlive (scannerInterface);
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Static table of method and constructor lookups for this Java class, shared by every
		/// instance. The class name must match the Java class, or the lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionHandler", typeof (ConnectionHandler));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection']/class[@name='ConnectionHandler']/method[@name='advertisementHeadReceived' and count(parameter)=1 and parameter[1][@type='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.BDDeviceSessionImpl']]"
		[global::Android.Runtime.Register ("advertisementHeadReceived", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetAdvertisementHeadReceived_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler")]
		public virtual unsafe void AdvertisementHeadReceived (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? bleDeviceSession)
		{
			// Every wrapper follows this pattern: marshal the arguments into stack slots, invoke
			// the Java method by its "name.signature" key, then keep the managed arguments alive
			// in finally.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null session is passed as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((bleDeviceSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bleDeviceSession).Handle);
				// InvokeVirtualVoidMethod uses this and ThresholdType to call the Java method
				// either virtually or nonvirtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("advertisementHeadReceived.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (bleDeviceSession);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection']/class[@name='ConnectionHandler']/method[@name='connectDevice' and count(parameter)=2 and parameter[1][@type='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.BDDeviceSessionImpl'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("connectDevice", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;Z)V", "GetConnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ZHandler")]
		public virtual unsafe void ConnectDevice (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? bleDeviceSession, bool bluetoothEnabled)
		{
			// The try/finally here only keeps the session reachable, because the boolean needs no
			// handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((bleDeviceSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bleDeviceSession).Handle);
				// The boolean is marshalled by value as the JNI Z argument.
				__args [1] = new JniArgumentValue (bluetoothEnabled);
				// The key combines the Java method name with its full JNI signature. Changing
				// either one without changing the Java side makes the method lookup fail.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connectDevice.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (bleDeviceSession);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection']/class[@name='ConnectionHandler']/method[@name='deviceConnected' and count(parameter)=1 and parameter[1][@type='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.BDDeviceSessionImpl']]"
		[global::Android.Runtime.Register ("deviceConnected", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDeviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler")]
		public virtual unsafe void DeviceConnected (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? bleDeviceSession)
		{
			// Same one-argument marshalling as AdvertisementHeadReceived, for Java's
			// deviceConnected.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bleDeviceSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bleDeviceSession).Handle);
				// When a managed subclass overrides this method and calls base, this line reaches
				// the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deviceConnected.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (bleDeviceSession);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection']/class[@name='ConnectionHandler']/method[@name='deviceDisconnected' and count(parameter)=1 and parameter[1][@type='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.BDDeviceSessionImpl']]"
		[global::Android.Runtime.Register ("deviceDisconnected", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDeviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler")]
		public virtual unsafe void DeviceDisconnected (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? bleDeviceSession)
		{
			// Forwards to Java's deviceDisconnected. The session handle is zero when the argument
			// is null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bleDeviceSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bleDeviceSession).Handle);
				// Uses the cached lookup in _members for deviceDisconnected.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deviceDisconnected.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (bleDeviceSession);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection']/class[@name='ConnectionHandler']/method[@name='disconnectDevice' and count(parameter)=1 and parameter[1][@type='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.BDDeviceSessionImpl']]"
		[global::Android.Runtime.Register ("disconnectDevice", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDisconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler")]
		public virtual unsafe void DisconnectDevice (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? bleDeviceSession)
		{
			// Forwards to Java's disconnectDevice, using the same marshalling as the other methods
			// that take one session.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bleDeviceSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bleDeviceSession).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnectDevice.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", this, __args);
			} finally {
				// Keeps the session wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (bleDeviceSession);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection']/class[@name='ConnectionHandler']/method[@name='setAutomaticReconnection' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAutomaticReconnection", "(Z)V", "GetSetAutomaticReconnection_ZHandler")]
		public virtual unsafe void SetAutomaticReconnection (bool automaticReconnection)
		{
			// There is no try/finally because only a value type is passed, so there is no managed
			// object to keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (automaticReconnection);
			// Invokes the Java setAutomaticReconnection with the "(Z)V" signature: one boolean,
			// returning void.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutomaticReconnection.(Z)V", this, __args);
		}

	}
}
