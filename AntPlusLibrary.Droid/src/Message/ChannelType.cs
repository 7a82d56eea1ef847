/*
 * The managed view of the Java enum ChannelType. It exposes one constant, BidirectionalSlave, read
 * from the Java class's static field. AntChannel.Assign takes a value of this type as its first
 * argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Message {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.evralix.ant.message']/enum[@name='ChannelType']"
	[global::Android.Runtime.Register ("com/evralix/ant/message/ChannelType", DoNotGenerateAcw=true)]
	public sealed class ChannelType : global::Java.Lang.Enum {
		/// <summary>
		/// Peer table for com/evralix/ant/message/ChannelType; the static-field read below goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/message/ChannelType", typeof (ChannelType));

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
		/// Internal, so values reach managed code only by wrapping Java enum constants, as the
		/// getter below does.
		/// </summary>
		internal ChannelType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("BIDIRECTIONAL_SLAVE")]
		public static global::Com.Evralix.Ant.Message.ChannelType BidirectionalSlave {
			get {
				// The id joins the Java field name and its JNI type with a dot; both must match
				// the Java class exactly or the lookup fails.
				const string __id = "BIDIRECTIONAL_SLAVE.Lcom/evralix/ant/message/ChannelType;";

				// Reads the static field on every access; no managed copy is kept.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the field's value and takes ownership of the local reference. The !
				// suppresses nullable warnings without checking at runtime.
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
