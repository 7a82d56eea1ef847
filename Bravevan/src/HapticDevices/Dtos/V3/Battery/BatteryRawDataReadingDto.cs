/*
 * Carries one raw battery ADC sample as a plain DTO. ConvertTo builds a fresh
 * BatteryRawDataReading and leaves filling it from this object to the inherited
 * PopulateEntityWithDto.
 */
using Bravevan.Logging;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Interfaces;
using Bravevan.Serialization.Helpers;
using Bravevan.HapticDevices.Entities.V3.Battery;

namespace Bravevan.HapticDevices.Dtos.V3.Battery
{
    public class BatteryRawDataReadingDto : EntityDto<BatteryRawDataReading>
    {
        #region Public properties
        public ushort adcOutput;
        #endregion

        public override void ConvertTo(out BatteryRawDataReading entity)
        {
            entity = new BatteryRawDataReading();
            PopulateEntityWithDto(entity);
        }
    }
}
