/*
 * Entity for product information, carrying a numeric serial number and a second serial as a
 * string. Converting creates a ProductInformationDto and fills it from this entity with
 * PopulateDtoWithEntity, or goes through ConversionUtil for the base DTO type.
 */
using Bravevan.BikePowerMeter.Dtos.Data;
using Bravevan.BikePowerMeter.Dtos.Data.Common;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Entities.Data.Common
{
    public class ProductInformation : BikePowerMeterEntity, IConvertTo<ProductInformationDto>
    {
        public uint SerialNumber { get; set; }
        public string SerialNumberFavero { get; set; }

        public void ConvertTo(out ProductInformationDto dto)
        {
            dto = new ProductInformationDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BikePowerMeterEntityDto dto)
        {
            dto = ConversionUtil.Convert<ProductInformationDto>(this);
        }
    }
}
