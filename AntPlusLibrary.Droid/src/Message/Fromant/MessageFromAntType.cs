/*
 * Managed peer for a Java enum, carrying only the JNI members needed to wrap the constants Java
 * returns. Its only constructor is internal, so managed code never creates a constant itself. Each
 * instance wraps an existing Java reference bound to the class in the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Message.Fromant {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.evralix.ant.message.fromant']/enum[@name='MessageFromAntType']"
	[global::Android.Runtime.Register ("com/evralix/ant/message/fromant/MessageFromAntType", DoNotGenerateAcw=true)]
	public sealed class MessageFromAntType : global::Java.Lang.Enum {
		/// <summary>
		/// Static and shared by every instance. It binds this type to the Java class path, which
		/// must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/message/fromant/MessageFromAntType", typeof (MessageFromAntType));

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
		/// Called by the runtime with a Java reference; transfer decides whether the peer owns it.
		/// </summary>
		internal MessageFromAntType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
