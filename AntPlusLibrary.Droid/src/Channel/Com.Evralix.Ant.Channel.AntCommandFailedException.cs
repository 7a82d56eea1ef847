/*
 * Represents a Java exception for a failed channel command, so managed code can construct one or
 * read its details. The constructor creates the Java object from a message type and a service
 * result. Each property getter calls the matching Java getter and wraps the result as a managed
 * peer. Because the class is not sealed and its properties are virtual, each getter also has a
 * static callback through which Java can reach a managed override. A handler method named in the
 * getter's Register attribute creates that callback lazily.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel {
	/// <summary>
	/// The Java class already exists, so no Java wrapper is made for this type itself. Managed
	/// subclasses remain possible.
	/// </summary>
	[global::Android.Runtime.Register ("com/evralix/ant/channel/AntCommandFailedException", DoNotGenerateAcw=true)]
	public class AntCommandFailedException : global::Java.Lang.Exception {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/AntCommandFailedException", typeof (AntCommandFailedException));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses and the runtime can wrap an existing Java exception
		/// reference without constructing a new Java object.
		/// </summary>
		protected AntCommandFailedException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/evralix/ant/message/fromhost/MessageFromHostType;Lcom/evralix/ant/channel/ipc/ServiceResult;)V", "")]
		public unsafe AntCommandFailedException (global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType attemptedMessageType, global::Com.Evralix.Ant.Channel.Ipc.ServiceResult serviceResult)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// One signature string is shared by StartCreateInstance and FinishCreateInstance,
			// which keeps both creation steps aimed at the same Java constructor.
			const string __id = "(Lcom/evralix/ant/message/fromhost/MessageFromHostType;Lcom/evralix/ant/channel/ipc/ServiceResult;)V";

			// A non-zero handle means a Java instance is already attached, so no new one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((attemptedMessageType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attemptedMessageType).Handle);
				__args [1] = new JniArgumentValue ((serviceResult == null) ? IntPtr.Zero : serviceResult.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The wrapper takes over the local reference, exactly as in other peer
				// constructors.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (attemptedMessageType);
				global::System.GC.KeepAlive (serviceResult);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAntMessage callback. It stays null until the
		/// handler is first requested and is then reused.
		/// </summary>
		static Delegate? cb_getAntMessage;
#pragma warning disable CS0169
		/// <summary>
		/// Named in the AntMessage getter's Register attribute. The runtime calls it to obtain the
		/// native callback when it registers a managed subclass with Java.
		/// </summary>
		static Delegate GetGetAntMessageHandler ()
		{
			if (cb_getAntMessage == null)
				cb_getAntMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAntMessage);
			return cb_getAntMessage;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object for the Java this reference without
		/// taking ownership, reads the virtual property so any subclass override runs, and returns
		/// a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetAntMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Channel.AntCommandFailedException __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntCommandFailedException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.AntMessage);
		}
#pragma warning restore CS0169

		public virtual unsafe global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel AntMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntCommandFailedException']/method[@name='getAntMessage' and count(parameter)=0]"
			[Register ("getAntMessage", "()Lcom/evralix/ant/message/ipc/AntMessageParcel;", "GetGetAntMessageHandler")]
			get {
				const string __id = "getAntMessage.()Lcom/evralix/ant/message/ipc/AntMessageParcel;";
				// For a managed subclass, the runtime makes a nonvirtual call here. The Java base
				// getter therefore runs instead of re-entering the managed override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The null-forgiving operator only silences nullable warnings; a null Java result
				// still comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getAttemptedMessageType;
#pragma warning disable CS0169
		static Delegate GetGetAttemptedMessageTypeHandler ()
		{
			if (cb_getAttemptedMessageType == null)
				cb_getAttemptedMessageType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAttemptedMessageType);
			return cb_getAttemptedMessageType;
		}

		static IntPtr n_GetAttemptedMessageType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Channel.AntCommandFailedException __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntCommandFailedException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.AttemptedMessageType);
		}
#pragma warning restore CS0169

		/// <summary>
		/// Uses the same getter and callback pattern as AntMessage, wrapping the Java result as a
		/// MessageFromHostType.
		/// </summary>
		public virtual unsafe global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType AttemptedMessageType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntCommandFailedException']/method[@name='getAttemptedMessageType' and count(parameter)=0]"
			[Register ("getAttemptedMessageType", "()Lcom/evralix/ant/message/fromhost/MessageFromHostType;", "GetGetAttemptedMessageTypeHandler")]
			get {
				const string __id = "getAttemptedMessageType.()Lcom/evralix/ant/message/fromhost/MessageFromHostType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getFailureReason;
#pragma warning disable CS0169
		static Delegate GetGetFailureReasonHandler ()
		{
			if (cb_getFailureReason == null)
				cb_getFailureReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFailureReason);
			return cb_getFailureReason;
		}

		static IntPtr n_GetFailureReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Channel.AntCommandFailedException __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntCommandFailedException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.FailureReason);
		}
#pragma warning restore CS0169

		/// <summary>
		/// Uses the same pattern; the Java result is wrapped as an AntCommandFailureReason peer.
		/// </summary>
		public virtual unsafe global::Com.Evralix.Ant.Channel.AntCommandFailureReason FailureReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntCommandFailedException']/method[@name='getFailureReason' and count(parameter)=0]"
			[Register ("getFailureReason", "()Lcom/evralix/ant/channel/AntCommandFailureReason;", "GetGetFailureReasonHandler")]
			get {
				const string __id = "getFailureReason.()Lcom/evralix/ant/channel/AntCommandFailureReason;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntCommandFailureReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getResponseMessage;
#pragma warning disable CS0169
		static Delegate GetGetResponseMessageHandler ()
		{
			if (cb_getResponseMessage == null)
				cb_getResponseMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseMessage);
			return cb_getResponseMessage;
		}

		static IntPtr n_GetResponseMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Channel.AntCommandFailedException __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntCommandFailedException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.ResponseMessage);
		}
#pragma warning restore CS0169

		/// <summary>
		/// Uses the same pattern; the Java result is wrapped as a ChannelResponseMessage peer.
		/// </summary>
		public virtual unsafe global::Com.Evralix.Ant.Message.Fromant.ChannelResponseMessage ResponseMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntCommandFailedException']/method[@name='getResponseMessage' and count(parameter)=0]"
			[Register ("getResponseMessage", "()Lcom/evralix/ant/message/fromant/ChannelResponseMessage;", "GetGetResponseMessageHandler")]
			get {
				const string __id = "getResponseMessage.()Lcom/evralix/ant/message/fromant/ChannelResponseMessage;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.Fromant.ChannelResponseMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
