/*
 * Exposes a Java ANT channel object to managed code. Through it a caller can set an event handler,
 * adapter-wide library configuration, assignment, channel id, period and RF frequency, then open
 * and release the channel, start acknowledged data and request a channel-id reply. Each method
 * builds a stack-allocated JNI argument array and calls the Java method of the same name through
 * the shared peer table. Reference arguments are kept alive until the call returns. Nothing here
 * checks the order of calls or the argument values; the Java object decides what is valid.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannel']"
	[global::Android.Runtime.Register ("com/evralix/ant/channel/AntChannel", DoNotGenerateAcw=true)]
	public sealed class AntChannel : global::Java.Lang.Object {
		/// <summary>
		/// Peer table for com/evralix/ant/channel/AntChannel; each __id below is looked up in it as
		/// name.signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/AntChannel", typeof (AntChannel));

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
		/// The only constructor, and internal, so channels reach managed code by wrapping
		/// references returned from Java, such as through a channel provider.
		/// </summary>
		internal AntChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("setChannelEventHandler", "(Lcom/evralix/ant/channel/IAntChannelEventHandler;)V", "")]
		public unsafe void SetChannelEventHandler (global::Com.Evralix.Ant.Channel.IAntChannelEventHandler eventHandler)
		{
			const string __id = "setChannelEventHandler.(Lcom/evralix/ant/channel/IAntChannelEventHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handler is passed to Java as a null reference rather than rejected.
				__args [0] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				// The class is sealed, so calling the Java method through normal virtual dispatch
				// is enough; there is no managed override to route around.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the managed wrapper alive until Java has received its handle; without it
				// the handle could be released mid-call.
				global::System.GC.KeepAlive (eventHandler);
			}
		}

		[Register ("setAdapterWideLibConfig", "(Lcom/evralix/ant/message/LibConfig;)V", "")]
		public unsafe void SetAdapterWideLibConfig (global::Com.Evralix.Ant.Message.LibConfig libConfig)
		{
			const string __id = "setAdapterWideLibConfig.(Lcom/evralix/ant/message/LibConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((libConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) libConfig).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (libConfig);
			}
		}

		[Register ("assign", "(Lcom/evralix/ant/message/ChannelType;Lcom/evralix/ant/message/ExtendedAssignment;)V", "")]
		public unsafe void Assign (global::Com.Evralix.Ant.Message.ChannelType channelType, global::Com.Evralix.Ant.Message.ExtendedAssignment extendedAssignment)
		{
			const string __id = "assign.(Lcom/evralix/ant/message/ChannelType;Lcom/evralix/ant/message/ExtendedAssignment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((channelType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelType).Handle);
				// The two arguments go in Java parameter order: channel type first, extended
				// assignment second. Swapping them would break the match with the registered
				// signature.
				__args [1] = new JniArgumentValue ((extendedAssignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extendedAssignment).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (channelType);
				global::System.GC.KeepAlive (extendedAssignment);
			}
		}

		[Register ("setChannelId", "(Lcom/evralix/ant/message/ChannelId;)V", "")]
		public unsafe void SetChannelId (global::Com.Evralix.Ant.Message.ChannelId channelId)
		{
			const string __id = "setChannelId.(Lcom/evralix/ant/message/ChannelId;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((channelId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelId).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (channelId);
			}
		}

		[Register ("setPeriod", "(I)V", "")]
		public unsafe void SetPeriod (int period_32768unitsPerSecond)
		{
			const string __id = "setPeriod.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int reaches Java unchanged; no unit conversion or range check happens on
				// this side.
				__args [0] = new JniArgumentValue (period_32768unitsPerSecond);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[Register ("setRfFrequency", "(I)V", "")]
		public unsafe void SetRfFrequency (int radioFrequencyOffsetMhz)
		{
			const string __id = "setRfFrequency.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed to Java as a plain int with no validation here.
				__args [0] = new JniArgumentValue (radioFrequencyOffsetMhz);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[Register ("open", "()V", "")]
		public unsafe void Open ()
		{
			const string __id = "open.()V";
			try {
				// Takes no arguments, so null stands in for the argument array.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			const string __id = "release.()V";
			try {
				// Only forwards the call to Java. This wrapper stays usable as a managed object
				// afterwards, but what its Java object allows after release is up to Java.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("startSendAcknowledgedData", "([B)V", "")]
		public unsafe void StartSendAcknowledgedData (byte[] payload)
		{
			const string __id = "startSendAcknowledgedData.([B)V";
			// Copies the managed bytes into a new Java byte array; a null payload yields a zero
			// handle, which Java receives as null.
			IntPtr native_payload = JNIEnv.NewArray (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Skipped for a null payload, because no Java array was created to copy back from
				// or to delete.
				if (payload != null) {
					// Copies the Java array back into payload, so any change Java made to the
					// bytes shows up in the caller's array. The copy must come before
					// DeleteLocalRef, which frees the array.
					JNIEnv.CopyArray (native_payload, payload);
					JNIEnv.DeleteLocalRef (native_payload);
				}
				global::System.GC.KeepAlive (payload);
			}
		}

		[Register ("requestChannelId", "()Lcom/evralix/ant/message/fromant/ChannelIdMessage;", "")]
		public unsafe global::Com.Evralix.Ant.Message.Fromant.ChannelIdMessage RequestChannelId ()
		{
			const string __id = "requestChannelId.()Lcom/evralix/ant/message/fromant/ChannelIdMessage;";
			try {
				// GetObject takes ownership of the returned local reference and wraps it as a
				// ChannelIdMessage.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.Fromant.ChannelIdMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
