/*
 * Three fixed eight-byte command payloads, each kept in one static readonly array that is built
 * once and shared by every reader.
 */
namespace Bravevan.Droid.BikePowerMeter.AntWireless
{
    static class Commands
    {
        public static readonly byte[] RequestAdvancedCapabilities2 = { 0x46, 0xFF, 0xFF, 0xFE, 0xFF, 0x04, 0x02, 0x01 };
        public static readonly byte[] StartCyclingDynamics = { 0x02, 0xFE, 0xFF, 0xFF, 0xD4, 0xFF, 0x85, 0xFF };
        public static readonly byte[] RequestManufacturersIdentification = { 0x46, 0xFF, 0xFF, 0xFE, 0xFF, 0x04, 0x50, 0x01 };
    }
}
