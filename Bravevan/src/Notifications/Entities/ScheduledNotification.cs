/*
 * Notification entity with a delivery time; converting it to ScheduledNotificationDto creates the
 * DTO and has it copy this entity's values.
 */
using System;
using Bravevan.Notifications.Dtos;
using Bravevan.TypeConversion;

namespace Bravevan.Notifications.Entities
{
    public class ScheduledNotification : Notification, IConvertTo<ScheduledNotificationDto>
    {
        public DateTime NotificationTime { get; set; }

        public virtual void ConvertTo(out ScheduledNotificationDto dto)
        {
            dto = new ScheduledNotificationDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}
