/*
 * Push notification entity adding an image URL and a data map; its ConvertTo overload creates a
 * PushNotificationDto and has the DTO populate itself from this entity.
 */
using System.Collections.Generic;
using Bravevan.Notifications.Dtos;
using Bravevan.TypeConversion;

namespace Bravevan.Notifications.Entities
{
    public class PushNotification : Notification, IConvertTo<PushNotificationDto>
    {
        public string ImageUrl { get; set; }
        public Dictionary<string, string> NotificationData { get; set; }

        public virtual void ConvertTo(out PushNotificationDto dto)
        {
            dto = new PushNotificationDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}
