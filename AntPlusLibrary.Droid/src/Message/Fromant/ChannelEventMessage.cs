/*
 * Wraps a Java channel-event message and gives managed code its id, content bytes and event code.
 * Constructing from an AntMessageParcel runs the Java constructor over JNI and binds the resulting
 * object to this peer, while the internal constructor adopts a reference Java already returned.
 * Every member forwards to the Java object through the shared member table, and EventCode comes
 * back as an EventCode enum peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Message.Fromant {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message.fromant']/class[@name='ChannelEventMessage']"
	[global::Android.Runtime.Register ("com/evralix/ant/message/fromant/ChannelEventMessage", DoNotGenerateAcw=true)]
	public sealed class ChannelEventMessage : global::Com.Evralix.Ant.Message.AntMessage {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/message/fromant/ChannelEventMessage", typeof (ChannelEventMessage));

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

		internal ChannelEventMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/evralix/ant/message/ipc/AntMessageParcel;)V", "")]
		public unsafe ChannelEventMessage (global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel antParcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/evralix/ant/message/ipc/AntMessageParcel;)V";

			// Skips creation when activation from Java has already bound a handle, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((antParcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) antParcel).Handle);
				// The constructor id is the JNI signature alone: one AntMessageParcel argument and
				// a void return.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// SetHandle has to come before FinishCreateInstance, because FinishCreateInstance
				// passes this peer to the runtime.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the parcel peer alive through the JNI call, since the argument carries its
				// raw handle.
				global::System.GC.KeepAlive (antParcel);
			}
		}

		public unsafe global::Com.Evralix.Ant.Message.EventCode EventCode {
			[Register ("getEventCode", "()Lcom/evralix/ant/message/EventCode;", "")]
			get {
				const string __id = "getEventCode.()Lcom/evralix/ant/message/EventCode;";
				try {
					// The getter returns a Java enum constant as a local reference. GetObject
					// below wraps it in an EventCode peer and frees that reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.EventCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override unsafe int MessageId {
			[Register ("getMessageId", "()I", "")]
			get {
				const string __id = "getMessageId.()I";
				try {
					// Returns the Java int as is; no reference handling is needed.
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
				// Takes over the Java byte[] reference and turns it into a managed byte array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
	}
}
