/*
 * Wraps Java AntMessage objects that have no C# class of their own, since the abstract AntMessage
 * cannot be created directly. It fills in the two abstract members by calling straight through to
 * the Java object.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Message {
	[global::Android.Runtime.Register ("com/evralix/ant/message/AntMessage", DoNotGenerateAcw=true)]
	internal class AntMessageInvoker : AntMessage
	{
		public AntMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// This type keeps its own member table, so the overrides below look up their methods under
		/// AntMessageInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/message/AntMessage", typeof (AntMessageInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::System.Int32 MessageId {
			[global::Android.Runtime.Register ("getMessageId", "()I", "GetGetMessageIdHandler")]
			get {
				const string __id = "getMessageId.()I";
				try {
					// Abstract dispatch runs whichever getMessageId the Java object's class
					// defines.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("getMessageContent", "()[B", "GetGetMessageContentHandler")]
		public override unsafe byte[] GetMessageContent ()
		{
			const string __id = "getMessageContent.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java byte[] is copied into a new managed byte array, and the local reference
				// is then freed.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
	}
}
