/*
 * Entity for the command to end an activity instance upon disconnection, tagged with the activity
 * and command topics. Converting, whether directly or as a BaseEventDto, creates an
 * EndActivityUponDisconnectionCommandDto that fills itself from this entity.
 */
namespace Bravevan.Activities.Entities
{
    using Dtos;
    using System;
    using PublishSubscribe.Entities;
    using PublishSubscribe.Dtos;
    using TypeConversion;

    [EventName("EndActivityUponDisconnectionCommand")]
    [Topics("activity", "command")]
    public class EndActivityUponDisconnectionCommand : BaseEvent, IConvertTo<EndActivityUponDisconnectionCommandDto>
    {
        public int? ActivityInstanceId;
        public void ConvertTo(out EndActivityUponDisconnectionCommandDto dto)
        {
            dto = new EndActivityUponDisconnectionCommandDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = this.Convert<EndActivityUponDisconnectionCommandDto>();
        }
    }
}
