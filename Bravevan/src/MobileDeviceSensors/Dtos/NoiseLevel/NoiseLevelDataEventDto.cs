/*
 * Serialized form of NoiseLevelDataEvent: its type names this class and its name is the event name
 * registered for the entity. The typed ConvertTo creates an event and fills it through
 * PopulateEntityWithDto. The ActivityEvent and BaseEvent overloads produce a NoiseLevelDataEvent
 * through Convert.
 */
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Entities;
using Bravevan.MobileDeviceSensors.Entities.NoiseLevel;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization.Dtos;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.MobileDeviceSensors.Dtos.NoiseLevel
{
    public class NoiseLevelDataEventDto : ActivityEventDto, IConvertTo<NoiseLevelDataEvent>
    {
        public override string type { get; set; } = typeof(NoiseLevelDataEventDto).Name;

        public override string name { get; set; } = EventNameAttribute.GetFor<NoiseLevelDataEvent>();

        /// <summary>
        /// Nullable, so an absent value stays null rather than becoming 0.
        /// </summary>
        public float? averageDecibels;
        public float? peakDecibels;

        public void ConvertTo(out NoiseLevelDataEvent entity)
        {
            entity = new NoiseLevelDataEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out ActivityEvent entity)
            => entity = this.Convert<NoiseLevelDataEvent>();

        public override void ConvertTo(out BaseEvent entity)
            => entity = this.Convert<NoiseLevelDataEvent>();
    }
}
