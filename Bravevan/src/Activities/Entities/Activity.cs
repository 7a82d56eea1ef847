/*
 * Activity definition entity holding an optional Id, a code, a description and its roles, and
 * convertible to ActivityDto.
 */
using Bravevan.RestApiClients;
using Bravevan.Activities.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.Util.Extensions;
using Bravevan.TypeConversion;

namespace Bravevan.Activities.Entities {
    public class Activity : BaseEntity, IConvertTo<ActivityDto> {
        public int? Id;
        public string Code;
        public string Description;
        public ActivityRole[] Roles;

        // ====================================================================
        // ========================= TYPE CONVERSION ==========================
        // ====================================================================

        public void ConvertTo(out ActivityDto dto) {
            // Creates an empty DTO and fills it from this entity through the PopulateDtoWithEntity
            // extension.
            dto = new ActivityDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}
