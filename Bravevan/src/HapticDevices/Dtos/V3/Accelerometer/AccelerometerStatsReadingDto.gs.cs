/*
 * Transfer form of per-axis accelerometer maximum, minimum and average values plus a sample rate.
 * ConvertTo turns it into an AccelerometerStatsReading by creating one and filling it through the
 * inherited PopulateEntityWithDto.
 */
using Bravevan.HapticDevices.Entities.V3.Accelerometer;
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
namespace Bravevan.HapticDevices.Dtos.V3.Accelerometer
{
    public class AccelerometerStatsReadingDto : EntityDto<AccelerometerStatsReading>
    {
        /// <summary>
        /// Every field is nullable, so a value that was never set stays null.
        /// </summary>
        public int? sampleRate;
        public float? maxX;
        public float? maxY;
        public float? maxZ;
        public float? minX;
        public float? minY;
        public float? minZ;
        public float? avgX;
        public float? avgY;
        public float? avgZ;

        public override void ConvertTo(out AccelerometerStatsReading entity)
        {
            entity = new AccelerometerStatsReading();
            PopulateEntityWithDto(entity);
        }
    }
}
