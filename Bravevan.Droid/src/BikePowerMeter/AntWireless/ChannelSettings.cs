/*
 * Channel parameters created only through two factories. A background scan keeps ChannelId 0 and
 * uses period 32728, while a connection takes the device id and period 8182. Frequency comes from
 * AntConstants, and DeviceType and TransmissionType are never set, so they stay 0.
 */
namespace Bravevan.Droid.BikePowerMeter.AntWireless
{
    class ChannelSettings
    {
        public int ChannelId { get; private set; }
        public int Period { get; private set; } = 8182;
        public int Frequency { get; private set; } = AntConstants.BikePowerMeterFrequency;
        public int DeviceType { get; private set; }
        public int TransmissionType { get; private set; }

        private ChannelSettings()
        {
        }

        public static ChannelSettings ForBackgroundScan()
        {
            return new ChannelSettings
            {
                Period = 32728
            };
        }

        public static ChannelSettings ForConnection(int deviceId)
        {
            return new ChannelSettings
            {
                ChannelId = deviceId,
                Period = 8182
            };
        }
    }
}
