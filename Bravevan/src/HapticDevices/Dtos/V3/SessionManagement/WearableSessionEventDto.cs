/*
 * Carries one session event, a time and an EventTypes value. ConvertTo creates a new
 * WearableSessionEvent and fills it through PopulateEntityWithDto.
 */
using Bravevan.Logging;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Helpers;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using System;
using Bravevan.Serialization.Interfaces;

namespace Bravevan.HapticDevices.Dtos.V3.SessionManagement
{
    public class WearableSessionEventDto : EntityDto<WearableSessionEvent>
    {
        public DateTime eventTime { get; set; }
        /// <summary>
        /// An enum auto-property that is never assigned holds the enum's zero value.
        /// </summary>
        public EventTypes eventType { get; set; }

        public override void ConvertTo(out WearableSessionEvent entity)
        {
            entity = new WearableSessionEvent();
            PopulateEntityWithDto(entity);
        }
    }
}
