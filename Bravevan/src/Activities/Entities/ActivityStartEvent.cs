/*
 * Entity for the event that starts an activity, published under the activity topic. Its
 * conversions create an ActivityStartEventDto and let the DTO fill itself from this entity. The
 * base-type overrides route to that same conversion.
 */
namespace Bravevan.Activities.Entities
{
    using Dtos;
    using PublishSubscribe.Dtos;
    using PublishSubscribe.Entities;
    using TypeConversion;

    [Topics("activity")]
    [EventName("ActivityStartEvent")]
    public class ActivityStartEvent : ActivityEvent, IConvertTo<ActivityStartEventDto>
    {
        public ActivityStartEvent() : base(0)
        {
        }

        public void ConvertTo(out ActivityStartEventDto dto)
        {
            dto = new ActivityStartEventDto();

            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out ActivityEventDto dto)
        {
            dto = this.Convert<ActivityStartEventDto>();
        }

        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = this.Convert<ActivityStartEventDto>();
        }
    }
}
