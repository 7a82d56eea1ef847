/*
 * Wraps a Java object implementing ScannerInterface so C# can call it, and routes Java calls into
 * a managed implementation. Outbound, the constructor checks the handle's type and keeps its
 * runtime class as a global reference. Each method looks up its Java method ID once against that
 * class, then invokes it on the wrapped handle. Inbound, Java asks the static handler getters for
 * delegates; these find the managed object for the incoming handle and call the same interface
 * method. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection']/interface[@name='ScannerInterface']"
    [Register("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ScannerInterface", DoNotGenerateAcw = true)]
    internal class IScannerInterfaceInvoker : global::Java.Lang.Object, global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IScannerInterface {

		/// <summary>
		/// Static member table shared by every invoker instance, keyed by the Java interface name;
		/// it supplies the interface class reference below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ScannerInterface", typeof (IScannerInterfaceInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the type check.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Unlike java_class_ref, this is the per-instance concrete class captured in the
		/// constructor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's runtime class; zero before the constructor body
		/// runs and after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle; transfer decides whether the caller's JNI
		/// reference is taken over.
		/// </summary>
		public static new global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IScannerInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IScannerInterface> (handle, transfer);
		}
		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before the peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						string.Format (
							"Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection.ScannerInterface"));
			return handle;
		}

		/// <summary>
		/// Deletes the global reference only when one is held, then zeroes it, so a second Dispose
		/// does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		/// <summary>
		/// Fetches the class of the actual object rather than the interface, so method IDs resolve
		/// on the implementing class. The local reference is freed right after being promoted to a
		/// global one, so it does not stay in the JNI local table.
		/// </summary>
		public IScannerInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on the first request and reused by every later one.
		/// </summary>
		static Delegate? cb_connectionHandlerRequestStopScanning;
#pragma warning disable 0169
		/// <summary>
		/// Named in IScannerInterface's Register attribute. The cast fixes the signature
		/// n_ConnectionHandlerRequestStopScanning must match: JNI environment plus object handle,
		/// returning void.
		/// </summary>
		static Delegate GetConnectionHandlerRequestStopScanningHandler ()
		{
			if (cb_connectionHandlerRequestStopScanning == null)
				cb_connectionHandlerRequestStopScanning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ConnectionHandlerRequestStopScanning);
			return cb_connectionHandlerRequestStopScanning;
		}

		/// <summary>
		/// Entry point for Java. DoNotTransfer leaves ownership of native__this with the caller,
		/// and the managed peer found for it receives the call.
		/// </summary>
		static void n_ConnectionHandlerRequestStopScanning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IScannerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IScannerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ConnectionHandlerRequestStopScanning ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Held per instance rather than statically because it is resolved against this instance's
		/// class_ref.
		/// </summary>
		IntPtr id_connectionHandlerRequestStopScanning;
		/// <summary>
		/// Looks the ID up on the first call only; later calls reuse it and invoke directly on the
		/// wrapped Java handle.
		/// </summary>
		public void ConnectionHandlerRequestStopScanning ()
		{
			if (id_connectionHandlerRequestStopScanning == IntPtr.Zero)
				id_connectionHandlerRequestStopScanning = JNIEnv.GetMethodID (class_ref, "connectionHandlerRequestStopScanning", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_connectionHandlerRequestStopScanning);
		}

		/// <summary>
		/// Same lazy, shared caching as cb_connectionHandlerRequestStopScanning, for the resume
		/// callback.
		/// </summary>
		static Delegate? cb_connectionHandlerResumeScanning;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_V cast again fixes the two-handle, void shape of the native method
		/// below.
		/// </summary>
		static Delegate GetConnectionHandlerResumeScanningHandler ()
		{
			if (cb_connectionHandlerResumeScanning == null)
				cb_connectionHandlerResumeScanning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ConnectionHandlerResumeScanning);
			return cb_connectionHandlerResumeScanning;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership of native__this, then forwards the
		/// call.
		/// </summary>
		static void n_ConnectionHandlerResumeScanning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IScannerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IScannerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ConnectionHandlerResumeScanning ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; zero until the first call to ConnectionHandlerResumeScanning.
		/// </summary>
		IntPtr id_connectionHandlerResumeScanning;
		/// <summary>
		/// Follows the same pattern as ConnectionHandlerRequestStopScanning: resolve the ID against
		/// class_ref once, then call the void method on this object's handle.
		/// </summary>
		public void ConnectionHandlerResumeScanning ()
		{
			if (id_connectionHandlerResumeScanning == IntPtr.Zero)
				id_connectionHandlerResumeScanning = JNIEnv.GetMethodID (class_ref, "connectionHandlerResumeScanning", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_connectionHandlerResumeScanning);
		}
	}
}
