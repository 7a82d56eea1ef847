/*
 * Push notification DTO with an image URL and a data map. Its type names PushNotificationDto, and
 * its ConvertTo creates a PushNotification, while the inherited Notification overload still
 * creates a plain Notification.
 */
using System.Collections.Generic;
using Bravevan.Notifications.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.Notifications.Dtos
{
    public class PushNotificationDto : NotificationDto, IConvertTo<PushNotification>
    {
        public string imageUrl;
        public Dictionary<string, string> notificationData;

        public override string type { get; set; } = nameof(PushNotificationDto);

        public virtual void ConvertTo(out PushNotification entity)
        {
            entity = new PushNotification();
            PopulateEntityWithDto(entity);
        }
    }
}
