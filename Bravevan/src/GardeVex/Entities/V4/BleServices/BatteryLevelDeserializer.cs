/*
 * Logs the bytes as hex and returns the first byte, 0 to 255, as the battery level; an empty array
 * throws.
 */
using Bravevan.Logging;
using Bravevan.Util.ByteArray;

namespace Bravevan.GardeVex.Entities.V4.BleServices
{
    public static class BatteryLevelDeserializer
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        public static int Deserialize(byte[] bytes)
        {
            Logger.Debug(bytes.ToHexString());

            int batteryLevel = bytes[0];
            return batteryLevel;
        }
    }
}
