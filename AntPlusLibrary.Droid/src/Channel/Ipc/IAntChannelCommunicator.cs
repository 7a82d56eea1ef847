/*
 * Declares the managed side of a Java channel communicator for an ANT channel: getter-only
 * properties that report channel state, and commands that assign, configure, open, transmit on,
 * close and release the channel. Each Register attribute ties a member to a Java method name and
 * JNI signature and names the static method on IAntChannelCommunicatorInvoker that builds its
 * Java-to-managed callback. Most commands end with an optional Bundle called resultReceiver; the
 * five that do not are the two handler setters, the two handler clearers and ReleaseChannel.
 * Channel events and received messages come back through the handler objects passed to the
 * setters.
 */
using Android.OS;
using Com.Evralix.Ant.Exception;
using Com.Evralix.Ant.Message.Fromant;
using Com.Evralix.Ant.Message.Ipc;

/// <summary>
/// Callback shape for a Java method that takes a boolean, two ints and one object handle and
/// returns nothing, after the JNI environment and class handles; this matches the (ZII + Bundle)
/// signature of setIdWithSerialNumber.
/// </summary>
internal delegate void _JniMarshal_PPZIIL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0, int p1, int p2, global::System.IntPtr p3);

namespace Com.Evralix.Ant.Channel.Ipc
{
	/// <summary>
	/// The third argument names IAntChannelCommunicatorInvoker as the type that wraps a Java object
	/// of this interface when it reaches managed code without a managed peer of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/evralix/ant/channel/ipc/IAntChannelCommunicator", "", "Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker")]
	public interface IAntChannelCommunicator : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Each of the five properties binds only a Java get method. IAntAdapterEventHandler has a
		/// change callback for every one of them except Capabilities, and only EventBufferSettings
		/// and LibConfig have setter commands here (SetEventBuffer and SetLibConfig).
		/// </summary>
		global::Com.Evralix.Ant.Channel.BackgroundScanState BackgroundScanState {
			[global::Android.Runtime.Register ("getBackgroundScanState", "()Lcom/evralix/ant/channel/BackgroundScanState;", "GetGetBackgroundScanStateHandler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")] get;
		}

		global::Com.Evralix.Ant.Channel.BurstState BurstState {
			[global::Android.Runtime.Register ("getBurstState", "()Lcom/evralix/ant/channel/BurstState;", "GetGetBurstStateHandler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")] get;
		}

		global::Com.Evralix.Ant.Channel.Capabilities Capabilities {
			[global::Android.Runtime.Register ("getCapabilities", "()Lcom/evralix/ant/channel/Capabilities;", "GetGetCapabilitiesHandler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")] get;
		}

		global::Com.Evralix.Ant.Channel.EventBufferSettings EventBufferSettings {
			[global::Android.Runtime.Register ("getEventBufferSettings", "()Lcom/evralix/ant/channel/EventBufferSettings;", "GetGetEventBufferSettingsHandler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")] get;
		}

		global::Com.Evralix.Ant.Message.LibConfig LibConfig {
			[global::Android.Runtime.Register ("getLibConfig", "()Lcom/evralix/ant/message/LibConfig;", "GetGetLibConfigHandler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")] get;
		}

