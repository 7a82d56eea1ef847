/*
 * Serializable form of the command that ends an activity instance upon disconnection. It derives
 * from BaseEventDto rather than ActivityEventDto, so besides the base event fields it carries only
 * the instance id.
 */
namespace Bravevan.Activities.Dtos
{
    using Entities;
    using PublishSubscribe.Entities;
    using PublishSubscribe.Dtos;
    using TypeConversion;

    public class EndActivityUponDisconnectionCommandDto : BaseEventDto, IConvertTo<EndActivityUponDisconnectionCommand>
    {
        public int? activityInstanceId;

        public override string type { get; set; } = "EndActivityUponDisconnectionCommandDto";
        public override string name { get; set; } = EventNameAttribute.GetFor<EndActivityUponDisconnectionCommand>();

        public void ConvertTo(out EndActivityUponDisconnectionCommand entity)
        {
            entity = new EndActivityUponDisconnectionCommand();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Converting to BaseEvent yields the concrete command entity.
        /// </summary>
        public override void ConvertTo(out BaseEvent entity)
        {
            entity = this.Convert<EndActivityUponDisconnectionCommand>();
        }
    }
}
