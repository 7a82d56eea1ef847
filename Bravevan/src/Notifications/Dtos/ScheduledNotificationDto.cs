/*
 * Scheduled notification DTO adding the delivery time. Its type names ScheduledNotificationDto,
 * and its ConvertTo builds a ScheduledNotification, while the inherited overload still builds a
 * plain Notification.
 */
using System;
using Bravevan.Notifications.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.Notifications.Dtos
{
    public class ScheduledNotificationDto : NotificationDto, IConvertTo<ScheduledNotification>
    {
        public DateTime notificationTime;

        public override string type { get; set; } = nameof(ScheduledNotificationDto);

        public virtual void ConvertTo(out ScheduledNotification entity)
        {
            entity = new ScheduledNotification();
            PopulateEntityWithDto(entity);
        }
    }
}
