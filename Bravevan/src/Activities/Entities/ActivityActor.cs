/*
 * Entity tying a user and user role to an activity role within one activity instance, convertible
 * to ActivityActorDto.
 */
using Bravevan.RestApiClients;
using Bravevan.Activities.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.Util.Extensions;
using Bravevan.TypeConversion;

namespace Bravevan.Activities.Entities {
    public class ActivityActor : BaseEntity, IConvertTo<ActivityActorDto> {
        /// <summary>
        /// Id and ActivityInstanceId stay null until known;
        /// LocalActivityDataStorageManager.PrepareActors fills ActivityInstanceId once the instance
        /// has a server Id.
        /// </summary>
        public int? Id;
        public int? ActivityInstanceId;
        public int UserRoleId;
        public string UserId;
        public int ActivityRoleId;
        public ActivityRole Role;

        // ====================================================================
        // ========================= TYPE CONVERSION ==========================
        // ====================================================================

        public virtual void ConvertTo(out ActivityActorDto dto) {
            // ConvertTo is virtual, so derived actors such as LocalActivityActor can replace this
            // conversion.
            dto = new ActivityActorDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}
