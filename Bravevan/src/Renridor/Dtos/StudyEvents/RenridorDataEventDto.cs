/*
 * Abstract base for Renridor study-event DTOs. It adds the device identifier and requires each
 * subclass to convert to a RenridorDataEvent.
 */
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.Renridor.Entities.StudyEvents;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.TypeConversion;
using Newtonsoft.Json;

namespace Bravevan.Renridor.Dtos.StudyEvents
{
    public abstract class RenridorDataEventDto : StudyEventDto, IConvertTo<RenridorDataEvent>
    {
        public string deviceId { get; set; }

        protected RenridorDataEventDto()
        {
        }

        public abstract void ConvertTo(out RenridorDataEvent entity);
    }
}
