/*
 * Abstract managed base that extends AntMessageFromHost with one more abstract member, GetPayload,
 * which returns the payload as bytes. It makes no JNI calls of its own; its member table only
 * binds the type to its Java class. A subclass must implement GetPayload along with the members
 * AntMessageFromHost leaves abstract.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Message.Fromhost {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='DataMessageFromHost']"
	[global::Android.Runtime.Register ("com/evralix/ant/message/fromhost/DataMessageFromHost", DoNotGenerateAcw=true)]
	public abstract class DataMessageFromHost : global::Com.Evralix.Ant.Message.Fromhost.AntMessageFromHost {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/message/fromhost/DataMessageFromHost", typeof (DataMessageFromHost));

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
		/// Protected, so only subclasses wrap existing Java references through it; transfer sets
		/// reference ownership.
		/// </summary>
		protected DataMessageFromHost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// "()[B" is the JNI signature for no arguments and a byte[] result. The handler name lets
		/// Java calls reach the managed override.
		/// </summary>
		[Register ("getPayload", "()[B", "GetGetPayloadHandler")]
		public abstract byte[] GetPayload ();
	}
}
