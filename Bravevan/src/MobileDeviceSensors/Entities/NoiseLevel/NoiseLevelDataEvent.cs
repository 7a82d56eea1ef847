/*
 * Activity event carrying nullable average and peak decibel values, tagged with the mobile-device
 * and sensor topics and constructed with 2 for the ActivityEvent base. The typed conversion fills
 * a new NoiseLevelDataEventDto through PopulateDtoWithEntity, and the base-typed overloads also
 * return that DTO type.
 */
using Bravevan.Activities.Entities;
using Bravevan.Activities.Dtos;
using Bravevan.MobileDeviceSensors.Dtos.NoiseLevel;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.MobileDeviceSensors.Entities.NoiseLevel
{
    [Topics("mobile-device", "sensor")]
    [EventName("NoiseLevelDataEvent")]
    public class NoiseLevelDataEvent : ActivityEvent, IConvertTo<NoiseLevelDataEventDto>
    {
        public float? AverageDecibels;
        public float? PeakDecibels;

        public NoiseLevelDataEvent()
            : base(2)
        {
        }

        public void ConvertTo(out NoiseLevelDataEventDto dto)
        {
            dto = new NoiseLevelDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out ActivityEventDto dto)
            => dto = this.Convert<NoiseLevelDataEventDto>();

        public override void ConvertTo(out BaseEventDto dto)
            => dto = this.Convert<NoiseLevelDataEventDto>();
    }
}
