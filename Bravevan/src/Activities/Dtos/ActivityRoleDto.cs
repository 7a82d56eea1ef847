/*
 * Serializable form of an activity role, including the optional actor limits. It has no nested
 * objects, so DtoConverter alone handles both directions.
 */
namespace Bravevan.Activities.Dtos
{
    using Serialization.Dtos;
    using Entities;
    using TypeConversion;

    public class ActivityRoleDto : BaseDto, IConvertTo<ActivityRole>
    {
        public int? id;

        public int activityId;

        public string code;

        /// <summary>
        /// Both limits are nullable, so a role may leave either one unset.
        /// </summary>
        public uint? maxNumberOfActors;
        public uint? numberOfActorsRequiredToStart;

        public void ConvertTo(out ActivityRole entity)
        {
            entity = new ActivityRole();

            PopulateEntityWithDto(entity);
        }

        public void PopulateDtoWithEntity(ActivityRole entity)
        {
            DtoConverter.PopulateDtoWithEntity(this, entity);
        }

        public void PopulateEntityWithDto(ActivityRole entity)
        {
            DtoConverter.PopulateEntityWithDto(this, entity);
        }
    }
}
