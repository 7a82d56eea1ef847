/*
 * Entity for manufacturer identification, holding model number, manufacturer ID and hardware
 * revision as ints. The typed ConvertTo creates a ManufacturersIdentificationDto and calls its
 * PopulateDtoWithEntity on this entity. The base-typed override sends itself through
 * ConversionUtil.
 */
using Bravevan.BikePowerMeter.Dtos.Data;
using Bravevan.BikePowerMeter.Dtos.Data.Common;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Entities.Data.Common
{
    public class ManufacturersIdentification : BikePowerMeterEntity, IConvertTo<ManufacturersIdentificationDto>
    {
        public int ModelNumber { get; set; }
        public int ManufacturerID { get; set; }
        public int HardWareRevision { get; set; }

        public void ConvertTo(out ManufacturersIdentificationDto dto)
        {
            dto = new ManufacturersIdentificationDto();
            dto.PopulateDtoWithEntity(this);
        }
        
        public override void ConvertTo(out BikePowerMeterEntityDto dto)
        {
            dto = ConversionUtil.Convert<ManufacturersIdentificationDto>(this);
        }
    }
}
