/*
 * DTO for a basic notification. Its type string names the concrete DTO class, and ConvertTo builds
 * a fresh Notification filled through the inherited PopulateEntityWithDto.
 */
using Bravevan.Notifications.Entities;
using Bravevan.Serialization.Dtos;

namespace Bravevan.Notifications.Dtos
{
    public class NotificationDto : ParentEntityDto<Notification>
    {
        public int id;
        public string title;
        public string body;

        public override string type { get; set; } = nameof(NotificationDto);

        public override void ConvertTo(out Notification entity)
        {
            entity = new Notification();
            PopulateEntityWithDto(entity);
        }
    }
}
