/*
 * Transfer form of a Subscription, filled only from an entity: its channel, topic names and event
 * name.
 */
using Newtonsoft.Json;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization.Dtos;
using Bravevan.TypeConversion;
using System.Linq;

namespace Bravevan.PublishSubscribe.Dtos
{
    public class SubscriptionDto : BaseDto
    {
        public string channel;
        public string eventName;
        public string[] topics;

        public virtual void PopulateDtoWithEntity(Subscription entity)
        {
            channel = entity.Channel;
            topics = ConversionUtil.ConvertEnumerable<string>(entity.Topics)?.ToArray();
            // The name is taken from the EventName attribute on the subscribed event type.
            eventName = EventNameAttribute.GetFor(entity.EventType);
        }
    }
}
