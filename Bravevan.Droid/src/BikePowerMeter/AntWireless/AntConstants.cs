/*
 * Holds integer constants for an ANT bike power meter channel: three channel periods, zero-valued
 * wildcards and a frequency.
 */
namespace Bravevan.Droid.BikePowerMeter.AntWireless
{
    internal static class AntConstants
    {
        public enum ChannelPeriods : int
        {
            /// <summary>
            /// Evaluates to 32728.
            /// </summary>
            _1Hz = 32_768 - 40,
            _4Hz = 8_192 - 10,
            _8Hz = 4_096 - 5,
        }

        public const int WildCardChannel = 0;
        public const int WildCardDeviceType = 0;
        public const int WildCardTransmissionType = 0;

        public const int BikePowerMeterFrequency = 57;
    }
}