		/// <summary>
		/// Each connector string is Get, the member name, the mangled parameter types and Handler,
		/// followed by the invoker type and assembly. Renaming a member or changing a parameter
		/// type means updating the Java signature and this string together. Here mask travels as a
		/// plain Java int (I).
		/// </summary>
		[global::Android.Runtime.Register ("addChannelId", "(Lcom/evralix/ant/message/ChannelId;" + "ILandroid/os/Bundle;" + ")V", "GetAddChannelId_Lcom_evralix_ant_message_ChannelId_ILandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void AddChannelId (global::Com.Evralix.Ant.Message.ChannelId channelId, int mask, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("assign", "(Lcom/evralix/ant/message/ChannelType;" + "Lcom/evralix/ant/message/ExtendedAssignment;" + "Landroid/os/Bundle;" + ")V", "GetAssign_Lcom_evralix_ant_message_ChannelType_Lcom_evralix_ant_message_ExtendedAssignment_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void Assign (global::Com.Evralix.Ant.Message.ChannelType channelType, global::Com.Evralix.Ant.Message.ExtendedAssignment extendedAssignment, global::Android.OS.Bundle? resultReceiver);

		/// <summary>
		/// byte[] is declared as the JNI array type [B; BurstTransfer, SetBroadcastData and
		/// StartAcknowledgedTransfer are the three commands that take raw payload bytes.
		/// </summary>
		[global::Android.Runtime.Register ("burstTransfer", "([B" + "Landroid/os/Bundle;" + ")V", "GetBurstTransfer_arrayBLandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void BurstTransfer (byte[] buffer, global::Android.OS.Bundle? resultReceiver);

		/// <summary>
		/// Clearing takes no arguments and no resultReceiver; it pairs with SetAdapterEventHandler,
		/// which is declared to need a non-null handler.
		/// </summary>
		[global::Android.Runtime.Register ("clearAdapterEventHandler", "()V", "GetClearAdapterEventHandlerHandler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void ClearAdapterEventHandler ();

		[global::Android.Runtime.Register ("clearChannelEventHandler", "()V", "GetClearChannelEventHandlerHandler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void ClearChannelEventHandler ();

		[global::Android.Runtime.Register ("close", "(Landroid/os/Bundle;" + ")V", "GetClose_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void Close (global::Android.OS.Bundle? resultReceiver);

		/// <summary>
		/// The JNI signature (IZ...) puts the int before the boolean, so maxListSize must stay
		/// ahead of storeOnNonVolatileMemory.
		/// </summary>
		[global::Android.Runtime.Register ("configIdList", "(IZLandroid/os/Bundle;" + ")V", "GetConfigIdList_IZLandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void ConfigIdList (int maxListSize, bool storeOnNonVolatileMemory, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("configureFrequencyAgility", "(III" + "Landroid/os/Bundle;" + ")V", "GetConfigureFrequencyAgility_IIILandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void ConfigureFrequencyAgility (int frequency1, int frequency2, int frequency3, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("open", "(Landroid/os/Bundle;" + ")V", "GetOpen_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void Open (global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("openRxScanMode", "(Landroid/os/Bundle;" + ")V", "GetOpenRxScanMode_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void OpenRxScanMode (global::Android.OS.Bundle? resultReceiver);

		/// <summary>
		/// ReleaseChannel takes no arguments and no resultReceiver, unlike Close and Unassign.
		/// </summary>
		[global::Android.Runtime.Register ("releaseChannel", "()V", "GetReleaseChannelHandler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void ReleaseChannel ();

		/// <summary>
		/// RequestMessage is the only member that returns a value: an AntMessageParcel, declared
		/// non-nullable, for the given MessageFromAntType. The same parcel type carries incoming
		/// data in IAntChannelEventHandler.OnReceiveMessage and outgoing data in WriteMessage.
		/// </summary>
		[global::Android.Runtime.Register ("requestMessage", "(Lcom/evralix/ant/message/fromant/MessageFromAntType;" + "Landroid/os/Bundle;" + ")Lcom/evralix/ant/message/ipc/AntMessageParcel;", "GetRequestMessage_Lcom_evralix_ant_message_fromant_MessageFromAntType_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel RequestMessage (global::Com.Evralix.Ant.Message.Fromant.MessageFromAntType messageFromAntType, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("setAdapterEventHandler", "(Lcom/evralix/ant/channel/IAntAdapterEventHandler;" + ")V", "GetSetAdapterEventHandler_Lcom_evralix_ant_channel_IAntAdapterEventHandler_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetAdapterEventHandler (global::Com.Evralix.Ant.Channel.IAntAdapterEventHandler handler);

		[global::Android.Runtime.Register ("setBroadcastData", "([B" + "Landroid/os/Bundle;" + ")V", "GetSetBroadcastData_arrayBLandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetBroadcastData (byte[] message, global::Android.OS.Bundle? resultReceiver);

		/// <summary>
		/// Unlike SetAdapterEventHandler, this handler is declared nullable, so the managed
		/// signature accepts null here as well as offering ClearChannelEventHandler.
		/// </summary>
		[global::Android.Runtime.Register ("setChannelEventHandler", "(Lcom/evralix/ant/channel/IAntChannelEventHandler;" + ")V", "GetSetChannelEventHandler_Lcom_evralix_ant_channel_IAntChannelEventHandler_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetChannelEventHandler (global::Com.Evralix.Ant.Channel.IAntChannelEventHandler? handler);

		/// <summary>
		/// SetChannelTransmitPower, SetPeriod, SetProximityThreshold, SetRfFrequency and
		/// SetSearchPriority share the signature (I + Bundle)V; each value passes as a Java int,
		/// and this declaration states no range for it.
		/// </summary>
		[global::Android.Runtime.Register ("setChannelTransmitPower", "(I" + "Landroid/os/Bundle;" + ")V", "GetSetChannelTransmitPower_ILandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetChannelTransmitPower (int power, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("setEventBuffer", "(Lcom/evralix/ant/channel/EventBufferSettings;" + "Landroid/os/Bundle;" + ")V", "GetSetEventBuffer_Lcom_evralix_ant_channel_EventBufferSettings_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetEventBuffer (global::Com.Evralix.Ant.Channel.EventBufferSettings settings, global::Android.OS.Bundle? resultReceiver);

		/// <summary>
		/// The high and low priority search timeouts each take their own message type rather than
		/// an int, so the two setters cannot be swapped by mistake without a compile error.
		/// </summary>
		[global::Android.Runtime.Register ("setHighPrioritySearchTimeout", "(Lcom/evralix/ant/message/HighPrioritySearchTimeout;" + "Landroid/os/Bundle;" + ")V", "GetSetHighPrioritySearchTimeout_Lcom_evralix_ant_message_HighPrioritySearchTimeout_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetHighPrioritySearchTimeout (global::Com.Evralix.Ant.Message.HighPrioritySearchTimeout timeout, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("setId", "(Lcom/evralix/ant/message/ChannelId;" + "Landroid/os/Bundle;" + ")V", "GetSetId_Lcom_evralix_ant_message_ChannelId_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetId (global::Com.Evralix.Ant.Message.ChannelId deviceNumber, global::Android.OS.Bundle? resultReceiver);

		/// <summary>
		/// The parameters run boolean, int, int, Bundle, matching both the JNI signature (ZII...)
		/// and the _JniMarshal_PPZIIL_V delegate at the top of this file; reordering them would
		/// break that match.
		/// </summary>
		[global::Android.Runtime.Register ("setIdWithSerialNumber", "(ZII" + "Landroid/os/Bundle;" + ")V", "GetSetIdWithSerialNumber_ZIILandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetIdWithSerialNumber (bool pairingEnable, int deviceType, int transmissionType, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("setLibConfig", "(Lcom/evralix/ant/message/LibConfig;" + "Landroid/os/Bundle;" + ")V", "GetSetLibConfig_Lcom_evralix_ant_message_LibConfig_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetLibConfig (global::Com.Evralix.Ant.Message.LibConfig libConfig, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("setLowPrioritySearchTimeout", "(Lcom/evralix/ant/message/LowPrioritySearchTimeout;" + "Landroid/os/Bundle;" + ")V", "GetSetLowPrioritySearchTimeout_Lcom_evralix_ant_message_LowPrioritySearchTimeout_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetLowPrioritySearchTimeout (global::Com.Evralix.Ant.Message.LowPrioritySearchTimeout timeout, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("setPeriod", "(I" + "Landroid/os/Bundle;" + ")V", "GetSetPeriod_ILandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetPeriod (int period, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("setProximityThreshold", "(I" + "Landroid/os/Bundle;" + ")V", "GetSetProximityThreshold_ILandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetProximityThreshold (int threshold, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("setRfFrequency", "(I" + "Landroid/os/Bundle;" + ")V", "GetSetRfFrequency_ILandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetRfFrequency (int frequencyOffset, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("setSearchPriority", "(I" + "Landroid/os/Bundle;" + ")V", "GetSetSearchPriority_ILandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void SetSearchPriority (int priority, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("startAcknowledgedTransfer", "([B" + "Landroid/os/Bundle;" + ")V", "GetStartAcknowledgedTransfer_arrayBLandroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void StartAcknowledgedTransfer (byte[] message, global::Android.OS.Bundle? resultReceiver);

		[global::Android.Runtime.Register ("unassign", "(Landroid/os/Bundle;" + ")V", "GetUnassign_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void Unassign (global::Android.OS.Bundle? resultReceiver);

		/// <summary>
		/// WriteMessage sends a prebuilt AntMessageParcel and returns nothing, unlike
		/// RequestMessage.
		/// </summary>
		[global::Android.Runtime.Register ("writeMessage", "(Lcom/evralix/ant/message/ipc/AntMessageParcel;" + "Landroid/os/Bundle;" + ")V", "GetWriteMessage_Lcom_evralix_ant_message_ipc_AntMessageParcel_Landroid_os_Bundle_Handler:Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicatorInvoker, AntPlusLibrary.Droid")]
		void WriteMessage (global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel message, global::Android.OS.Bundle? resultReceiver);
	}
}
