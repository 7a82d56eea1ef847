/*
 * Envelope pairing an event payload with its channel and topics; conversion fills a fresh DTO from
 * the injector with this entity's values.
 */
using Bravevan.DependencyInjection;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.PublishSubscribe.Entities
{
    public class EventWrapper : BaseEntity, IConvertTo<EventWrapperDto>
    {
        public string Channel { get; set; }
        public Topic[] Topics { get; set; }
        public BaseEvent Payload { get; set; }

        public void ConvertTo(out EventWrapperDto dto)
        {
            dto = Injector.Get<EventWrapperDto>();
            dto.PopulateDtoWithEntity(this);
        }
    }
}
