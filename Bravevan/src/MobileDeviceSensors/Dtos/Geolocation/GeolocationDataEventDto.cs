/*
 * Serialized form of GeolocationDataEvent: its type names this class and its name is the event
 * name registered for GeolocationDataEvent. The typed ConvertTo wraps an empty GeolocationReading
 * in a new event and fills it through PopulateEntityWithDto. The ActivityEvent and BaseEvent
 * overloads produce a GeolocationDataEvent through Convert.
 */
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Entities;
using Bravevan.MobileDeviceSensors.Entities.Geolocation;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization.Dtos;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.MobileDeviceSensors.Dtos.Geolocation
{
    public class GeolocationDataEventDto : ActivityEventDto, IConvertTo<GeolocationDataEvent>
    {
        public override string type { get; set; } = typeof(GeolocationDataEventDto).Name;

        public override string name { get; set; } = EventNameAttribute.GetFor<GeolocationDataEvent>();

        public void ConvertTo(out GeolocationDataEvent entity)
        {
            entity = new GeolocationDataEvent(new GeolocationReading());
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out ActivityEvent entity)
            => entity = this.Convert<GeolocationDataEvent>();

        public override void ConvertTo(out BaseEvent entity)
            => entity = this.Convert<GeolocationDataEvent>();
    }
}
