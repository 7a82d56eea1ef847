/*
 * Gives .NET code on Android typed access to the Java interface
 * com/evralix/ant/channel/ipc/aidl/IAntChannelAidl through Java interop. Each member carries a
 * Register attribute naming the Java method, its JNI signature, and a connector: a handler getter
 * on IAntChannelAidlInvoker in the AntPlusLibrary.Droid assembly that routes calls between the two
 * runtimes. Most methods pair a payload (a byte array or an AntMessageParcel) with an Android
 * Bundle as the last argument. Because the type extends Android.OS.IInterface, an implementation
 * also has to supply AsBinder.
 */
using Java.Interop;


namespace Com.Evralix.Ant.Channel.Ipc.Aidl {
	/// <summary>
	/// The third argument names the invoker class used to wrap a Java object of this interface as
	/// it crosses into .NET; the empty second argument means no JNI signature applies at type
	/// level.
	/// </summary>
	[global::Android.Runtime.Register ("com/evralix/ant/channel/ipc/aidl/IAntChannelAidl", "", "Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker")]
	public interface IAntChannelAidl : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject {

		global::Com.Evralix.Ant.Channel.Capabilities Capabilities {
			// The attribute sits on the get accessor, so the property maps to the Java getter
			// getCapabilities, whose signature takes no arguments and returns a Capabilities
			// object.
			[global::Android.Runtime.Register ("getCapabilities", "()Lcom/evralix/ant/channel/Capabilities;", "GetGetCapabilitiesHandler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")] get;
		}

		/// <summary>
		/// "([BLandroid/os/Bundle;)V" reads as a byte[] then a Bundle, returning void;
		/// BurstTransfer, SetBroadcastData and StartAcknowledgedTransfer share this exact
		/// signature, so only the Java method name tells the four apart at the JNI level.
		/// </summary>
		[global::Android.Runtime.Register ("acknowledgedTransfer", "([BLandroid/os/Bundle;)V", "GetAcknowledgedTransfer_arrayBLandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		void AcknowledgedTransfer (byte[] p0, global::Android.OS.Bundle p1);

		/// <summary>
		/// Takes an IBinder and returns void, the same shape as RemoveDeathNotifier below.
		/// </summary>
		[global::Android.Runtime.Register ("addDeathNotifier", "(Landroid/os/IBinder;)V", "GetAddDeathNotifier_Landroid_os_IBinder_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		void AddDeathNotifier (global::Android.OS.IBinder p0);

		/// <summary>
		/// The trailing Z in the signature is a Java boolean, surfaced here as bool;
		/// RemoveEventReceiver has the same shape.
		/// </summary>
		[global::Android.Runtime.Register ("addEventReceiver", "(Landroid/os/Messenger;)Z", "GetAddEventReceiver_Landroid_os_Messenger_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		bool AddEventReceiver (global::Android.OS.Messenger p0);

		[global::Android.Runtime.Register ("burstTransfer", "([BLandroid/os/Bundle;)V", "GetBurstTransfer_arrayBLandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		void BurstTransfer (byte[] p0, global::Android.OS.Bundle p1);

		[global::Android.Runtime.Register ("cancelTransfer", "(Landroid/os/Bundle;)V", "GetCancelTransfer_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		void CancelTransfer (global::Android.OS.Bundle p0);

		/// <summary>
		/// The Java handleMessage here returns a Bundle, while IAntChannelProviderAidl has a
		/// handleMessage with the same arguments returning AntIpcResult; the connectors share a
		/// handler name but resolve on different invoker classes.
		/// </summary>
		[global::Android.Runtime.Register ("handleMessage", "(Landroid/os/Message;Landroid/os/Bundle;)Landroid/os/Bundle;", "GetHandleMessage_Landroid_os_Message_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		global::Android.OS.Bundle HandleMessage (global::Android.OS.Message p0, global::Android.OS.Bundle p1);

		/// <summary>
		/// "()V" means no arguments and no result.
		/// </summary>
		[global::Android.Runtime.Register ("releaseChannel", "()V", "GetReleaseChannelHandler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		void ReleaseChannel ();

		[global::Android.Runtime.Register ("removeDeathNotifier", "(Landroid/os/IBinder;)V", "GetRemoveDeathNotifier_Landroid_os_IBinder_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		void RemoveDeathNotifier (global::Android.OS.IBinder p0);

		[global::Android.Runtime.Register ("removeEventReceiver", "(Landroid/os/Messenger;)Z", "GetRemoveEventReceiver_Landroid_os_Messenger_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		bool RemoveEventReceiver (global::Android.OS.Messenger p0);

		/// <summary>
		/// Sends an AntMessageParcel plus Bundle and gets an AntMessageParcel back, whereas
		/// WriteMessage takes the same two arguments and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("requestResponse", "(Lcom/evralix/ant/message/ipc/AntMessageParcel;Landroid/os/Bundle;)Lcom/evralix/ant/message/ipc/AntMessageParcel;", "GetRequestResponse_Lcom_evralix_ant_message_ipc_AntMessageParcel_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel RequestResponse (global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel p0, global::Android.OS.Bundle p1);

		[global::Android.Runtime.Register ("setBroadcastData", "([BLandroid/os/Bundle;)V", "GetSetBroadcastData_arrayBLandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		void SetBroadcastData (byte[] p0, global::Android.OS.Bundle p1);

		[global::Android.Runtime.Register ("startAcknowledgedTransfer", "([BLandroid/os/Bundle;)V", "GetStartAcknowledgedTransfer_arrayBLandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		void StartAcknowledgedTransfer (byte[] p0, global::Android.OS.Bundle p1);

		[global::Android.Runtime.Register ("writeMessage", "(Lcom/evralix/ant/message/ipc/AntMessageParcel;Landroid/os/Bundle;)V", "GetWriteMessage_Lcom_evralix_ant_message_ipc_AntMessageParcel_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidlInvoker, AntPlusLibrary.Droid")]
		void WriteMessage (global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel p0, global::Android.OS.Bundle p1);

	}
}
