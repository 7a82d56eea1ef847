/*
 * Maps wearable data types to one-byte codes in both directions, with extension methods that
 * forward to the two lookups.
 */
using System.Collections.Generic;
using Bravevan.Util;

namespace Bravevan.HapticDevices.Entities.V3.MemoryManagement
{
    static class WearableDataTypeConverter
    {
        /// <summary>
        /// Each byte code appears only once, so the reverse lookup from byte to type is
        /// unambiguous.
        /// </summary>
        private static readonly Dictionary<WearableDataTypes, byte> DataTypeBytes = new Dictionary<WearableDataTypes, byte>
        {
            {WearableDataTypes.Undefined, 0 },
            {WearableDataTypes.MotionSensor, 1 },
            {WearableDataTypes.HeartRateSensor, 2 },
            {WearableDataTypes.EnvironmentSensor, 3 },
            {WearableDataTypes.SkinTemperatureSensor, 4 },
            {WearableDataTypes.EdaSensor, 5 },
            {WearableDataTypes.BatteryData, 6 },
            {WearableDataTypes.SessionEvents, 7 },
            { WearableDataTypes.RRIntervalSensor, 8 },
        };

        public static WearableDataTypes ByteToDataType(byte _byte)
        {
            return DataTypeBytes.FirstKeyForValue(_byte);
        }

        public static byte DataTypeToByte(WearableDataTypes dataType)
        {
            // The indexer throws KeyNotFoundException for an enum value that has no entry in the
            // table.
            return DataTypeBytes[dataType];
        }
        
        public static WearableDataTypes ToDataType(this byte _byte)
        {
            return ByteToDataType(_byte);
        }

        public static byte ToByte(this WearableDataTypes dataType)
        {
            return DataTypeToByte(dataType);
        }
    }
}
