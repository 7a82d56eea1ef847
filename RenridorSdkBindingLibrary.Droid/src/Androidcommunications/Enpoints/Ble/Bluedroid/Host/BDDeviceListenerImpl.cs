/*
 * Exposes a Java BLE device listener class to C# and routes calls in both directions across JNI.
 * Each Java method has a C# method that looks up the Java method by a "name.signature" id in the
 * shared static _members table and invokes it on this object's handle. Each also has a static n_
 * callback and a lazily cached delegate, so Java calls on a managed subclass reach its C#
 * override. The constructor must create and bind the Java object before any of these calls can
 * work. Calls that convert arguments delete their temporary JNI local references in finally blocks
 * and keep the wrapper objects alive until the call returns.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host {

	/// <summary>
	/// The Register attribute ties this type to its Java class name. DoNotGenerateAcw=true tells
	/// the build to create no Java wrapper class for this type, because the Java class it binds to
	/// already exists. The class derives from the bound abstract BleDeviceListener, which supplies
	/// the override targets below. It also implements three connection and scanner interfaces whose
	/// members map onto the virtual methods below.
	/// </summary>
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceListenerImpl", DoNotGenerateAcw=true)]
	public class BDDeviceListenerImpl : global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener, global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserver, global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterface, global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IScannerInterface {
		/// <summary>
		/// Returns the JNI reference to the Java class, read from the _members table. The 'new'
		/// modifier hides the base class's member of the same name, so code in this assembly that
		/// reads class_ref on this type gets this Java class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members is what makes every InstanceMethods call below look
		/// up its method ids against this Java class. If it returned the base class's table,
		/// lookups for methods declared only here, such as connectDevice or deviceDiscovered, could
		/// not be resolved.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "JNI Interop")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's managed type and class against ThresholdClass and
		/// ThresholdType to decide between a virtual and a non-virtual Java call. Without this, a
		/// managed subclass that overrides a method and calls base could loop back into its own
		/// override through Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "JNI Interop")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass. A plain BDDeviceListenerImpl instance matches this type and
		/// gets ordinary virtual dispatch in Java. An instance of a managed subclass does not
		/// match, which changes how the Invoke* helpers dispatch the call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "JNI Interop")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps a Java object that already exists, for
		/// example one passed into an n_ callback. It only binds the given handle with the given
		/// ownership and never creates a new Java instance.
		/// </summary>
		protected BDDeviceListenerImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the (Context, Set) constructor and binds it to this
		/// peer. The base call passes IntPtr.Zero so that no handle is bound before this body runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/util/Set;)V", "")]
		public unsafe BDDeviceListenerImpl (global::Android.Content.Context? context, global::System.Collections.Generic.ICollection<global::Java.Lang.Class?>? clients) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, the Java side created this peer, for example when a
			// Java constructor activated a managed subclass. Going on would build a second Java
			// object and orphan the first one, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed collection into a local reference to a Java Set, which the Java
			// constructor's signature requires. The finally block below deletes it, because local
			// references are limited per JNI frame.
			IntPtr native_clients = global::Android.Runtime.JavaSet<global::Java.Lang.Class>.ToLocalJniHandle (clients);
			try {
				// The two slots must match the order of the descriptor
				// "(Landroid/content/Context;Ljava/util/Set;)V": slot 0 holds the context and slot
				// 1 holds the set. The buffer lives on the stack only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed to Java as a null reference instead of throwing. A
				// non-null context is cast to Java.Lang.Object only to read its JNI handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_clients);

				// StartCreateInstance receives GetType() rather than this class. For a managed
				// subclass it therefore allocates that subclass's Java class, so Java calls later
				// reach the subclass's overrides through the n_ callbacks.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/util/Set;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor. Any
				// callback that the Java constructor makes into an overridden method then finds
				// this peer. TransferLocalRef makes the peer take over the local reference, so
				// nothing else deletes it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/util/Set;)V", this, __args);
			} finally {
				// The finally block runs even if the Java constructor throws, so the Set reference
				// is never left behind. The KeepAlive calls keep context and clients reachable
				// until after the JNI call, because the call received only their raw handles.
				JNIEnv.DeleteLocalRef (native_clients);
				GC.KeepAlive (context);
				GC.KeepAlive (clients);
			}
		}

		/// <summary>
		/// Caches the delegate for the Java isPowered callback. The getter name in the Register
		/// attribute below lets the runtime find it when it registers native methods for a managed
		/// subclass. It stays null until the first registration asks for it.
		/// </summary>
		static Delegate? cb_isPowered;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first use and returns the same instance afterwards, which keeps
		/// it from being garbage collected while Java holds a native pointer to it.
		/// JNINativeWrapper.CreateDelegate wraps n_IsPowered so that managed exceptions are handled
		/// before control goes back into Java.
		/// </summary>
		static Delegate GetIsPoweredHandler ()
		{
			if (cb_isPowered == null)
				cb_isPowered = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPowered);
			return cb_isPowered;
		}

		/// <summary>
		/// Entry point when Java calls isPowered on an instance whose class has a managed peer.
		/// DoNotTransfer is used because the JNI reference belongs to the Java caller. The peer's
		/// IsPowered property is read, so a subclass override decides the answer Java receives.
		/// </summary>
		static bool n_IsPowered (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPowered;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java isPowered() boolean. A null argument pointer is passed because the
		/// descriptor "()Z" takes no parameters. A subclass can override this property, and Java
		/// then sees the override through n_IsPowered.
		/// </summary>
		public virtual unsafe bool IsPowered {
			[global::Android.Runtime.Register ("isPowered", "()Z", "GetIsPoweredHandler")]
			get {
				const string __id = "isPowered.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Callback cache for isScanningNeeded. It follows the same lazy pattern as cb_isPowered,
		/// and its getter is named in the Register attribute on the IsScanningNeeded property.
		/// </summary>
		static Delegate? cb_isScanningNeeded;
#pragma warning disable 0169
		static Delegate GetIsScanningNeededHandler ()
		{
			if (cb_isScanningNeeded == null)
				cb_isScanningNeeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScanningNeeded);
			return cb_isScanningNeeded;
		}

		/// <summary>
		/// Java-to-managed path for isScanningNeeded. It resolves the peer for the calling Java
		/// object and returns the managed property's value as a JNI boolean.
		/// </summary>
		static bool n_IsScanningNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsScanningNeeded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java isScanningNeeded() with no arguments and returns its boolean. It is declared
		/// virtual here, not as an override, so it is a member introduced by this class or by one
		/// of its interfaces rather than by the abstract base.
		/// </summary>
		public virtual unsafe bool IsScanningNeeded {
			[global::Android.Runtime.Register ("isScanningNeeded", "()Z", "GetIsScanningNeededHandler")]
			get {
				const string __id = "isScanningNeeded.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Callback cache for bleActive. Unlike the two properties above, bleActive is a method,
		/// and it overrides an abstract member of BleDeviceListener.
		/// </summary>
		static Delegate? cb_bleActive;
#pragma warning disable 0169
		static Delegate GetBleActiveHandler ()
		{
			if (cb_bleActive == null)
				cb_bleActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_BleActive);
			return cb_bleActive;
		}

		/// <summary>
		/// Called from Java. It forwards to BleActive on the resolved peer, so a managed subclass's
		/// override decides the boolean returned to Java.
		/// </summary>
		static bool n_BleActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BleActive ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base class's BleActive and asks the Java object through "bleActive.()Z".
		/// The result comes back as a JNI boolean that InvokeVirtualBooleanMethod turns into a C#
		/// bool.
		/// </summary>
		[global::Android.Runtime.Register ("bleActive", "()Z", "GetBleActiveHandler")]
		public override unsafe bool BleActive ()
		{
			const string __id = "bleActive.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for blePoweredOff. It uses the void, no-argument delegate shape
		/// _JniMarshal_PP_V, matching the descriptor "()V".
		/// </summary>
		static Delegate? cb_blePoweredOff;
#pragma warning disable 0169
		static Delegate GetBlePoweredOffHandler ()
		{
			if (cb_blePoweredOff == null)
				cb_blePoweredOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BlePoweredOff);
			return cb_blePoweredOff;
		}

		/// <summary>
		/// Forwards a Java blePoweredOff notification to the managed peer. Nothing is returned and
		/// no arguments are converted, so the only work is resolving the peer.
		/// </summary>
		static void n_BlePoweredOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BlePoweredOff ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Tells the Java object that BLE has powered off. It is virtual, so a managed subclass can
		/// intercept the notification through n_BlePoweredOff when Java sends it.
		/// </summary>
		[global::Android.Runtime.Register ("blePoweredOff", "()V", "GetBlePoweredOffHandler")]
		public virtual unsafe void BlePoweredOff ()
		{
			const string __id = "blePoweredOff.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for blePoweredOn, the counterpart of cb_blePoweredOff with the same
		/// delegate shape.
		/// </summary>
		static Delegate? cb_blePoweredOn;
#pragma warning disable 0169
		static Delegate GetBlePoweredOnHandler ()
		{
			if (cb_blePoweredOn == null)
				cb_blePoweredOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BlePoweredOn);
			return cb_blePoweredOn;
		}

		/// <summary>
		/// Java-to-managed path for blePoweredOn. It resolves the peer with DoNotTransfer and calls
		/// its BlePoweredOn.
		/// </summary>
		static void n_BlePoweredOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BlePoweredOn ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the power-on notification to the Java object. The call takes no arguments, so the
		/// argument pointer is null.
		/// </summary>
		[global::Android.Runtime.Register ("blePoweredOn", "()V", "GetBlePoweredOnHandler")]
		public virtual unsafe void BlePoweredOn ()
		{
			const string __id = "blePoweredOn.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for cancelDeviceConnection. The long field name encodes the Java
		/// parameter type so that it stays distinct from callbacks for other overloads.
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
		/// Converts the Java session handle into its managed BDDeviceSessionImpl wrapper without
		/// taking ownership. The null-forgiving operator only silences the compiler: if Java passes
		/// null, the override receives null.
		/// </summary>
		static void n_CancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? session = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.CancelDeviceConnection (session!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object to cancel the connection of the given session. The session's JNI
		/// handle, or a null reference when session is null, fills the single argument slot.
		/// </summary>
		[global::Android.Runtime.Register ("cancelDeviceConnection", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetCancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler")]
		public virtual unsafe void CancelDeviceConnection (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl session)
		{
			const string __id = "cancelDeviceConnection.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V";
			// The try/finally exists only for the KeepAlive below. After the handle is read,
			// nothing else in this method references session, so without KeepAlive the wrapper
			// could be collected while Java still uses the handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Callback cache for closeSessionDirect. This overload takes the API-level
		/// BleDeviceSession type rather than the BDDeviceSessionImpl used by connectDevice and
		/// similar methods.
		/// </summary>
		static Delegate? cb_closeSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_;
#pragma warning disable 0169
		static Delegate GetCloseSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Handler ()
		{
			if (cb_closeSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_ == null)
				cb_closeSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CloseSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_);
			return cb_closeSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_;
		}

		/// <summary>
		/// Java-to-managed path for closeSessionDirect. It wraps both the listener and the session
		/// handle without taking ownership, then calls the possibly overridden CloseSessionDirect.
		/// </summary>
		static void n_CloseSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession? session = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.CloseSessionDirect (session!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base class member and passes the session handle to Java
		/// closeSessionDirect. Like the other single-object calls, it keeps the session alive until
		/// the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("closeSessionDirect", "(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;)V", "GetCloseSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Handler")]
		public override unsafe void CloseSessionDirect (global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession session)
		{
			const string __id = "closeSessionDirect.(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Callback cache for connectDevice, which takes a BDDeviceSessionImpl argument.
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
		/// Forwards a Java connectDevice call to the managed peer. The session wrapper is looked up
		/// from the raw handle, so the same Java session can map to an existing managed instance.
		/// </summary>
		static void n_ConnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? session = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.ConnectDevice (session!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object to connect the device of the given session. It is a virtual member
		/// introduced in this class, so subclasses can override it and Java calls then reach the
		/// override.
		/// </summary>
		[global::Android.Runtime.Register ("connectDevice", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetConnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler")]
		public virtual unsafe void ConnectDevice (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl session)
		{
			const string __id = "connectDevice.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Callback cache for connectionHandlerRequestStopScanning, which takes no arguments and
		/// returns nothing.
		/// </summary>
		static Delegate? cb_connectionHandlerRequestStopScanning;
#pragma warning disable 0169
		static Delegate GetConnectionHandlerRequestStopScanningHandler ()
		{
			if (cb_connectionHandlerRequestStopScanning == null)
				cb_connectionHandlerRequestStopScanning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ConnectionHandlerRequestStopScanning);
			return cb_connectionHandlerRequestStopScanning;
		}

		/// <summary>
		/// Java-to-managed path for the stop-scanning request. Only the peer is resolved before the
		/// call is forwarded.
		/// </summary>
		static void n_ConnectionHandlerRequestStopScanning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ConnectionHandlerRequestStopScanning ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a request to stop scanning to the Java object. It pairs with
		/// ConnectionHandlerResumeScanning below, which passes the opposite request.
		/// </summary>
		[global::Android.Runtime.Register ("connectionHandlerRequestStopScanning", "()V", "GetConnectionHandlerRequestStopScanningHandler")]
		public virtual unsafe void ConnectionHandlerRequestStopScanning ()
		{
			const string __id = "connectionHandlerRequestStopScanning.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for connectionHandlerResumeScanning.
		/// </summary>
		static Delegate? cb_connectionHandlerResumeScanning;
#pragma warning disable 0169
		static Delegate GetConnectionHandlerResumeScanningHandler ()
		{
			if (cb_connectionHandlerResumeScanning == null)
				cb_connectionHandlerResumeScanning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ConnectionHandlerResumeScanning);
			return cb_connectionHandlerResumeScanning;
		}

		/// <summary>
		/// Forwards Java's resume-scanning call to the managed peer's
		/// ConnectionHandlerResumeScanning.
		/// </summary>
		static void n_ConnectionHandlerResumeScanning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ConnectionHandlerResumeScanning ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the resume-scanning request to Java. It takes no arguments, so a null argument
		/// pointer is passed.
		/// </summary>
		[global::Android.Runtime.Register ("connectionHandlerResumeScanning", "()V", "GetConnectionHandlerResumeScanningHandler")]
		public virtual unsafe void ConnectionHandlerResumeScanning ()
		{
			const string __id = "connectionHandlerResumeScanning.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for deviceConnected, one of a group of session-event callbacks that all
		/// take a BDDeviceSessionImpl.
		/// </summary>
		static Delegate? cb_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
#pragma warning disable 0169
		static Delegate GetDeviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler ()
		{
			if (cb_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ == null)
				cb_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_);
			return cb_deviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_;
		}

		/// <summary>
		/// Delivers a Java deviceConnected event to managed code. The session handle is wrapped
		/// with DoNotTransfer because the Java caller still owns the reference.
		/// </summary>
		static void n_DeviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? session = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.DeviceConnected (session!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports to the Java object that the session's device has connected. The single-slot
		/// argument array carries the session handle.
		/// </summary>
		[global::Android.Runtime.Register ("deviceConnected", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDeviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler")]
		public virtual unsafe void DeviceConnected (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl session)
		{
			const string __id = "deviceConnected.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Callback cache for deviceConnectionCancelled.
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
		/// Java-to-managed path for deviceConnectionCancelled. It resolves the listener and the
		/// session, then calls the managed method.
		/// </summary>
		static void n_DeviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? session = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.DeviceConnectionCancelled (session!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Notifies the Java object that a connection attempt for the session was cancelled.
		/// KeepAlive holds the session wrapper until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("deviceConnectionCancelled", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDeviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler")]
		public virtual unsafe void DeviceConnectionCancelled (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl session)
		{
			const string __id = "deviceConnectionCancelled.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Callback cache for deviceDisconnected.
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
		/// Delivers Java's deviceDisconnected event to the managed peer, with the session wrapped
		/// from its handle.
		/// </summary>
		static void n_DeviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? session = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.DeviceDisconnected (session!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports a disconnected session to Java, using the same one-argument marshaling as
		/// DeviceConnected.
		/// </summary>
		[global::Android.Runtime.Register ("deviceDisconnected", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDeviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler")]
		public virtual unsafe void DeviceDisconnected (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl session)
		{
			const string __id = "deviceDisconnected.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Callback cache for deviceDiscovered. Its delegate shape _JniMarshal_PPLILL_V reflects
		/// the four Java parameters: an object, an int, an array and an object.
		/// </summary>
		static Delegate? cb_deviceDiscovered_Landroid_bluetooth_BluetoothDevice_IarrayBLcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_;
#pragma warning disable 0169
		static Delegate GetDeviceDiscovered_Landroid_bluetooth_BluetoothDevice_IarrayBLcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_Handler ()
		{
			if (cb_deviceDiscovered_Landroid_bluetooth_BluetoothDevice_IarrayBLcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_ == null)
				cb_deviceDiscovered_Landroid_bluetooth_BluetoothDevice_IarrayBLcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_DeviceDiscovered_Landroid_bluetooth_BluetoothDevice_IarrayBLcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_);
			return cb_deviceDiscovered_Landroid_bluetooth_BluetoothDevice_IarrayBLcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_;
		}

		/// <summary>
		/// Entry point for Java's discovery callback. The rssi arrives as a plain int and needs no
		/// conversion. The device, the scan-record array and the event type each come in as JNI
		/// references.
		/// </summary>
		static void n_DeviceDiscovered_Landroid_bluetooth_BluetoothDevice_IarrayBLcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device, int rssi, IntPtr native_scanRecord, IntPtr native_type)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Bluetooth.BluetoothDevice? device = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_device, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte[] into a new managed array. Changes that the managed
			// override makes to scanRecord would therefore not reach Java without the copy-back
			// below.
			byte[]? scanRecord = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_scanRecord, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.EVENT_TYPE? type = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.EVENT_TYPE> (native_type, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceDiscovered (device!, rssi, scanRecord!, type!);
			// After the override returns, its changes to the managed array are copied back into
			// the caller's Java array. For example, if the override zeroes scanRecord[0], Java
			// sees that zero once the callback returns. A null array skips this step.
			if (scanRecord != null)
				global::Android.Runtime.JNIEnv.CopyArray (scanRecord, native_scanRecord);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a discovered device, its signal strength and its raw scan record to the Java
		/// object. The event type is a Java enum constant wrapped as an object.
		/// </summary>
		[global::Android.Runtime.Register ("deviceDiscovered", "(Landroid/bluetooth/BluetoothDevice;I[BLcom/renridor/androidcommunications/common/ble/BleUtils$EVENT_TYPE;)V", "GetDeviceDiscovered_Landroid_bluetooth_BluetoothDevice_IarrayBLcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_Handler")]
		public virtual unsafe void DeviceDiscovered (global::Android.Bluetooth.BluetoothDevice device, int rssi, byte[] scanRecord, global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.EVENT_TYPE type)
		{
			const string __id = "deviceDiscovered.(Landroid/bluetooth/BluetoothDevice;I[BLcom/renridor/androidcommunications/common/ble/BleUtils$EVENT_TYPE;)V";
			// Creates a Java byte[] holding the contents of scanRecord. Java receives its own
			// array, so the result has to be copied back in the finally block to show any
			// Java-side edits in managed code.
			IntPtr native_scanRecord = global::Android.Runtime.JNIEnv.NewArray (scanRecord);
			try {
				// The four slots follow the descriptor order: device, rssi, scan record, event
				// type. A null device or type becomes a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				__args [1] = new JniArgumentValue (rssi);
				__args [2] = new JniArgumentValue (native_scanRecord);
				__args [3] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, and also if it throws, the Java array's contents are copied back
				// into the managed scanRecord. For example, a 31-byte record comes back as 31
				// bytes reflecting any Java edits. The temporary array's local reference is then
				// deleted.
				if (scanRecord != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_scanRecord, scanRecord);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scanRecord);
				}
				// These three KeepAlive calls keep the wrappers and the managed array reachable
				// until the Java call has finished with their handles.
				GC.KeepAlive (device);
				GC.KeepAlive (scanRecord);
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Callback cache for deviceSessionStateChanged.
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
		/// Java-to-managed path for session state change events. It forwards the wrapped session to
		/// the possibly overridden DeviceSessionStateChanged.
		/// </summary>
		static void n_DeviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? session = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.DeviceSessionStateChanged (session!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Tells the Java object that a session's state has changed. The new state itself is not an
		/// argument, so the receiver has to read it from the session.
		/// </summary>
		[global::Android.Runtime.Register ("deviceSessionStateChanged", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDeviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler")]
		public virtual unsafe void DeviceSessionStateChanged (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl session)
		{
			const string __id = "deviceSessionStateChanged.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Callback cache for deviceSessions. Its delegate returns a JNI reference
		/// (_JniMarshal_PP_L).
		/// </summary>
		static Delegate? cb_deviceSessions;
#pragma warning disable 0169
		static Delegate GetDeviceSessionsHandler ()
		{
			if (cb_deviceSessions == null)
				cb_deviceSessions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DeviceSessions);
			return cb_deviceSessions;
		}

		/// <summary>
		/// Called when Java asks a managed subclass for its sessions. The managed collection is
		/// turned into a new local reference to a Java Set and returned, and the JNI caller then
		/// owns that reference.
		/// </summary>
		static IntPtr n_DeviceSessions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaSet<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>.ToLocalJniHandle (__this.DeviceSessions ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base class member and returns the Java object's set of device sessions as
		/// a managed collection.
		/// </summary>
		[global::Android.Runtime.Register ("deviceSessions", "()Ljava/util/Set;", "GetDeviceSessionsHandler")]
		public override unsafe global::System.Collections.Generic.ICollection<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession> DeviceSessions ()
		{
			const string __id = "deviceSessions.()Ljava/util/Set;";
			// InvokeVirtualObjectMethod returns a local reference. FromJniHandle with
			// TransferLocalRef gives that reference to the JavaSet wrapper, so this method
			// releases nothing itself.
			return global::Android.Runtime.JavaSet<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for disconnectDevice.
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
		/// Forwards Java's disconnectDevice call, with its session, to the managed peer.
		/// </summary>
		static void n_DisconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? session = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectDevice (session!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object to disconnect the device of the given session. It mirrors
		/// ConnectDevice and uses the same argument marshaling.
		/// </summary>
		[global::Android.Runtime.Register ("disconnectDevice", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDisconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler")]
		public virtual unsafe void DisconnectDevice (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl session)
		{
			const string __id = "disconnectDevice.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Callback cache for monitorDeviceSessionState, which returns an object reference.
		/// </summary>
		static Delegate? cb_monitorDeviceSessionState;
#pragma warning disable 0169
		static Delegate GetMonitorDeviceSessionStateHandler ()
		{
			if (cb_monitorDeviceSessionState == null)
				cb_monitorDeviceSessionState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MonitorDeviceSessionState);
			return cb_monitorDeviceSessionState;
		}

		/// <summary>
		/// Returns the managed peer's Observable to Java as a new local reference created by
		/// JNIEnv.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_MonitorDeviceSessionState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorDeviceSessionState ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets the Java object's RxJava 3 Observable of session state changes. The Observable's
		/// descriptor "()Lio/reactivex/rxjava3/core/Observable;" must match the Java method exactly
		/// for the id lookup to succeed.
		/// </summary>
		[global::Android.Runtime.Register ("monitorDeviceSessionState", "()Lio/reactivex/rxjava3/core/Observable;", "GetMonitorDeviceSessionStateHandler")]
		public override unsafe global::ReactiveX.RxJava3.Core.Observable MonitorDeviceSessionState ()
		{
			const string __id = "monitorDeviceSessionState.()Lio/reactivex/rxjava3/core/Observable;";
			// The returned local reference is given to the Observable wrapper through
			// TransferLocalRef. The trailing ! asserts that the result is non-null for the
			// compiler and has no effect at run time.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Observable> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the one-argument openSessionDirect overload. The two-argument
		/// overload below has its own cache, because each Java signature is registered separately.
		/// </summary>
		static Delegate? cb_openSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_;
#pragma warning disable 0169
		static Delegate GetOpenSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Handler ()
		{
			if (cb_openSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_ == null)
				cb_openSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_);
			return cb_openSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_;
		}

		/// <summary>
		/// Java-to-managed path for openSessionDirect(session). It forwards to the one-argument C#
		/// overload.
		/// </summary>
		static void n_OpenSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession? session = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.OpenSessionDirect (session!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Opens the session directly through Java, using the descriptor that has only the session
		/// parameter. Overload resolution in C# picks this method when no uuid list is given.
		/// </summary>
		[global::Android.Runtime.Register ("openSessionDirect", "(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;)V", "GetOpenSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Handler")]
		public override unsafe void OpenSessionDirect (global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession session)
		{
			const string __id = "openSessionDirect.(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Callback cache for openSessionDirect(session, List). Its delegate shape
		/// _JniMarshal_PPLL_V carries two object references.
		/// </summary>
		static Delegate? cb_openSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOpenSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Ljava_util_List_Handler ()
		{
			if (cb_openSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Ljava_util_List_ == null)
				cb_openSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OpenSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Ljava_util_List_);
			return cb_openSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for the two-argument overload. The Java List of uuid strings is
		/// wrapped as a managed IList without taking ownership, because the caller owns that
		/// reference.
		/// </summary>
		static void n_OpenSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session, IntPtr native_uuids)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession? session = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession> (native_session, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string?>? uuids = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_uuids, JniHandleOwnership.DoNotTransfer);
			__this.OpenSessionDirect (session!, uuids!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Opens a session and passes a list of uuid strings along with it. The uuids parameter is
		/// declared nullable, unlike most reference parameters here.
		/// </summary>
		[global::Android.Runtime.Register ("openSessionDirect", "(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;Ljava/util/List;)V", "GetOpenSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Ljava_util_List_Handler")]
		public override unsafe void OpenSessionDirect (global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession session, global::System.Collections.Generic.IList<string?>? uuids)
		{
			const string __id = "openSessionDirect.(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;Ljava/util/List;)V";
			// Converts the managed uuid list into a local reference to a Java List. The finally
			// block deletes it after the call whether or not the call throws.
			IntPtr native_uuids = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (uuids);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				__args [1] = new JniArgumentValue (native_uuids);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The delete must come after the JNI call returns, because Java reads the list
				// during the call. KeepAlive then holds the managed list and the session until
				// this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uuids);
				GC.KeepAlive (session);
				GC.KeepAlive (uuids);
			}
		}

		/// <summary>
		/// Callback cache for the no-argument removeAllSessions, whose delegate returns a JNI int
		/// (_JniMarshal_PP_I).
		/// </summary>
		static Delegate? cb_removeAllSessions;
#pragma warning disable 0169
		static Delegate GetRemoveAllSessionsHandler ()
		{
			if (cb_removeAllSessions == null)
				cb_removeAllSessions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_RemoveAllSessions);
			return cb_removeAllSessions;
		}

		/// <summary>
		/// Forwards Java's removeAllSessions() call and hands the managed int result back
		/// unchanged.
		/// </summary>
		static int n_RemoveAllSessions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RemoveAllSessions ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java removeAllSessions() and returns its int result through
		/// InvokeVirtualInt32Method. The overload below narrows removal to sessions in given
		/// states.
		/// </summary>
		[global::Android.Runtime.Register ("removeAllSessions", "()I", "GetRemoveAllSessionsHandler")]
		public override unsafe int RemoveAllSessions ()
		{
			const string __id = "removeAllSessions.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback cache for removeAllSessions(Set), which takes one object reference and returns
		/// an int.
		/// </summary>
		static Delegate? cb_removeAllSessions_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetRemoveAllSessions_Ljava_util_Set_Handler ()
		{
			if (cb_removeAllSessions_Ljava_util_Set_ == null)
				cb_removeAllSessions_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RemoveAllSessions_Ljava_util_Set_);
			return cb_removeAllSessions_Ljava_util_Set_;
		}

		/// <summary>
		/// Wraps the incoming Java Set of DeviceSessionState values as a managed collection,
		/// without taking ownership, and passes it to the overload that takes states.
		/// </summary>
		static int n_RemoveAllSessions_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inStates)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.ICollection<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState>? inStates = global::Android.Runtime.JavaSet<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState>.FromJniHandle (native_inStates, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveAllSessions (inStates!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java removeAllSessions(Set) with the states to match and returns the int result.
		/// </summary>
		[global::Android.Runtime.Register ("removeAllSessions", "(Ljava/util/Set;)I", "GetRemoveAllSessions_Ljava_util_Set_Handler")]
		public override unsafe int RemoveAllSessions (global::System.Collections.Generic.ICollection<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState> inStates)
		{
			const string __id = "removeAllSessions.(Ljava/util/Set;)I";
			// Converts the managed states into a local reference to a Java Set. The return value
			// is read inside try, so the finally block still deletes the reference before the
			// method returns.
			IntPtr native_inStates = global::Android.Runtime.JavaSet<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState>.ToLocalJniHandle (inStates);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inStates);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inStates);
				GC.KeepAlive (inStates);
			}
		}

		/// <summary>
		/// Callback cache for removeSession, whose delegate takes one object and returns a boolean
		/// (_JniMarshal_PPL_Z).
		/// </summary>
		static Delegate? cb_removeSession_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_;
#pragma warning disable 0169
		static Delegate GetRemoveSession_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Handler ()
		{
			if (cb_removeSession_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_ == null)
				cb_removeSession_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveSession_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_);
			return cb_removeSession_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_;
		}

		/// <summary>
		/// Java-to-managed path for removeSession. The managed boolean result goes back to Java as
		/// a JNI boolean.
		/// </summary>
		static bool n_RemoveSession_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceSession)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession? deviceSession = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession> (native_deviceSession, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveSession (deviceSession!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java to remove one session and returns its boolean result. Returning from inside
		/// try still runs the finally block, so the session stays alive until the value has been
		/// read.
		/// </summary>
		[global::Android.Runtime.Register ("removeSession", "(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;)Z", "GetRemoveSession_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Handler")]
		public override unsafe bool RemoveSession (global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession deviceSession)
		{
			const string __id = "removeSession.(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((deviceSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceSession).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (deviceSession);
			}
		}

		/// <summary>
		/// Callback cache for scanStartError, which takes a single int (_JniMarshal_PPI_V).
		/// </summary>
		static Delegate? cb_scanStartError_I;
#pragma warning disable 0169
		static Delegate GetScanStartError_IHandler ()
		{
			if (cb_scanStartError_I == null)
				cb_scanStartError_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ScanStartError_I);
			return cb_scanStartError_I;
		}

		/// <summary>
		/// Forwards the Java int error code to the managed ScanStartError. Primitive arguments
		/// arrive by value and need no conversion.
		/// </summary>
		static void n_ScanStartError_I (IntPtr jnienv, IntPtr native__this, int error)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScanStartError (error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports a scan start error code to the Java object. No try/finally is needed, because an
		/// int argument creates no references to release and no wrapper to keep alive.
		/// </summary>
		[global::Android.Runtime.Register ("scanStartError", "(I)V", "GetScanStartError_IHandler")]
		public virtual unsafe void ScanStartError (int error)
		{
			const string __id = "scanStartError.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (error);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for search(boolean), which returns an object reference.
		/// </summary>
		static Delegate? cb_search_Z;
#pragma warning disable 0169
		static Delegate GetSearch_ZHandler ()
		{
			if (cb_search_Z == null)
				cb_search_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Search_Z);
			return cb_search_Z;
		}

		/// <summary>
		/// Java-to-managed path for search. The boolean passes through, and the managed Flowable is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_Search_Z (IntPtr jnienv, IntPtr native__this, bool fetchKnownDevices)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Search (fetchKnownDevices));
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts a search on the Java side and returns its RxJava 3 Flowable. The
		/// fetchKnownDevices flag is passed to the Java method unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("search", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetSearch_ZHandler")]
		public override unsafe global::ReactiveX.RxJava3.Core.Flowable Search (bool fetchKnownDevices)
		{
			const string __id = "search.(Z)Lio/reactivex/rxjava3/core/Flowable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fetchKnownDevices);
			// The JNI boolean argument goes into slot 0. The Flowable's local reference is given
			// to the wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for sessionByAddress(String).
		/// </summary>
		static Delegate? cb_sessionByAddress_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSessionByAddress_Ljava_lang_String_Handler ()
		{
			if (cb_sessionByAddress_Ljava_lang_String_ == null)
				cb_sessionByAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SessionByAddress_Ljava_lang_String_);
			return cb_sessionByAddress_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string address to a managed string before calling SessionByAddress.
		/// The resulting session is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_SessionByAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SessionByAddress (address!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up a session by address on the Java side. The address becomes a temporary Java
		/// string for the call.
		/// </summary>
		[global::Android.Runtime.Register ("sessionByAddress", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;", "GetSessionByAddress_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession SessionByAddress (string address)
		{
			const string __id = "sessionByAddress.(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;";
			// NewString creates a local reference to a Java string. The finally block deletes it
			// only after the call and the wrapping of the result have both finished.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned session's local reference goes to its wrapper through
				// TransferLocalRef. The ! only tells the compiler that the result is treated as
				// non-null.
				return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// Callback cache for setAutomaticReconnection(boolean).
		/// </summary>
		static Delegate? cb_setAutomaticReconnection_Z;
#pragma warning disable 0169
		static Delegate GetSetAutomaticReconnection_ZHandler ()
		{
			if (cb_setAutomaticReconnection_Z == null)
				cb_setAutomaticReconnection_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutomaticReconnection_Z);
			return cb_setAutomaticReconnection_Z;
		}

		/// <summary>
		/// Forwards Java's setAutomaticReconnection flag to the managed peer.
		/// </summary>
		static void n_SetAutomaticReconnection_Z (IntPtr jnienv, IntPtr native__this, bool automaticReconnection)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAutomaticReconnection (automaticReconnection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the automatic reconnection flag to the Java object as a JNI boolean in a single
		/// argument slot.
		/// </summary>
		[global::Android.Runtime.Register ("setAutomaticReconnection", "(Z)V", "GetSetAutomaticReconnection_ZHandler")]
		public override unsafe void SetAutomaticReconnection (bool automaticReconnection)
		{
			const string __id = "setAutomaticReconnection.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (automaticReconnection);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for setBlePowerStateCallback, whose argument is a Java interface nested
		/// in BleDeviceListener.
		/// </summary>
		static Delegate? cb_setBlePowerStateCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BlePowerStateChangedCallback_;
#pragma warning disable 0169
		static Delegate GetSetBlePowerStateCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BlePowerStateChangedCallback_Handler ()
		{
			if (cb_setBlePowerStateCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BlePowerStateChangedCallback_ == null)
				cb_setBlePowerStateCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BlePowerStateChangedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBlePowerStateCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BlePowerStateChangedCallback_);
			return cb_setBlePowerStateCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BlePowerStateChangedCallback_;
		}

		/// <summary>
		/// Wraps the incoming Java callback object as the managed IBlePowerStateChangedCallback
		/// interface before passing it to the managed override.
		/// </summary>
		static void n_SetBlePowerStateCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BlePowerStateChangedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener.IBlePowerStateChangedCallback? cb = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener.IBlePowerStateChangedCallback> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.SetBlePowerStateCallback (cb!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers a power-state callback with the Java object. The interface value is cast to
		/// Java.Lang.Object to get its JNI handle, so a managed implementation must also be a Java
		/// object peer.
		/// </summary>
		[global::Android.Runtime.Register ("setBlePowerStateCallback", "(Lcom/renridor/androidcommunications/api/ble/BleDeviceListener$BlePowerStateChangedCallback;)V", "GetSetBlePowerStateCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BlePowerStateChangedCallback_Handler")]
		public override unsafe void SetBlePowerStateCallback (global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener.IBlePowerStateChangedCallback cb)
		{
			const string __id = "setBlePowerStateCallback.(Lcom/renridor/androidcommunications/api/ble/BleDeviceListener$BlePowerStateChangedCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Callback cache for setDeviceSessionStateChangedCallback.
		/// </summary>
		static Delegate? cb_setDeviceSessionStateChangedCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleDeviceSessionStateChangedCallback_;
#pragma warning disable 0169
		static Delegate GetSetDeviceSessionStateChangedCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleDeviceSessionStateChangedCallback_Handler ()
		{
			if (cb_setDeviceSessionStateChangedCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleDeviceSessionStateChangedCallback_ == null)
				cb_setDeviceSessionStateChangedCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleDeviceSessionStateChangedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceSessionStateChangedCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleDeviceSessionStateChangedCallback_);
			return cb_setDeviceSessionStateChangedCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleDeviceSessionStateChangedCallback_;
		}

		/// <summary>
		/// Java-to-managed path for the session state callback setter. It wraps the callback as
		/// IBleDeviceSessionStateChangedCallback.
		/// </summary>
		static void n_SetDeviceSessionStateChangedCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleDeviceSessionStateChangedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_changedCallback)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener.IBleDeviceSessionStateChangedCallback? changedCallback = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener.IBleDeviceSessionStateChangedCallback> (native_changedCallback, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceSessionStateChangedCallback (changedCallback!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers a session state change callback with the Java object. It uses the same
		/// interface-to-handle cast as SetBlePowerStateCallback, with null becoming a null Java
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("setDeviceSessionStateChangedCallback", "(Lcom/renridor/androidcommunications/api/ble/BleDeviceListener$BleDeviceSessionStateChangedCallback;)V", "GetSetDeviceSessionStateChangedCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleDeviceSessionStateChangedCallback_Handler")]
		public override unsafe void SetDeviceSessionStateChangedCallback (global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener.IBleDeviceSessionStateChangedCallback changedCallback)
		{
			const string __id = "setDeviceSessionStateChangedCallback.(Lcom/renridor/androidcommunications/api/ble/BleDeviceListener$BleDeviceSessionStateChangedCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((changedCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) changedCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (changedCallback);
			}
		}

		/// <summary>
		/// Callback cache for setMtu(int).
		/// </summary>
		static Delegate? cb_setMtu_I;
#pragma warning disable 0169
		static Delegate GetSetMtu_IHandler ()
		{
			if (cb_setMtu_I == null)
				cb_setMtu_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMtu_I);
			return cb_setMtu_I;
		}

		/// <summary>
		/// Forwards a Java MTU setting to the managed peer as a plain int.
		/// </summary>
		static void n_SetMtu_I (IntPtr jnienv, IntPtr native__this, int mtu)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMtu (mtu);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the MTU value to the Java object. This wrapper forwards the int without checking
		/// its range.
		/// </summary>
		[global::Android.Runtime.Register ("setMtu", "(I)V", "GetSetMtu_IHandler")]
		public override unsafe void SetMtu (int mtu)
		{
			const string __id = "setMtu.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mtu);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for setOpportunisticScan(boolean).
		/// </summary>
		static Delegate? cb_setOpportunisticScan_Z;
#pragma warning disable 0169
		static Delegate GetSetOpportunisticScan_ZHandler ()
		{
			if (cb_setOpportunisticScan_Z == null)
				cb_setOpportunisticScan_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetOpportunisticScan_Z);
			return cb_setOpportunisticScan_Z;
		}

		/// <summary>
		/// Forwards the Java flag to the managed SetOpportunisticScan. The parameter is named
		/// disable, and that name is kept here as it stands.
		/// </summary>
		static void n_SetOpportunisticScan_Z (IntPtr jnienv, IntPtr native__this, bool disable)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOpportunisticScan (disable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the opportunistic scan flag to Java. The value passes through as given, with no
		/// inversion despite the parameter's name.
		/// </summary>
		[global::Android.Runtime.Register ("setOpportunisticScan", "(Z)V", "GetSetOpportunisticScan_ZHandler")]
		public override unsafe void SetOpportunisticScan (bool disable)
		{
			const string __id = "setOpportunisticScan.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (disable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for setPowerMode(int).
		/// </summary>
		static Delegate? cb_setPowerMode_I;
#pragma warning disable 0169
		static Delegate GetSetPowerMode_IHandler ()
		{
			if (cb_setPowerMode_I == null)
				cb_setPowerMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPowerMode_I);
			return cb_setPowerMode_I;
		}

		/// <summary>
		/// Forwards a Java power mode int to the managed peer without checking it.
		/// </summary>
		static void n_SetPowerMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPowerMode (mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// The IntDef attribute records PowerModeNormal and PowerModeLow on BleDeviceListener as
		/// the intended values for mode. This method does not check mode against them and passes
		/// any int straight to Java.
		/// </summary>
		[global::Android.Runtime.Register ("setPowerMode", "(I)V", "GetSetPowerMode_IHandler")]
		public override unsafe void SetPowerMode ([global::Android.Runtime.IntDefAttribute (Type="Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener", Fields=new string[] { "PowerModeNormal", "PowerModeLow" })] int mode)
		{
			const string __id = "setPowerMode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for setScanFilters(List).
		/// </summary>
		static Delegate? cb_setScanFilters_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetScanFilters_Ljava_util_List_Handler ()
		{
			if (cb_setScanFilters_Ljava_util_List_ == null)
				cb_setScanFilters_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScanFilters_Ljava_util_List_);
			return cb_setScanFilters_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the Java List of Android ScanFilter objects as a managed IList, without taking
		/// ownership, and passes it to the managed override.
		/// </summary>
		static void n_SetScanFilters_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filters)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Android.Bluetooth.LE.ScanFilter>? filters = global::Android.Runtime.JavaList<global::Android.Bluetooth.LE.ScanFilter>.FromJniHandle (native_filters, JniHandleOwnership.DoNotTransfer);
			__this.SetScanFilters (filters!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a list of Android BLE scan filters to the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("setScanFilters", "(Ljava/util/List;)V", "GetSetScanFilters_Ljava_util_List_Handler")]
		public override unsafe void SetScanFilters (global::System.Collections.Generic.IList<global::Android.Bluetooth.LE.ScanFilter> filters)
		{
			const string __id = "setScanFilters.(Ljava/util/List;)V";
			// Creates a local reference to a Java List from the managed filters. The finally block
			// deletes it after the call, and KeepAlive holds the managed list until then.
			IntPtr native_filters = global::Android.Runtime.JavaList<global::Android.Bluetooth.LE.ScanFilter>.ToLocalJniHandle (filters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filters);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filters);
				GC.KeepAlive (filters);
			}
		}

		/// <summary>
		/// Callback cache for setScanPreFilter, whose argument is the nested BleSearchPreFilter
		/// interface.
		/// </summary>
		static Delegate? cb_setScanPreFilter_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleSearchPreFilter_;
#pragma warning disable 0169
		static Delegate GetSetScanPreFilter_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleSearchPreFilter_Handler ()
		{
			if (cb_setScanPreFilter_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleSearchPreFilter_ == null)
				cb_setScanPreFilter_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleSearchPreFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScanPreFilter_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleSearchPreFilter_);
			return cb_setScanPreFilter_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleSearchPreFilter_;
		}

		/// <summary>
		/// Wraps the Java pre-filter object as IBleSearchPreFilter and passes it to the managed
		/// peer.
		/// </summary>
		static void n_SetScanPreFilter_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleSearchPreFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener.IBleSearchPreFilter? filter = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener.IBleSearchPreFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			__this.SetScanPreFilter (filter!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Installs a search pre-filter on the Java object. A null filter is sent as a null Java
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("setScanPreFilter", "(Lcom/renridor/androidcommunications/api/ble/BleDeviceListener$BleSearchPreFilter;)V", "GetSetScanPreFilter_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleSearchPreFilter_Handler")]
		public override unsafe void SetScanPreFilter (global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener.IBleSearchPreFilter filter)
		{
			const string __id = "setScanPreFilter.(Lcom/renridor/androidcommunications/api/ble/BleDeviceListener$BleSearchPreFilter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Callback cache for shutDown.
		/// </summary>
		static Delegate? cb_shutDown;
#pragma warning disable 0169
		static Delegate GetShutDownHandler ()
		{
			if (cb_shutDown == null)
				cb_shutDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShutDown);
			return cb_shutDown;
		}

		/// <summary>
		/// Forwards Java's shutDown call to the managed peer.
		/// </summary>
		static void n_ShutDown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShutDown ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object to shut down. No argument is passed, and no managed state in this
		/// class is touched.
		/// </summary>
		[global::Android.Runtime.Register ("shutDown", "()V", "GetShutDownHandler")]
		public override unsafe void ShutDown ()
		{
			const string __id = "shutDown.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// This single static table holds the Java class reference and caches the method ids that
		/// each "name.signature" __id string resolves to. Every wrapper, constructor and threshold
		/// property above depends on it. It is built once per type from the Java class name and
		/// typeof(BDDeviceListenerImpl), so the name must match the Register attribute on the
		/// class.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceListenerImpl", typeof (BDDeviceListenerImpl));
	}
#pragma warning restore 0169
}
