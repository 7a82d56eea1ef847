/*
 * Carries an activity actor between its entity form and a serializable form, in both directions.
 * ConvertTo creates a new ActivityActor and fills it through PopulateEntityWithDto.
 * PopulateDtoWithEntity does the reverse. In each direction DtoConverter runs first, and the
 * nested role is converted separately afterwards.
 */
namespace Bravevan.Activities.Dtos
{
    using System;
    using Serialization.Dtos;
    using Entities;
    using TypeConversion;

    public class ActivityActorDto : BaseDto, IConvertTo<ActivityActor>
    {
        public int? id;

        public int? activityInstanceId;

        public int userRoleId;

        public string userId;

        public int activityRoleId;

        public ActivityRoleDto role;

        /// <summary>
        /// Subclasses override this default with their own class name, so each DTO reports its own
        /// class in this field.
        /// </summary>
        public virtual string type { get; set; } = "ActivityActorDto";

        public virtual void ConvertTo(out ActivityActor entity)
        {
            entity = new ActivityActor();

            PopulateEntityWithDto(entity);
        }

        public void PopulateDtoWithEntity(ActivityActor entity)
        {
            DtoConverter.PopulateDtoWithEntity(this, entity);

            role = entity.Role.Convert<ActivityRoleDto>();
        }

        public void PopulateEntityWithDto(ActivityActor entity)
        {
            DtoConverter.PopulateEntityWithDto(this, entity);

            entity.Role = role.Convert<ActivityRole>();
        }
    }
}
