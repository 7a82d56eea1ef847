/*
 * Decodes the torque effectiveness page into per-side effectiveness and pedal smoothness, each
 * stored as a half-percent byte where 0xFF means unavailable.
 */
using Bravevan.BikePowerMeter.Entities.Data.BikePower;

namespace Bravevan.Droid.BikePowerMeter.Serialization {
    internal static class TorqueEffectivenessDeserializer {
        public static TorqueEffectiveness Deserialize(byte[] data) {
            var dataPage = new TorqueEffectiveness {
                RawData = data,
                EventCount = data[2],
                LeftTorqueEffectiveness = DeserializePercentage(data[3]),
                RightTorqueEffectiveness = DeserializePercentage(data[4])
            };

            // A 0xFE in byte 6 marks byte 5 as one combined smoothness value, and the left and
            // right smoothness values are not assigned.
            if (data[6] == 0xFE)
            {
                dataPage.CombinedPedalSmoothness = DeserializePercentage(data[5]);
            }
            else
            {
                dataPage.LeftPedalSmoothness = DeserializePercentage(data[5]);
                dataPage.RightPedalSmoothness = DeserializePercentage(data[6]);
            }
            
            return dataPage;
        }
        private static float? DeserializePercentage(byte _value) {
            if (_value == 0xFF) {
                return null;
            }
            // Each unit is half a percent, so 200 gives 100.0 and the range 0 to 254 covers 0.0 to
            // 127.0.
            return  _value / 2.0f;
        }
    }
}
