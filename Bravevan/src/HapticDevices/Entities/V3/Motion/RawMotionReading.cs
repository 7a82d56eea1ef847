/*
 * Holds one stored motion sample as three accelerometer and three gyroscope axis values. It
 * converts itself to a RawMotionReadingDto by creating an empty DTO and letting
 * PopulateDtoWithEntity fill it from this entity.
 */
using Bravevan.HapticDevices.Dtos.V3.Motion;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.V3.Motion
{
    public class RawMotionReading: BaseEntity, 
        IConvertTo<RawMotionReadingDto>
    {
        public float? AccelerometerX { get; set; }
        public float? AccelerometerY { get; set; }
        public float? AccelerometerZ { get; set; }
        public float? GyroscopeX { get; set; }
        public float? GyroscopeY { get; set; }
        public float? GyroscopeZ { get; set; }

        public void ConvertTo(out RawMotionReadingDto dto)
        {
            dto = new RawMotionReadingDto();

            dto.PopulateDtoWithEntity(this);
        }
    }
}
