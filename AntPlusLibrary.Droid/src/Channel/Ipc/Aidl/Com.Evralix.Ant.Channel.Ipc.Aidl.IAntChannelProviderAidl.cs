/*
 * Binds the Java interface com/evralix/ant/channel/ipc/aidl/IAntChannelProviderAidl for .NET
 * callers. Each member maps through a Register attribute to a Java name, a JNI signature and a
 * handler on IAntChannelProviderAidlInvoker. Both acquire methods return an IAntChannelAidl, so a
 * channel obtained here is then used through that interface. HandleMessage returns an AntIpcResult
 * rather than a Bundle.
 */
using Java.Interop;


namespace Com.Evralix.Ant.Channel.Ipc.Aidl {
	[global::Android.Runtime.Register ("com/evralix/ant/channel/ipc/aidl/IAntChannelProviderAidl", "", "Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelProviderAidlInvoker")]
	public interface IAntChannelProviderAidl : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject {

		bool IsLegacyInterfaceInUse {
			// Maps to the Java getter isLegacyInterfaceInUse, signature "()Z": no arguments,
			// boolean result.
			[global::Android.Runtime.Register ("isLegacyInterfaceInUse", "()Z", "GetIsLegacyInterfaceInUseHandler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelProviderAidlInvoker, AntPlusLibrary.Droid")] get;
		}

		/// <summary>
		/// AcquireChannel and AcquireChannelKey differ only in the first argument, an int (I) here
		/// versus a byte[] ([B) in AcquireChannelKey; both then take two Capabilities and a Bundle.
		/// </summary>
		[global::Android.Runtime.Register ("acquireChannel", "(ILcom/evralix/ant/channel/Capabilities;Lcom/evralix/ant/channel/Capabilities;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/aidl/IAntChannelAidl;", "GetAcquireChannel_ILcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelProviderAidlInvoker, AntPlusLibrary.Droid")]
		global::Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidl AcquireChannel (int p0, global::Com.Evralix.Ant.Channel.Capabilities p1, global::Com.Evralix.Ant.Channel.Capabilities p2, global::Android.OS.Bundle p3);

		[global::Android.Runtime.Register ("acquireChannelKey", "([BLcom/evralix/ant/channel/Capabilities;Lcom/evralix/ant/channel/Capabilities;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/aidl/IAntChannelAidl;", "GetAcquireChannelKey_arrayBLcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelProviderAidlInvoker, AntPlusLibrary.Droid")]
		global::Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelAidl AcquireChannelKey (byte[] p0, global::Com.Evralix.Ant.Channel.Capabilities p1, global::Com.Evralix.Ant.Channel.Capabilities p2, global::Android.OS.Bundle p3);

		/// <summary>
		/// Takes one Capabilities and returns a Java int (I).
		/// </summary>
		[global::Android.Runtime.Register ("getNumChannelsAvailable", "(Lcom/evralix/ant/channel/Capabilities;)I", "GetGetNumChannelsAvailable_Lcom_evralix_ant_channel_Capabilities_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelProviderAidlInvoker, AntPlusLibrary.Droid")]
		int GetNumChannelsAvailable (global::Com.Evralix.Ant.Channel.Capabilities p0);

		[global::Android.Runtime.Register ("handleMessage", "(Landroid/os/Message;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/aidl/AntIpcResult;", "GetHandleMessage_Landroid_os_Message_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntChannelProviderAidlInvoker, AntPlusLibrary.Droid")]
		global::Com.Evralix.Ant.Channel.Ipc.Aidl.AntIpcResult HandleMessage (global::Android.OS.Message p0, global::Android.OS.Bundle p1);

	}
}
