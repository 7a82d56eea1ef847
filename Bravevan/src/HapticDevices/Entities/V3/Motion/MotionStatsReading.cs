/*
 * Holds one gyroscope and one accelerometer statistics reading, both filled from a single 18-byte
 * record by StreamedMotionReadingDeserializer.
 */
using Bravevan.HapticDevices.Entities.V3.Accelerometer;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;

namespace Bravevan.HapticDevices.Entities.V3.Motion
{
    public class MotionStatsReading
    {
        public GyroscopeStatsReading GyroscopeReading { get; set; }
        public AccelerometerStatsReading AcceleromoterReading { get; set; }
    }
}
