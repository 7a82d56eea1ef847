/*
 * Entity holding the minimal app version; ConvertTo creates a new MobileAppDataDto and fills it
 * from this entity with PopulateDtoWithEntity.
 */
using Bravevan.MobileApp.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.MobileApp.Entities
{
    public class MobileAppData : BaseEntity, IConvertTo<MobileAppDataDto>
    {
        public string MinimalVersion { get; set; }

        public void ConvertTo(out MobileAppDataDto dto)
        {
            dto = new MobileAppDataDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}
