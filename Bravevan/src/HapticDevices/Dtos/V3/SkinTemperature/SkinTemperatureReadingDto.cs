/*
 * Holds one skin-temperature reading with two optional temperature values. ConvertTo creates a new
 * SkinTemperatureReading and fills it through the inherited PopulateEntityWithDto.
 */
using Bravevan.Logging;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Helpers;
using Bravevan.Serialization.Interfaces;
using Bravevan.HapticDevices.Entities.V3.SkinTemperature;

namespace Bravevan.HapticDevices.Dtos.V3.SkinTemperature
{
    public class SkinTemperatureReadingDto : EntityDto<SkinTemperatureReading>
    {
        #region Public properties
        public string type = "SkinTemperatureReadingDto";
        /// <summary>
        /// The two temperatures are nullable on their own, so a reading can carry one, both or
        /// neither.
        /// </summary>
        public float? temperature1;
        public float? temperature2;
        #endregion

        public override void ConvertTo(out SkinTemperatureReading entity)
        {
            entity = new SkinTemperatureReading();
            PopulateEntityWithDto(entity);
        }
    }
}
