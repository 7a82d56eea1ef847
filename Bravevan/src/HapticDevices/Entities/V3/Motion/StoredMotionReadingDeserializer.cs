/*
 * Turns fixed-length stored motion records into RawMotionReading objects. The record length comes
 * from the MemoryConstants sensor entry whose reading type is RawMotionReading for the given
 * version; LINQ First throws if that entry is missing. Each record uses bytes 0 to 2 for
 * accelerometer X, Y, Z and bytes 3 to 5 for gyroscope X, Y, Z, each rescaled by the matching
 * resolution.
 */
using System.Linq;
using Bravevan.HapticDevices.Entities.V3.Accelerometer;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;
using Bravevan.HapticDevices.Entities.V3.MemoryManagement.Constants;
using Bravevan.HapticDevices.Entities.V3.Version;

namespace Bravevan.HapticDevices.Entities.V3.Motion
{
    internal class StoredMotionReadingDeserializer:
        StaticLengthBytesDeserializer<RawMotionReading>
    {
        public override int NbBytesPerReading { get; }

        public AccelerometerSensor.Resolutions AccelResolution { get; }
        public GyroscopeSensor.Resolutions GyroResolution { get; }

        public StoredMotionReadingDeserializer(WearableVersion version,
            AccelerometerSensor.Resolutions accelResolution,
            GyroscopeSensor.Resolutions gyroResolution)

        {
            NbBytesPerReading = MemoryConstants.Sensors(version)
                .First(reading => reading.ReadingType == typeof(RawMotionReading))
                .BytesPerReading;

            AccelResolution = accelResolution;
            GyroResolution = gyroResolution;
        }

        public override RawMotionReading DeserializeOne(byte[] bytes)
        {
            return new RawMotionReading
            {
                AccelerometerX = RescaleAccelByteValue(bytes[0]),
                AccelerometerY = RescaleAccelByteValue(bytes[1]),
                AccelerometerZ = RescaleAccelByteValue(bytes[2]),
                GyroscopeX = RescaleGyroByteValue(bytes[3]),
                GyroscopeY = RescaleGyroByteValue(bytes[4]),
                GyroscopeZ = RescaleGyroByteValue(bytes[5]),
            };
        }

        private float RescaleAccelByteValue(byte byteValue)
        {
            sbyte signedValue = (sbyte)byteValue;

            // The byte is read as signed; negatives are divided by -128 and positives by 127, so
            // -128 maps to minus the resolution and 127 to plus it. With a resolution of 4, 0xC0
            // (-64) gives 0.5 × -4 = -2.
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
