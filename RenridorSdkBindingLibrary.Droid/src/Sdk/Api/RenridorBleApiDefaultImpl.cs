/*
 * Binds a Java class that provides a static factory for the BLE API and a static version query.
 * DefaultImplementation passes an Android Context and an int to Java and wraps the returned object
 * as RenridorBleApi. VersionInfo returns the Java string as a .NET string. Both static calls, and
 * the constructor, go through one shared _members table bound to the Java class name.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApiDefaultImpl']"
	[global::Android.Runtime.Register ("com/renridor/sdk/api/RenridorBleApiDefaultImpl", DoNotGenerateAcw=true)]
	public class RenridorBleApiDefaultImpl : global::Java.Lang.Object {
		/// <summary>
		/// Shared by the constructor and both static methods; the __id strings are keys into it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/RenridorBleApiDefaultImpl", typeof (RenridorBleApiDefaultImpl));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RenridorBleApiDefaultImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe RenridorBleApiDefaultImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference before the Java constructor runs on it.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("defaultImplementation", "(Landroid/content/Context;I)Lcom/renridor/sdk/api/RenridorBleApi;", "")]
		public static unsafe global::Com.Renridor.Sdk.Api.RenridorBleApi? DefaultImplementation (global::Android.Content.Context? context, int features)
		{
			const string __id = "defaultImplementation.(Landroid/content/Context;I)Lcom/renridor/sdk/api/RenridorBleApi;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (features);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference that
				// the static call produced.
				return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.RenridorBleApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper alive until the Java call has finished with its
				// borrowed handle.
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("versionInfo", "()Ljava/lang/String;", "")]
		public static unsafe string VersionInfo ()
		{
			const string __id = "versionInfo.()Ljava/lang/String;";
			// No argument slots are needed, because the signature takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned string and takes over its local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
