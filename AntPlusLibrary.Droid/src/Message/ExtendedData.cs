/*
 * Exposes the channel identifier held by a Java object that managed code only receives, for
 * example from BroadcastDataMessage.ExtendedData. Each read of ChannelId calls the Java getter
 * over JNI and wraps the returned reference, and this class keeps no instance state of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Message {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ExtendedData']"
	[global::Android.Runtime.Register ("com/evralix/ant/message/ExtendedData", DoNotGenerateAcw=true)]
	public sealed class ExtendedData : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/message/ExtendedData", typeof (ExtendedData));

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
		/// Used when Java returns an instance; transfer decides whether this peer takes over the
		/// given reference. There is no public constructor.
		/// </summary>
		internal ExtendedData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Com.Evralix.Ant.Message.ChannelId ChannelId {
			[Register ("getChannelId", "()Lcom/evralix/ant/message/ChannelId;", "")]
			get {
				const string __id = "getChannelId.()Lcom/evralix/ant/message/ChannelId;";
				try {
					// Dispatches on the Java object's runtime class. The result is a local JNI
					// reference that has to be released.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands that local reference to GetObject, which returns a
					// peer for it and frees the local reference, so repeated reads do not leak
					// references.
					return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
