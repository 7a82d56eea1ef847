/*
 * Abstract base for wearable sensor study events that adds the device id and hardware and firmware
 * versions to a study event. Each subclass must supply its own conversion to the wearable DTO, and
 * it picks the event version it passes to the protected constructor.
 */
using System;
using Bravevan.GardeVex.Dtos.StudyEvents;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.GardeVex.Entities.StudyEvents
{
    public abstract class WearableV4DataEvent : StudyEvent, IConvertTo<WearableV4DataEventDto>
    {
        public abstract void ConvertTo(out WearableV4DataEventDto dto);

        public string DeviceId { get; set; }
        public Version HardwareVersion { get; set; }
        public Version FirmwareVersion { get; set; }

        protected WearableV4DataEvent(int version) : base(version) { }
    }
}
