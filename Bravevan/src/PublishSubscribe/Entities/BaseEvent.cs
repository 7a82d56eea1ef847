/*
 * Abstract root of event payloads, named "BaseEvent", whose subclasses must each produce their own
 * DTO.
 */
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.PublishSubscribe.Dtos;

namespace Bravevan.PublishSubscribe.Entities
{
    [EventName(nameof(BaseEvent))]
    public abstract class BaseEvent : BaseEntity, IConvertTo<BaseEventDto>
    {
        public abstract void ConvertTo(out BaseEventDto dto);
    }
}
