/*
 * Exposes a Java interface to managed code so that calls made on it are routed through JNI to a
 * Java object. Each Register attribute ties a member to its Java method name and JNI type
 * signature, and names a connector method on the invoker type that the Android runtime uses to
 * bind the call. The members return channel communicator objects, singly or as arrays, or a count.
 * Java types such as Context, Bundle, AdapterInfo and NetworkKey cross as their bound .NET peer
 * types.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Content;

namespace Com.Evralix.Ant.Channel.Ipc
{
    /// <summary>
    /// The third argument names the invoker class the runtime uses to wrap a Java object that
    /// implements this interface when it reaches managed code. That name, and the assembly in each
    /// connector string, must match the real type name, or binding fails at run time.
    /// </summary>
    [Register("com/evralix/ant/channel/ipc/IAntChannelProviderCommunicator", "", "Com.Evralix.Ant.Channel.Ipc.IAntChannelProviderCommunicatorInvoker")]
    public interface IAntChannelProviderCommunicator : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("acquireChannel", "(Landroid/content/Context;ILcom/evralix/ant/channel/Capabilities;Lcom/evralix/ant/channel/Capabilities;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;", "GetAcquireChannel_Landroid_content_Context_ILcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelProviderCommunicatorInvoker, AntPlusLibrary.Droid")]
        IAntChannelCommunicator AcquireChannel(Context p0, int p1, Capabilities p2, Capabilities p3, Bundle p4);

        /// <summary>
        /// Both overloads share the Java name acquireAllChannelsForContinuousScan. Only their
        /// signatures tell them apart: this one takes a NetworkKey, and the one below takes an int.
        /// The leading [ in the return type marks a Java array.
        /// </summary>
        [Register("acquireAllChannelsForContinuousScan", "(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/NetworkKey;Landroid/os/Bundle;)[Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;", "GetAcquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelProviderCommunicatorInvoker, AntPlusLibrary.Droid")]
        IAntChannelCommunicator[] AcquireAllChannelsForContinuousScan(Context p0, global::Com.Evralix.Ant.Channel.AdapterInfo p1, global::Com.Evralix.Ant.Channel.NetworkKey p2, Bundle p3);

        [Register("acquireAllChannelsForContinuousScan", "(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;ILandroid/os/Bundle;)[Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;", "GetAcquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelProviderCommunicatorInvoker, AntPlusLibrary.Droid")]
        IAntChannelCommunicator[] AcquireAllChannelsForContinuousScan(Context p0, global::Com.Evralix.Ant.Channel.AdapterInfo p1, int p2, Bundle p3);

        /// <summary>
        /// This overload takes the same argument types as the int overload of
        /// acquireAllChannelsForContinuousScan, but it returns a single communicator rather than an
        /// array.
        /// </summary>
        [Register("acquireChannelFromAdapter", "(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;ILandroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;", "GetAcquireChannelFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelProviderCommunicatorInvoker, AntPlusLibrary.Droid")]
        IAntChannelCommunicator AcquireChannelFromAdapter(Context p0, global::Com.Evralix.Ant.Channel.AdapterInfo p1, int p2, Bundle p3);

        [Register("acquireChannelOnPrivateNetwork", "(Landroid/content/Context;Lcom/evralix/ant/channel/NetworkKey;Lcom/evralix/ant/channel/Capabilities;Lcom/evralix/ant/channel/Capabilities;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;", "GetAcquireChannelOnPrivateNetwork_Landroid_content_Context_Lcom_evralix_ant_channel_NetworkKey_Lcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelProviderCommunicatorInvoker, AntPlusLibrary.Droid")]
        IAntChannelCommunicator AcquireChannelOnPrivateNetwork(Context p0, global::Com.Evralix.Ant.Channel.NetworkKey p1, Capabilities p2, Capabilities p3, Bundle p4);

        [Register("acquireChannelOnPrivateNetworkFromAdapter", "(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/NetworkKey;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;", "GetAcquireChannelOnPrivateNetworkFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelProviderCommunicatorInvoker, AntPlusLibrary.Droid")]
        IAntChannelCommunicator AcquireChannelOnPrivateNetworkFromAdapter(Context p0, global::Com.Evralix.Ant.Channel.AdapterInfo p1, global::Com.Evralix.Ant.Channel.NetworkKey p2, Bundle p3);

        [Register("getNumChannelsAvailable", "(Lcom/evralix/ant/channel/Capabilities;)I", "GetGetNumChannelsAvailable_Lcom_evralix_ant_channel_Capabilities_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelProviderCommunicatorInvoker, AntPlusLibrary.Droid")]
        int GetNumChannelsAvailable(Capabilities p0);

        bool IsLegacyInterfaceInUse
        {
            // The Z return type is a Java boolean. Because the property has only a getter, it
            // binds to this single Java method.
            [Register("isLegacyInterfaceInUse", "()Z", "GetIsLegacyInterfaceInUseHandler:Com.Evralix.Ant.Channel.Ipc.IAntChannelProviderCommunicatorInvoker, AntPlusLibrary.Droid")]
            get;
        }
    }
}
