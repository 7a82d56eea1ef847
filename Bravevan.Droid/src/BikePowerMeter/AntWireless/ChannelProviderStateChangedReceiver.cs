/*
 * Broadcast receiver that reacts only to the provider-state-changed action. It reads the
 * free-channel count and the legacy-interface flag from the intent extras, wraps them in
 * ChannelProviderProperties and raises OnChanged. Every other action is only traced.
 */
using Android.App;
using Android.Content;
using Bravevan.Logging;
using System;

namespace Bravevan.Droid.BikePowerMeter.AntWireless
{
    class ChannelProviderStateChangedReceiver : BroadcastReceiver
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        private const string NumChannelAvailableIntentExtraKey = "com.evralix.ant.intent.extra.CHANNEL_PROVIDER_NUM_CHANNELS_AVAILABLE";

        public event Action<ChannelProviderProperties> OnChanged;

        public override void OnReceive(Context context, Intent intent)
        {
            Logger.TraceFn("intent", intent.Action);

            if (intent.Action == "com.evralix.ant.intent.action.CHANNEL_PROVIDER_STATE_CHANGED")
            {
                // Missing extras default to 0 and false, which makes IsAllowedToAddNewChannels
                // false, so an incomplete intent reports that no channel can be added.
                var numChannelAvailable = intent.GetIntExtra(NumChannelAvailableIntentExtraKey, 0);
                var legacyInterfaceIsInUse = intent.GetBooleanExtra("com.evralix.ant.intent.extra.CHANNEL_PROVIDER_LEGACY_INTERFACE_IN_USE", false);
                var channelProviderProperties = new ChannelProviderProperties(numChannelAvailable, legacyInterfaceIsInUse);

                Logger.Trace
                (
                    $"\n\tIsAllowedToAddNewChannels={channelProviderProperties.IsAllowedToAddNewChannels}" +
                    $"\n\tNumChannelsAvailable={numChannelAvailable}" +
                    $"\n\tLegacyInterfaceIsInUse={legacyInterfaceIsInUse}"
                );

                OnChanged?.Invoke(channelProviderProperties);
            }
        }
    }
}
