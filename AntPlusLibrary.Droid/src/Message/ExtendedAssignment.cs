/*
 * Wraps a Java class that managed code can both create and receive from Java, and forwards one
 * no-argument call to it. The public constructor builds the Java object over JNI and binds its
 * handle to this peer. InvokeEnableBackgroundScanning then calls the Java method of that name on
 * the bound object through the shared member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Message {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ExtendedAssignment']"
	[global::Android.Runtime.Register ("com/evralix/ant/message/ExtendedAssignment", DoNotGenerateAcw=true)]
	public sealed class ExtendedAssignment : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/message/ExtendedAssignment", typeof (ExtendedAssignment));

		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ExtendedAssignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ExtendedAssignment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// When Java activates this peer, the handle is set before this body runs, and
			// returning here stops a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Takes ownership of the local reference StartCreateInstance returned. It must run
				// before FinishCreateInstance, which works on this peer's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		[Register ("enableBackgroundScanning", "()V", "")]
		public unsafe void InvokeEnableBackgroundScanning ()
		{
			// The id is the method name plus its JNI signature. "()V" means no arguments and no
			// return value, and it must match the Java method exactly for the lookup to succeed.
			const string __id = "enableBackgroundScanning.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
