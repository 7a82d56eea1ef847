/*
 * Maps an ActivityInstance to and from a serializable form, together with its activity, content
 * and actors. Each direction calls DtoConverter for the plain fields, then converts the three
 * nested parts one by one. A null part on the source is not converted and leaves the matching part
 * null on the target. The methods are virtual so LocalActivityInstanceDto can reuse them while
 * producing its own entity type.
 */
namespace Bravevan.Activities.Dtos
{
    using Serialization.Dtos;
    using Entities;
    using System;
    using System.Linq;
    using TypeConversion;

    public class ActivityInstanceDto : BaseDto, IConvertTo<ActivityInstance>
    {
        public int? id;

        public int activityId;

        public int? activityContentId;

        public DateTime? startTime;

        public DateTime? endTime;

        public ActivityDto activity;

        /// <summary>
        /// Declared with the abstract ActivityContentDto type, so any value held here is an
        /// instance of a subclass.
        /// </summary>
        public ActivityContentDto content;

        public ActivityActorDto[] actors;

        public virtual string type { get; set; } = "ActivityInstanceDto";

        public virtual void ConvertTo(out ActivityInstance entity)
        {
            entity = new ActivityInstance();

            PopulateEntityWithDto(entity);
        }

        public virtual void PopulateDtoWithEntity(ActivityInstance entity)
        {
            DtoConverter.PopulateDtoWithEntity(this, entity);

            activity = entity.Activity?.Convert<ActivityDto>();
            content = entity.Content?.Convert<ActivityContentDto>();
            actors = entity.Actors?.Convert<ActivityActorDto>()?.ToArray();
        }

        public virtual void PopulateEntityWithDto(ActivityInstance entity)
        {
            DtoConverter.PopulateEntityWithDto(this, entity);

            entity.Activity = activity?.Convert<Activity>();
            entity.Content = content?.Convert<ActivityContent>();
            entity.Actors = actors?.Convert<ActivityActor>()?.ToArray();
        }
    }
}
