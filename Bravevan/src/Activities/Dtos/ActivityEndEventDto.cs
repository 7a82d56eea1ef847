/*
 * Serializable form of the event that ends an activity instance, adding the end reason to the
 * shared activity event fields.
 */
namespace Bravevan.Activities.Dtos
{
    using Entities;
    using PublishSubscribe.Dtos;
    using PublishSubscribe.Entities;
    using TypeConversion;

    public class ActivityEndEventDto : ActivityEventDto, IConvertTo<ActivityEndEvent>
    {
        public override string type { get; set; } = "ActivityEndEventDto";

        /// <summary>
        /// Defaults to EventNameAttribute.GetFor&lt;ActivityEndEvent&gt;(), which ties this DTO's
        /// name to the ActivityEndEvent entity class.
        /// </summary>
        public override string name { get; set; } = EventNameAttribute.GetFor<ActivityEndEvent>();

        public ActivityEndEvent.Reasons reason;

        public void ConvertTo(out ActivityEndEvent entity)
        {
            entity = new ActivityEndEvent();

            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Both base-type overrides build the concrete ActivityEndEvent, so a caller holding this
        /// DTO as an ActivityEventDto or BaseEventDto still gets the end-event entity.
        /// </summary>
        public override void ConvertTo(out ActivityEvent entity)
        {
            entity = this.Convert<ActivityEndEvent>();
        }

        public override void ConvertTo(out BaseEvent entity)
        {
            entity = this.Convert<ActivityEndEvent>();
        }
    }
}
