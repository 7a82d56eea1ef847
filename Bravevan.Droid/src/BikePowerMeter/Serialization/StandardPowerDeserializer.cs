/*
 * Decodes a standard power page from a raw byte array into a StandardPower entity. Deserialize
 * reads bytes 2 to 8 directly and passes byte 3 and byte 4 to two helpers: byte 3 packs a
 * seven-bit percentage with a side flag in its top bit, and byte 4 holds the cadence.
 */
using Bravevan.BikePowerMeter.Entities;
using Bravevan.BikePowerMeter.Entities.Data.BikePower;
using Bravevan.Util.ByteArray;

namespace Bravevan.Droid.BikePowerMeter.Serialization {
    internal static class StandardPowerDeserializer {
        private static ByteSerializer BytesDeserializer = new ByteSerializer(isBigEndian: false);

        /// <summary>
        /// Expects at least 9 bytes of a standard power page.
        /// </summary>
        public static StandardPower Deserialize(byte[] data) {
            // Masking byte 3 with 0x7F drops the side bit, so the percentage ranges 0 to 127.
            var dataPage = new StandardPower {
                RawData = data,
                EventCount = data[2],
                TotalPowerPercentage = data[3] & 0x7F,
                Position = DeserializeSensorPosition(data[3]),
                InstantaneousCadence = DeserializeInstaneousCadence(cadenceValue: data[4]),
                AccumulatedPower = BytesDeserializer.DeserializeUInt16(new byte[]{ data[5], data[6] }),
                InstantaneousPower = BytesDeserializer.DeserializeUInt16(new byte[]{ data[7], data[8] })
            };

            return dataPage;
        }

        private static int? DeserializeInstaneousCadence(byte cadenceValue) {
            // 0xFF means cadence is not available and becomes null, while 0 to 254 pass through
            // unchanged.
            if (cadenceValue == 0xFF) {
                return null;   
            }
            return cadenceValue;
        }

        private static SensorPosition DeserializeSensorPosition(byte powerPercentageByte) {
            // Top bit 0 maps to left, 1 maps to right. 0x32 gives left at 50, 0xB2 gives right at
            // 50.
            if (powerPercentageByte >> 7 == 0x00) {
                return SensorPosition.Left;
            } 
            return SensorPosition.Right;
        }
    }
}
