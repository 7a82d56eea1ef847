/*
 * Activity event carrying one geolocation reading, tagged with the mobile-device, sensor and
 * geolocation topics and constructed with 0 for the ActivityEvent base. The typed ConvertTo
 * creates a GeolocationDataEventDto and fills it with PopulateDtoWithEntity; the ActivityEventDto
 * and BaseEventDto overloads return that same DTO type through Convert.
 */
using Bravevan.Activities.Entities;
using Bravevan.Activities.Dtos;
using Bravevan.MobileDeviceSensors.Dtos.Geolocation;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.MobileDeviceSensors.Entities.Geolocation
{
    [Topics("mobile-device", "sensor", "geolocation")]
    [EventName("GeolocationDataEvent")]
    public class GeolocationDataEvent : ActivityEvent, IConvertTo<GeolocationDataEventDto>
    {
        public GeolocationReading Reading { get; }

        public GeolocationDataEvent(GeolocationReading reading)
            : base(0)
        {
            this.Reading = reading;
        }

        public void ConvertTo(out GeolocationDataEventDto dto)
        {
            dto = new GeolocationDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out ActivityEventDto dto)
            => dto = this.Convert<GeolocationDataEventDto>();

        public override void ConvertTo(out BaseEventDto dto)
            => dto = this.Convert<GeolocationDataEventDto>();
    }
}
