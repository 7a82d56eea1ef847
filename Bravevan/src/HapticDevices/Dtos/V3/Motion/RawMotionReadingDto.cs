/*
 * Holds one raw motion sample with three accelerometer axes and three gyroscope axes. ConvertTo
 * builds a new RawMotionReading and fills it through the inherited PopulateEntityWithDto.
 */
using Bravevan.Logging;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Interfaces;
using Bravevan.Serialization.Helpers;
using Bravevan.HapticDevices.Entities.V3.Motion;

namespace Bravevan.HapticDevices.Dtos.V3.Motion
{
    public class RawMotionReadingDto : EntityDto<RawMotionReading>
    {
        #region Public properties
        /// <summary>
        /// All six axes are nullable, so an axis with no data stays null instead of reading 0.
        /// </summary>
        public float? accelerometerX;
        public float? accelerometerY;
        public float? accelerometerZ;
        public float? gyroscopeX;
        public float? gyroscopeY;
        public float? gyroscopeZ;
        #endregion

        public override void ConvertTo(out RawMotionReading entity)
        {
            entity = new RawMotionReading();
            PopulateEntityWithDto(entity);
        }
    }
}
