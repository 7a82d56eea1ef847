/*
 * Carries one AccelerometerStatsReading as a wearable study event and converts it to the
 * StudyEvents AccelerometerDataEventDto. The typed ConvertTo creates that DTO and populates it
 * from this entity. The three base-typed overrides each get the same DTO type through Convert, so
 * callers receive the accelerometer-specific DTO whatever base type they ask for.
 */
using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.Accelerometer;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{
    /// <summary>
    /// Shares the event name AccelerometerDataEvent with the class of that name in
    /// Bravevan.HapticDevices.Entities.Events.
    /// </summary>
    [EventName("AccelerometerDataEvent")]
    public class AccelerometerDataEvent : WearableDataEvent, IConvertTo<AccelerometerDataEventDto>
    {
        public AccelerometerStatsReading Reading;

        /// <summary>
        /// Version 4 goes to WearableDataEvent, which forwards it to StudyEvent.
        /// </summary>
        public AccelerometerDataEvent() : base(4) { }

        public void ConvertTo(out AccelerometerDataEventDto dto)
        {
            dto = new AccelerometerDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Unlike the Events variant, this class has no Topics attribute and calls Convert on this
        /// without a cast.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = this.Convert<AccelerometerDataEventDto>();
        }

        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<AccelerometerDataEventDto>();
        }
        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<AccelerometerDataEventDto>();
        }
    }
}
