/*
 * Carries summary statistics for one gyroscope window: a sample rate and the maximum, minimum and
 * average for each axis. ConvertTo builds a new GyroscopeStatsReading and fills it through the
 * inherited PopulateEntityWithDto.
 */
using Bravevan.Logging;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Helpers;
using Bravevan.Serialization.Interfaces;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;

namespace Bravevan.HapticDevices.Dtos.V3.Gyroscope
{
    public class GyroscopeStatsReadingDto : EntityDto<GyroscopeStatsReading>
    {
        #region Public properties
        public string type = "GyroscopeStatsReadingDto";
        /// <summary>
        /// Every statistic is nullable, so a missing value stays null and does not read as 0.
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
        #endregion

        public override void ConvertTo(out GyroscopeStatsReading entity)
        {
            entity = new GyroscopeStatsReading();
            PopulateEntityWithDto(entity);
        }
    }
}
