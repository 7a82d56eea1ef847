/*
 * Records, for one reading type, its sensor, its sample rate and its size per reading, and derives
 * the data rate from them.
 */
using System;
using Bravevan.GardeVex.Entities;

namespace Bravevan.HapticDevices.Entities.V3.MemoryManagement.Constants
{
    public class ReadingConstants
    {
        public Type ReadingType { get; }
        public float SampleRateHz { get; }
        public int BytesPerReading { get; }
        public WearableSensors Sensor { get; }
        /// <summary>
        /// For example, EDA at 4 Hz with 5 bytes per reading gives 20 bytes per second.
        /// </summary>
        public float BytesPerSeconds => SampleRateHz * BytesPerReading;

        internal ReadingConstants(WearableSensors sensor, Type readingType, float sampleRateHz, int bytesPerReading)
        {
            Sensor = sensor;
            ReadingType = readingType;
            SampleRateHz = sampleRateHz;
            BytesPerReading = bytesPerReading;
        }
    }
}
