/*
 * Maps an Activity to and from a serializable form, including its roles. Each direction calls
 * DtoConverter first, then converts the roles collection element by element into an array. The
 * null-conditional before ToArray leaves the target array null when the conversion yields null.
 */
namespace Bravevan.Activities.Dtos
{
    using Serialization.Dtos;
    using Entities;
    using System.Linq;
    using TypeConversion;

    public class ActivityDto : BaseDto, IConvertTo<Activity>
    {
        public int? id;

        public string code;

        public string description;

        public ActivityRoleDto[] roles;

        public void ConvertTo(out Activity entity)
        {
            entity = new Activity();

            PopulateEntityWithDto(entity);
        }

        public void PopulateDtoWithEntity(Activity entity)
        {
            DtoConverter.PopulateDtoWithEntity(this, entity);

            roles = entity.Roles.ConvertEnumerable<ActivityRoleDto>()?.ToArray();
        }

        public void PopulateEntityWithDto(Activity entity)
        {
            DtoConverter.PopulateEntityWithDto(this, entity);

            entity.Roles = roles.ConvertEnumerable<ActivityRole>()?.ToArray();
        }
    }
}
