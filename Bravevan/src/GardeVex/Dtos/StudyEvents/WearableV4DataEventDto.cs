/*
 * Common base of the wearable event DTOs, holding device and version fields and an abstract
 * ConvertTo that each subclass must supply for the shared entity type.
 */
using System;
using Bravevan.GardeVex.Entities.StudyEvents;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.GardeVex.Dtos.StudyEvents
{
    public abstract class WearableV4DataEventDto : StudyEventDto, IConvertTo<WearableV4DataEvent>
    {
        public string deviceId;
        public Version hardwareVersion;
        public Version firmwareVersion;

        public abstract void ConvertTo(out WearableV4DataEvent entity);
    }
}
