/*
 * Transfer form of the manufacturer identification entity, holding model number, manufacturer ID
 * and hardware revision as plain int fields. ConvertTo with the concrete type creates and fills
 * the entity through PopulateEntityWithDto. The override taking the base entity type delegates to
 * ConversionUtil.
 */
using Bravevan.BikePowerMeter.Entities.Data;
using Bravevan.BikePowerMeter.Entities.Data.Common;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Dtos.Data.Common
{
    public class ManufacturersIdentificationDto : BikePowerMeterEntityDto, IConvertTo<ManufacturersIdentification>
    {
        public override string type { get; set; } = nameof(ManufacturersIdentificationDto);
        
        public int modelNumber;
        public int manufacturerID;
        public int hardWareRevision;

        public void ConvertTo(out ManufacturersIdentification entity)
        {
            entity = new ManufacturersIdentification();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BikePowerMeterEntity entity)
        {
            entity = ConversionUtil.Convert<ManufacturersIdentification>(this);
        }
    }
}
