/*
 * An abstract base for managed implementations of the Java AIDL stub nested in IAntChannelAidl. A
 * subclass overrides the abstract members. The Register attribute on each member ties it to a Java
 * method name and JNI signature, plus a connector name the runtime uses to route Java calls to the
 * override. Transfers take a byte array with a Bundle. Message calls take a Message or an
 * AntMessageParcel with a Bundle. Event receivers and death notifiers each have an add and a
 * remove call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel.Ipc.Aidl {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='IAntChannelAidl.Stub']"
	[global::Android.Runtime.Register ("com/evralix/ant/channel/ipc/aidl/IAntChannelAidl$Stub", DoNotGenerateAcw=true)]
	public abstract class AntChannelAidlStub : global::Java.Lang.Object {
		/// <summary>
		/// Peer table keyed to the nested Java class IAntChannelAidl$Stub; $ is JNI's separator for
		/// nested class names.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/ipc/aidl/IAntChannelAidl$Stub", typeof (AntChannelAidlStub));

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
		/// Protected so that only subclasses adopt an existing Java reference, with transfer saying
		/// whether they take ownership of it.
		/// </summary>
		protected AntChannelAidlStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Only a getter exists. The Register sits on the accessor because the Java method it maps
		/// to is getCapabilities.
		/// </summary>
		public abstract global::Com.Evralix.Ant.Channel.Capabilities Capabilities {
			[Register ("getCapabilities", "()Lcom/evralix/ant/channel/Capabilities;", "GetGetCapabilitiesHandler")]
			get;
		}

		/// <summary>
		/// acknowledgedTransfer and startAcknowledgedTransfer share the JNI signature
		/// ([BLandroid/os/Bundle;)V but are separate Java methods. An override must go on the one
		/// Java actually calls.
		/// </summary>
		[Register ("acknowledgedTransfer", "([BLandroid/os/Bundle;)V", "GetAcknowledgedTransfer_arrayBLandroid_os_Bundle_Handler")]
		public abstract void AcknowledgedTransfer (byte[] p0, global::Android.OS.Bundle p1);

		[Register ("addDeathNotifier", "(Landroid/os/IBinder;)V", "GetAddDeathNotifier_Landroid_os_IBinder_Handler")]
		public abstract void AddDeathNotifier (global::Android.OS.IBinder p0);

		/// <summary>
		/// Returns a Java boolean; what true or false means is left to the overriding
		/// implementation.
		/// </summary>
		[Register ("addEventReceiver", "(Landroid/os/Messenger;)Z", "GetAddEventReceiver_Landroid_os_Messenger_Handler")]
		public abstract bool AddEventReceiver (global::Android.OS.Messenger p0);

		[Register ("burstTransfer", "([BLandroid/os/Bundle;)V", "GetBurstTransfer_arrayBLandroid_os_Bundle_Handler")]
		public abstract void BurstTransfer (byte[] p0, global::Android.OS.Bundle p1);

		[Register ("cancelTransfer", "(Landroid/os/Bundle;)V", "GetCancelTransfer_Landroid_os_Bundle_Handler")]
		public abstract void CancelTransfer (global::Android.OS.Bundle p0);

		/// <summary>
		/// One of two members that return an object to the Java caller; the Bundle an override
		/// returns is what Java receives.
		/// </summary>
		[Register ("handleMessage", "(Landroid/os/Message;Landroid/os/Bundle;)Landroid/os/Bundle;", "GetHandleMessage_Landroid_os_Message_Landroid_os_Bundle_Handler")]
		public abstract global::Android.OS.Bundle HandleMessage (global::Android.OS.Message p0, global::Android.OS.Bundle p1);

		[Register ("releaseChannel", "()V", "GetReleaseChannelHandler")]
		public abstract void ReleaseChannel ();

		[Register ("removeDeathNotifier", "(Landroid/os/IBinder;)V", "GetRemoveDeathNotifier_Landroid_os_IBinder_Handler")]
		public abstract void RemoveDeathNotifier (global::Android.OS.IBinder p0);

		[Register ("removeEventReceiver", "(Landroid/os/Messenger;)Z", "GetRemoveEventReceiver_Landroid_os_Messenger_Handler")]
		public abstract bool RemoveEventReceiver (global::Android.OS.Messenger p0);

		/// <summary>
		/// Takes and returns an AntMessageParcel. WriteMessage, by contrast, takes the same
		/// arguments and returns nothing.
		/// </summary>
		[Register ("requestResponse", "(Lcom/evralix/ant/message/ipc/AntMessageParcel;Landroid/os/Bundle;)Lcom/evralix/ant/message/ipc/AntMessageParcel;", "GetRequestResponse_Lcom_evralix_ant_message_ipc_AntMessageParcel_Landroid_os_Bundle_Handler")]
		public abstract global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel RequestResponse (global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel p0, global::Android.OS.Bundle p1);

		[Register ("setBroadcastData", "([BLandroid/os/Bundle;)V", "GetSetBroadcastData_arrayBLandroid_os_Bundle_Handler")]
		public abstract void SetBroadcastData (byte[] p0, global::Android.OS.Bundle p1);

		[Register ("startAcknowledgedTransfer", "([BLandroid/os/Bundle;)V", "GetStartAcknowledgedTransfer_arrayBLandroid_os_Bundle_Handler")]
		public abstract void StartAcknowledgedTransfer (byte[] p0, global::Android.OS.Bundle p1);

		[Register ("writeMessage", "(Lcom/evralix/ant/message/ipc/AntMessageParcel;Landroid/os/Bundle;)V", "GetWriteMessage_Lcom_evralix_ant_message_ipc_AntMessageParcel_Landroid_os_Bundle_Handler")]
		public abstract void WriteMessage (global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel p0, global::Android.OS.Bundle p1);
	}
}
