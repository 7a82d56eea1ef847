/*
 * Decodes the standard crank torque page: event count and crank ticks are single bytes, cadence is
 * byte 4, and the accumulated period and torque are little-endian 16-bit counts scaled to floats.
 */
using Bravevan.BikePowerMeter.Entities.Data.BikePower;
using Bravevan.Util.ByteArray;

namespace Bravevan.Droid.BikePowerMeter.Serialization {
    internal static class StandardCrankTorqueDeserializer {
        private static ByteSerializer BytesDeserializer = new ByteSerializer(isBigEndian: false);

        public static StandardCrankTorque Deserialize(byte[] data) {
            var dataPage = new StandardCrankTorque {
                RawData = data,
                EventCount = data[2],
                CrankTicks = data[3],
                InstantaneousCadence = DeserializeInstaneousCadence(cadenceValue: data[4]),
                AccumulatedCrankPeriod = DeserializeAccumulatedCrankPeriod(data: data),
                AccumulatedTorque = DeserializeAccumulatedTorque(data: data)
            };
            
            return dataPage;
        }

        private static int? DeserializeInstaneousCadence(byte cadenceValue) {
            // 0xFF is read as no cadence and becomes null; any other byte is the cadence as is.
            if (cadenceValue == 0xFF) {
                return null;   
            }
            return cadenceValue;
        }

        private static float DeserializeAccumulatedCrankPeriod(byte[] data) {
            int accumulatedCrankPeriod = BytesDeserializer.DeserializeUInt16(new byte[]{ data[5], data[6] });
            // Dividing by 2048 maps the raw count into 0 to just under 32, so a raw 4096 gives
            // 2.0.
            return accumulatedCrankPeriod / 2048.0f;
        }

        private static float DeserializeAccumulatedTorque(byte[] data) {
            int accumulatedTorque = BytesDeserializer.DeserializeUInt16(new byte[]{ data[7], data[8] });
            // A raw 64 gives 2.0; the 16-bit range caps the result just under 2048.
            return accumulatedTorque / 32.0f;
        }
    }
}
