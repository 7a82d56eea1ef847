/*
 * Base notification entity with id, title and body; ConvertTo creates a new NotificationDto and
 * lets the DTO copy this entity's values through PopulateDtoWithEntity.
 */
using Bravevan.Notifications.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.Notifications.Entities
{
    public class Notification : BaseEntity, IConvertTo<NotificationDto>
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }

        public virtual void ConvertTo(out NotificationDto dto)
        {
            dto = new NotificationDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}
