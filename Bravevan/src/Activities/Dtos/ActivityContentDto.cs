/*
 * Abstract serializable base for an activity's content, keyed by its own id and by the owning
 * activityId.
 */
namespace Bravevan.Activities.Dtos
{
    using Serialization.Entities;
    using Serialization.Dtos;
    using Entities;

    public abstract class ActivityContentDto : ParentEntityDto<ActivityContent>
    {
        public int? id;

        public int activityId;
    }
}
