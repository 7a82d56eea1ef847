/*
 * Abstract serializable base shared by activity events, holding their id, version, owning
 * instance, source actor and time. Each subclass must supply the conversion to its concrete
 * ActivityEvent.
 */
namespace Bravevan.Activities.Dtos
{
    using Entities;
    using PublishSubscribe.Dtos;
    using System;
    using TypeConversion;

    public abstract class ActivityEventDto : BaseEventDto, IConvertTo<ActivityEvent>
    {
        public int? id;

        public int version;

        public int? activityInstanceId;

        public int sourceActorId;

        public DateTime time;

        public abstract void ConvertTo(out ActivityEvent entity);
    }
}
