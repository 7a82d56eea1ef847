/*
 * Abstract base for Renridor study events at a given version. It adds DeviceId and requires each
 * subclass to provide its own RenridorDataEventDto conversion.
 */
using Bravevan.Renridor.Dtos.StudyEvents;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.TypeConversion;
using Newtonsoft.Json;

namespace Bravevan.Renridor.Entities.StudyEvents
{
    public abstract class RenridorDataEvent : StudyEvent, IConvertTo<RenridorDataEventDto>
    {
        protected RenridorDataEvent(int version) : base(version)
        {
        }

        public string DeviceId { get; set; }

        public abstract void ConvertTo(out RenridorDataEventDto dto);
    }
}
