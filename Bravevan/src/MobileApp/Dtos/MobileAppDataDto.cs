/*
 * Serialized form of MobileAppData; ConvertTo creates a fresh entity and copies the DTO's values
 * into it through the inherited PopulateEntityWithDto.
 */
using Bravevan.MobileApp.Entities;
using Bravevan.Serialization.Dtos;

namespace Bravevan.MobileApp.Dtos
{
    public class MobileAppDataDto : ParentEntityDto<MobileAppData>
    {
        public override string type { get; set; } = nameof(MobileAppDataDto);

        public string minimalVersion;

        public override void ConvertTo(out MobileAppData entity)
        {
            entity = new MobileAppData();
            PopulateEntityWithDto(entity);
        }
    }
}
