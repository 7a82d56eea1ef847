/*
 * Transfer form of the product-information entity, carrying a uint serial number and a second
 * serial held as a string. The typed ConvertTo fills a new ProductInformation through
 * PopulateEntityWithDto. The base-typed override passes itself to ConversionUtil with that type.
 */
using Bravevan.BikePowerMeter.Entities.Data;
using Bravevan.BikePowerMeter.Entities.Data.Common;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Dtos.Data.Common
{
    public class ProductInformationDto : BikePowerMeterEntityDto, IConvertTo<ProductInformation>
    {
        public override string type { get; set; } = nameof(ProductInformationDto);

        public uint serialNumber;
        public string serialNumberFavero;

        public void ConvertTo(out ProductInformation entity)
        {
            entity = new ProductInformation();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BikePowerMeterEntity entity)
        {
            entity = ConversionUtil.Convert<ProductInformation>(this);
        }
    }
}
