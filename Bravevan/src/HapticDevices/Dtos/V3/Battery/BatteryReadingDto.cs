/*
 * Holds a battery level and an optional raw ADC value. ConvertTo creates a new BatteryReading and
 * hands it to the inherited PopulateEntityWithDto to be filled.
 */
using Bravevan.Logging;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Helpers;
using Bravevan.Serialization.Interfaces;
using Bravevan.HapticDevices.Entities.V3.Battery;

namespace Bravevan.HapticDevices.Dtos.V3.Battery
{
    public class BatteryReadingDto : EntityDto<BatteryReading>
    {
        #region Public properties
        public int level;
        /// <summary>
        /// Nullable, so a reading with no raw ADC sample stays null instead of showing 0.
        /// </summary>
        public ushort? rawAdcValue;
        #endregion

        public override void ConvertTo(out BatteryReading entity)
        {
            entity = new BatteryReading();
            PopulateEntityWithDto(entity);
        }
    }
}
