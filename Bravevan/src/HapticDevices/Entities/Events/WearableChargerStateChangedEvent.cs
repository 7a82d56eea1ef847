/*
 * Reports whether a charger is connected to the wearable. The typed ConvertTo creates a
 * WearableChargerStateChangedEventDto and lets it copy from this event. The three base-type
 * overrides route through Convert so that they return that specific DTO.
 */
using System;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.Events;
using Bravevan.TypeConversion;
using Bravevan.Activities.Dtos;
using Bravevan.PublishSubscribe.Dtos;

namespace Bravevan.HapticDevices.Entities.Events
{
    /// <summary>
    /// Has an EventName but no Topics attribute, unlike the sensor data events.
    /// </summary>
    [EventName("WearableChargerStateChangedEvent")]
    public class WearableChargerStateChangedEvent : WearableDataEvent, IConvertTo<WearableChargerStateChangedEventDto>
    {
        /// <summary>
        /// A plain bool, so an event that is never assigned reports false (not connected).
        /// </summary>
        public bool IsConnected { get; set; }

        /// <summary>
        /// Hands version 0 up the constructor chain.
        /// </summary>
        public WearableChargerStateChangedEvent() : base(0)
        {
        }

        public void ConvertTo(out WearableChargerStateChangedEventDto dto)
        {
            dto = new WearableChargerStateChangedEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Compiles because WearableChargerStateChangedEventDto converts to BaseEventDto, so
        /// callers get the specific DTO.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto) => dto = Convert<WearableChargerStateChangedEventDto>();

        public override void ConvertTo(out ActivityEventDto dto) => dto = Convert<WearableChargerStateChangedEventDto>();

        public override void ConvertTo(out WearableDataEventDto dto) => dto = Convert<WearableChargerStateChangedEventDto>();
    }
}
