/*
 * Gives .NET code a peer of the Java class com/evralix/ant/message/LibConfig: the static
 * peer-members table resolves that Java class, and every member call goes through it by JNI name
 * and signature. The public constructor first creates the Java object and takes ownership of its
 * local reference. The one property then reads and writes through the Java boolean getter and
 * setter on that object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Message {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='LibConfig']"
	[global::Android.Runtime.Register ("com/evralix/ant/message/LibConfig", DoNotGenerateAcw=true)]
	public sealed class LibConfig : global::Java.Lang.Object {
		/// <summary>
		/// Looks members up by the Java class name; the managed type given with it lets the runtime
		/// map Java instances of that class to this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/message/LibConfig", typeof (LibConfig));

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

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the JNI reference.
		/// </summary>
		internal LibConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LibConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle already set means a Java object is already bound to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Builds the Java object through its no-argument constructor; SetHandle must take
				// the returned local reference before FinishCreateInstance completes the pairing
				// with this instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		public unsafe bool EnableChannelIdOutput {
			[Register ("getEnableChannelIdOutput", "()Z", "")]
			get {
				const string __id = "getEnableChannelIdOutput.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setEnableChannelIdOutput", "(Z)V", "")]
			set {
				const string __id = "setEnableChannelIdOutput.(Z)V";
				try {
					// The single boolean argument is packed on the stack for the JNI call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}
}
