/*
 * Base for power-meter data entities, holding the raw packet bytes and requiring each subclass to
 * convert itself to the base DTO type.
 */
using Bravevan.BikePowerMeter.Dtos.Data;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Entities.Data
{
    public abstract class BikePowerMeterEntity : BaseEntity, IConvertTo<BikePowerMeterEntityDto>
    {
        public byte[] RawData { get; set; }

        public abstract void ConvertTo(out BikePowerMeterEntityDto dto);
    }
}
