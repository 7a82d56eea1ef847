using Android.Runtime;
using Com.Evralix.Ant.Message.Fromant;
using Com.Evralix.Ant.Message.Ipc;


namespace Com.Evralix.Ant.Channel
{

    /// <summary>
    /// Used by the ANT Channel Framework to tell the client of an event change in the 
    /// state of the ANT Channel.
    /// </summary>
    [Register("com/evralix/ant/channel/IAntAdapterEventHandler", "", "Com.Evralix.Ant.Channel.IAntAdapterEventHandlerInvoker")]
    public interface IAntAdapterEventHandler : IJavaObject, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Fires when there is a change in the channel's Background Scan settings.
        /// </summary>
        ///
        /// <param name="p0">BackgroundScanState object with the new state.
        /// </param>
        [Register("onBackgroundScanStateChange", "(Lcom/evralix/ant/channel/BackgroundScanState;)V", "GetOnBackgroundScanStateChange_Lcom_evralix_ant_channel_BackgroundScanState_Handler:Com.Evralix.Ant.Channel.IAntAdapterEventHandlerInvoker, AntPlusLibrary.Droid")]
        void OnBackgroundScanStateChange(BackgroundScanState p0);

        /// <summary>
        /// Fires when there is a change in the channel's burst settings.
        /// </summary>
        ///
        /// <param name="p0">BurstState object with the new state.
        /// </param>
        [Register("onBurstStateChange", "(Lcom/evralix/ant/channel/BurstState;)V", "GetOnBurstStateChange_Lcom_evralix_ant_channel_BurstState_Handler:Com.Evralix.Ant.Channel.IAntAdapterEventHandlerInvoker, AntPlusLibrary.Droid")]
        void OnBurstStateChange(BurstState p0);

        /// <summary>
        /// Fires when there is a change in the channel's Event Buffering settings.
        /// </summary>
        ///
        /// <param name="p0">EventBufferSettings object with the new settings.
        /// </param>
        [Register("onEventBufferSettingsChange", "(Lcom/evralix/ant/channel/EventBufferSettings;)V", "GetOnEventBufferSettingsChange_Lcom_evralix_ant_channel_EventBufferSettings_Handler:Com.Evralix.Ant.Channel.IAntAdapterEventHandlerInvoker, AntPlusLibrary.Droid")]
        void OnEventBufferSettingsChange(EventBufferSettings p0);

        /// <summary>
        /// Fires when there is a change in the channel's LibConfig settings.
        /// </summary>
        ///
        /// <param name="p0">LibConfig object with the new settings.
        /// </param>
        [Register("onLibConfigChange", "(Lcom/evralix/ant/message/LibConfig;)V", "GetOnLibConfigChange_Lcom_evralix_ant_message_LibConfig_Handler:Com.Evralix.Ant.Channel.IAntAdapterEventHandlerInvoker, AntPlusLibrary.Droid")]
        void OnLibConfigChange(global::Com.Evralix.Ant.Message.LibConfig p0);

    }

    /// <summary>
    /// Used by the ANT Channel Framework to tell the client of an event change in the
    /// state of the ANT Channel and/or an ANT message received on the assigned receive
    /// channel.
    /// </summary>
    [Register("com/evralix/ant/channel/IAntChannelEventHandler", "", "Com.Evralix.Ant.Channel.IAntChannelEventHandlerInvoker")]
    public interface IAntChannelEventHandler : IJavaObject, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Fires when the Channel Framework detects that the ANT Channel has been lost(ie.
        /// The ANT chip has been reset without the Channel being explicitly released).
        /// </summary>
        [Register("onChannelDeath", "()V", "GetOnChannelDeathHandler:Com.Evralix.Ant.Channel.IAntChannelEventHandlerInvoker, AntPlusLibrary.Droid")]
        void OnChannelDeath();

        /// <summary>
        /// Fires when a new ANT message is received by the Channel Framework on this channel and is passed as an AntMessageParcel.
        /// </summary>
        ///
        /// <param name="p0">ANT message ID for the received message</param>
        /// <param name="p1">Contains the message data as an AntMessageParcel</param>
        [Register("onReceiveMessage", "(Lcom/evralix/ant/message/fromant/MessageFromAntType;Lcom/evralix/ant/message/ipc/AntMessageParcel;)V", "GetOnReceiveMessage_Lcom_evralix_ant_message_fromant_MessageFromAntType_Lcom_evralix_ant_message_ipc_AntMessageParcel_Handler:Com.Evralix.Ant.Channel.IAntChannelEventHandlerInvoker, AntPlusLibrary.Droid")]
        void OnReceiveMessage(MessageFromAntType p0, AntMessageParcel p1);

    }
}
