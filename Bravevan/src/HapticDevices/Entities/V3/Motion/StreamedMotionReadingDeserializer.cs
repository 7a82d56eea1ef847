/*
 * Turns 18-byte streamed motion records into MotionStatsReading objects holding accelerometer and
 * gyroscope statistics. Bytes 0 to 8 are accelerometer values and bytes 9 to 17 gyroscope values.
 * Each group is ordered as max X, Y, Z, then min X, Y, Z, then average X, Y, Z. Both readings get
 * a fixed sample rate of 20, and each byte is rescaled against the resolution passed to the
 * constructor.
 */
using Bravevan.HapticDevices.Entities.V3.Accelerometer;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;

namespace Bravevan.HapticDevices.Entities.V3.Motion
{
    internal class StreamedMotionReadingDeserializer: 
        StaticLengthBytesDeserializer<MotionStatsReading>
    {
        /// <summary>
        /// Nine one-byte values for each of the two sensors.
        /// </summary>
        public override int NbBytesPerReading => 9 * 2;

        public GyroscopeSensor.Resolutions GyroResolution { get; }
        public AccelerometerSensor.Resolutions AccelResolution { get; }

        public StreamedMotionReadingDeserializer(AccelerometerSensor.Resolutions accelResolution,
            GyroscopeSensor.Resolutions gyroResolution)
        {
            AccelResolution = accelResolution;
            GyroResolution = gyroResolution;
        }
        
        public override MotionStatsReading DeserializeOne(byte[] bytes)
        {
            return new MotionStatsReading
            {
                AcceleromoterReading = DeserializeAccelerometerReading(bytes),
                GyroscopeReading = DeserializeGyroscopeReading(bytes)
            };
        }

        /// <summary>
        /// Reads only bytes 0 to 8, so a nine-byte array is enough when this is called on its own.
        /// </summary>
        public AccelerometerStatsReading DeserializeAccelerometerReading(byte[] bytes)
        {
            return new AccelerometerStatsReading
            {
                SampleRate = 20,
                MaxX = RescaleAccelByteValue(bytes[0]),
                MaxY = RescaleAccelByteValue(bytes[1]),
                MaxZ = RescaleAccelByteValue(bytes[2]),
                MinX = RescaleAccelByteValue(bytes[3]),
                MinY = RescaleAccelByteValue(bytes[4]),
                MinZ = RescaleAccelByteValue(bytes[5]),
                AvgX = RescaleAccelByteValue(bytes[6]),
                AvgY = RescaleAccelByteValue(bytes[7]),
                AvgZ = RescaleAccelByteValue(bytes[8]),
            };
        }

        /// <summary>
        /// Reads bytes 9 to 17, so the array must hold the full 18 bytes even when only gyroscope
        /// stats are wanted.
        /// </summary>
        public GyroscopeStatsReading DeserializeGyroscopeReading(byte[] bytes)
        {
            return new GyroscopeStatsReading
            {
                SampleRate = 20,
                MaxX = RescaleGyroByteValue(bytes[9]),
                MaxY = RescaleGyroByteValue(bytes[10]),
                MaxZ = RescaleGyroByteValue(bytes[11]),
                MinX = RescaleGyroByteValue(bytes[12]),
                MinY = RescaleGyroByteValue(bytes[13]),
                MinZ = RescaleGyroByteValue(bytes[14]),
                AvgX = RescaleGyroByteValue(bytes[15]),
                AvgY = RescaleGyroByteValue(bytes[16]),
                AvgZ = RescaleGyroByteValue(bytes[17]),
            };
        }

        private float RescaleAccelByteValue(byte byteValue)
        {
            sbyte signedValue = (sbyte)byteValue;

            // Same signed scaling as the stored deserializer: with a resolution of 250, byte 0x7F
            // (127) gives 250, 0x80 (-128) gives -250, and 0x01 gives about 1.97.
            return signedValue < 0
                ? ((float)signedValue / sbyte.MinValue) * -(int)AccelResolution
                : ((float)signedValue / sbyte.MaxValue) * (int)AccelResolution;
        }

        private float RescaleGyroByteValue(byte byteValue)
        {
            sbyte signedValue = (sbyte)byteValue;

            return signedValue < 0
                ? ((float)signedValue / sbyte.MinValue) * -(int)GyroResolution
                : ((float)signedValue / sbyte.MaxValue) * (int)GyroResolution;
        }
    }
}
