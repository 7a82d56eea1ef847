/*
 * Packs a set of wearable sensors into one bitmask byte, with one fixed bit per sensor, and
 * unpacks such a byte back into a list. The extension method lets callers write sensors.ToByte().
 * Bit 6 belongs to no sensor in either direction.
 */
using System.Collections.Generic;
using System.Linq;
using Bravevan.HapticDevices.Entities.V3.SensorsConfiguration;
using Bravevan.GardeVex.Entities;
using Bravevan.Util.ByteArray;

namespace Bravevan.HapticDevices.Entities.V3.SensorsConfiguration
{
    static class SensorsListConverter
    {
        public static byte SensorsListToByte(IEnumerable<WearableSensors> sensors)
        {
            var mask = new Mask();
            // Each sensor is only tested for presence, so duplicates in the input change nothing,
            // and the order of the input does not matter.
            if (sensors.Contains(WearableSensors.Motion)) mask.SetBit(0, 1);
            if (sensors.Contains(WearableSensors.HeartRate)) mask.SetBit(1, 1);
            if (sensors.Contains(WearableSensors.SkinTemperature)) mask.SetBit(2, 1);
            if (sensors.Contains(WearableSensors.Environment)) mask.SetBit(3, 1);
            if (sensors.Contains(WearableSensors.SkinConductivity)) mask.SetBit(4, 1);
            if(sensors.Contains(WearableSensors.Battery)) mask.SetBit(5,1);
            if(sensors.Contains(WearableSensors.SessionEvents)) mask.SetBit(7,1);
            // Only the first mask byte is returned, because every bit used lies between 0 and 7.
            return mask.MaskBytes[0];
        }

        /// <summary>
        /// Sensors come out in bit order, not in the order they were packed. Bit 6 is ignored even
        /// when it is set.
        /// </summary>
        public static IEnumerable<WearableSensors> SensorsListFromByte(byte _byte)
        {
            var sensors = new List<WearableSensors>();
            var mask = new Mask(_byte);
            if (mask.Bit(0) == 1) sensors.Add(WearableSensors.Motion);
            if (mask.Bit(1) == 1) sensors.Add(WearableSensors.HeartRate);
            if (mask.Bit(2) == 1) sensors.Add(WearableSensors.SkinTemperature);
            if (mask.Bit(3) == 1) sensors.Add(WearableSensors.Environment);
            if (mask.Bit(4) == 1) sensors.Add(WearableSensors.SkinConductivity);
            if(mask.Bit(5)==1) sensors.Add(WearableSensors.Battery);
            if(mask.Bit(7) == 1) sensors.Add(WearableSensors.SessionEvents);
            return sensors;
        }
    }

    static class SensorsListExtension
    {
        /// <summary>
        /// This is the same as calling SensorsListToByte, but written as an extension so callers
        /// can use sensors.ToByte().
        /// </summary>
        public static byte ToByte(this IEnumerable<WearableSensors> sensors) => SensorsListConverter.SensorsListToByte(sensors);
    }
}
