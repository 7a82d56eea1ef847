/*
 * Snapshot of the channel provider's state. Adding channels is allowed when at least one is free
 * or the legacy interface is in use, so (0, false) forbids it.
 */
namespace Bravevan.Droid.BikePowerMeter.AntWireless
{
    public class ChannelProviderProperties
    {
        public int NumChannelsAvailable { get; private set; }
        public bool LegacyInterfaceIsInUse { get; private set; }

        public bool IsAllowedToAddNewChannels => NumChannelsAvailable > 0 || LegacyInterfaceIsInUse;

        public ChannelProviderProperties(int numChannelsAvailable, bool legacyInterfaceIsInUse)
        {
            NumChannelsAvailable = numChannelsAvailable;
            LegacyInterfaceIsInUse = legacyInterfaceIsInUse;
        }
    }
}
