/*
 * Holds one environment reading with optional temperature, humidity and pressure. ConvertTo
 * creates a fresh EnvironmentReading and fills it through the inherited PopulateEntityWithDto.
 */
using Bravevan.Logging;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Interfaces;
using Bravevan.Serialization.Helpers;
using Bravevan.HapticDevices.Entities.V3.Environment;

namespace Bravevan.HapticDevices.Dtos.V3.Environment
{
    public class EnvironmentReadingDto : EntityDto<EnvironmentReading>
    {
        #region Public properties
        public string type = "EnvironmentReadingDto";
        /// <summary>
        /// Each measurement is nullable, so a reading can leave out any of the three without a 0
        /// standing in for it.
        /// </summary>
        public float? temperature;
        public float? humidity;
        public float? atmosphericPressure;
        #endregion

        public override void ConvertTo(out EnvironmentReading entity)
        {
            entity = new EnvironmentReading();
            PopulateEntityWithDto(entity);
        }
    }
}
