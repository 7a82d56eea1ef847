/*
 * Binds the Java interface IAntServiceGenericAidl, whose single method takes a Message and a
 * Bundle and returns an AntIpcResult, through a handler on IAntServiceGenericAidlInvoker.
 */
using Java.Interop;


namespace Com.Evralix.Ant.Channel.Ipc.Aidl {
	[global::Android.Runtime.Register ("com/evralix/ant/channel/ipc/aidl/IAntServiceGenericAidl", "", "Com.Evralix.Ant.Channel.Ipc.Aidl.IAntServiceGenericAidlInvoker")]
	public interface IAntServiceGenericAidl : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The underscore in the Java name sendCommand_adapterProvider is kept unchanged in the C#
		/// method name.
		/// </summary>
		[global::Android.Runtime.Register ("sendCommand_adapterProvider", "(Landroid/os/Message;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/aidl/AntIpcResult;", "GetSendCommand_adapterProvider_Landroid_os_Message_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.Aidl.IAntServiceGenericAidlInvoker, AntPlusLibrary.Droid")]
		global::Com.Evralix.Ant.Channel.Ipc.Aidl.AntIpcResult SendCommand_adapterProvider (global::Android.OS.Message p0, global::Android.OS.Bundle p1);

	}
}
