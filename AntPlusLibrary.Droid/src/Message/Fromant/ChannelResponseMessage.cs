/*
 * Wraps a Java channel-response message and exposes only the two members it shares with
 * AntMessage: the message id and the raw content bytes. There is no public constructor, so each
 * instance wraps a reference received from Java. Both members forward to the Java object over JNI
 * on every call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Message.Fromant {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message.fromant']/class[@name='ChannelResponseMessage']"
	[global::Android.Runtime.Register ("com/evralix/ant/message/fromant/ChannelResponseMessage", DoNotGenerateAcw=true)]
	public sealed class ChannelResponseMessage : global::Com.Evralix.Ant.Message.AntMessage {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/message/fromant/ChannelResponseMessage", typeof (ChannelResponseMessage));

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
		/// Lets the runtime build this peer around a Java reference; transfer controls ownership of
		/// that reference.
		/// </summary>
		internal ChannelResponseMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override unsafe int MessageId {
			[Register ("getMessageId", "()I", "")]
			get {
				// Method name plus signature. "()I" means no arguments and an int result, and a
				// mismatch with the Java method makes the lookup fail at run time.
				const string __id = "getMessageId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[Register ("getMessageContent", "()[B", "")]
		public override unsafe byte[] GetMessageContent ()
		{
			const string __id = "getMessageContent.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef makes GetArray free the local reference once the bytes are in
				// the managed array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
	}
}
