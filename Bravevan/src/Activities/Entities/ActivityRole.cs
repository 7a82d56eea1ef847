/*
 * Entity form of an activity role. Its conversion creates an empty ActivityRoleDto and lets the
 * DTO fill itself, so the field mapping lives in the DTO class.
 */
namespace Bravevan.Activities.Entities
{
    using Serialization.Entities;
    using TypeConversion;
    using Dtos;

    public class ActivityRole : BaseEntity, IConvertTo<ActivityRoleDto>
    {
        public int? Id;

        public int ActivityId;
        public string Code;

        public uint? MaxNumberOfActors;
        public uint? NumberOfActorsRequiredToStart;

        public void ConvertTo(out ActivityRoleDto dto)
        {
            dto = new ActivityRoleDto();

            dto.PopulateDtoWithEntity(this);
        }
    }
}
