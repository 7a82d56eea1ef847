/*
 * Represents an accelerometer event in the Events namespace. It carries one
 * AccelerometerStatsReading and converts itself into the AccelerometerDataEventDto from
 * Bravevan.HapticDevices.Dtos.Events. The typed ConvertTo creates that DTO and fills it from this
 * entity. The BaseEventDto, ActivityEventDto and WearableDataEventDto overrides each call Convert
 * for that same DTO type, so every path returns the accelerometer DTO under a wider static type.
 */
using Bravevan.Activities.Dtos;
using Bravevan.HapticDevices.Dtos.Events;
using Bravevan.HapticDevices.Entities.V3.Accelerometer;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.HapticDevices.Entities.Events
{
    /// <summary>
    /// Same event name and version as the StudyEvents AccelerometerDataEvent, but converts to the
    /// DTO types of Bravevan.HapticDevices.Dtos.Events.
    /// </summary>
    [Topics("haptic-device", "sensor")]
    [EventName("AccelerometerDataEvent")]
    public class AccelerometerDataEvent : WearableDataEvent, IConvertTo<AccelerometerDataEventDto>
    {
        public AccelerometerStatsReading Reading;

        /// <summary>
        /// Passes 4 to the base constructor, the same value the StudyEvents accelerometer class
        /// passes to its own base.
        /// </summary>
        public AccelerometerDataEvent() : base(4) { }

        public void ConvertTo(out AccelerometerDataEventDto dto)
        {
            // Starts from an empty DTO so that PopulateDtoWithEntity copies this entity into a
            // fresh object.
            dto = new AccelerometerDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto)
        {
            // The cast makes Convert run against IConvertTo<AccelerometerDataEventDto>. The
            // assignment compiles only because that DTO type is assignable to BaseEventDto.
            dto = ((IConvertTo<AccelerometerDataEventDto>)this).Convert<AccelerometerDataEventDto>();
        }

        public override void ConvertTo(out ActivityEventDto dto)
        {
            dto = ((IConvertTo<AccelerometerDataEventDto>)this).Convert<AccelerometerDataEventDto>();
        }
        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = ((IConvertTo<AccelerometerDataEventDto>)this).Convert<AccelerometerDataEventDto>();
        }
    }
}
