/*
 * Transfer form of EventWrapper: a channel, one event payload and topic names. Converting to the
 * entity turns each name into a Topic, and converting back turns topics into names.
 */
using Newtonsoft.Json;
using Bravevan.DependencyInjection;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization.Dtos;
using Bravevan.TypeConversion;
using System;
using System.Linq;

namespace Bravevan.PublishSubscribe.Dtos
{
    public class EventWrapperDto : BaseDto, IConvertTo<EventWrapper>
    {
        public string channel;
        public BaseEventDto payload;
        public string[] topics;

        public void ConvertTo(out EventWrapper entity)
        {
            entity = new EventWrapper();
            this.PopulateEntityWithDto(entity);
        }

        public virtual void PopulateEntityWithDto(EventWrapper entity)
        {
            entity.Channel = channel;
            entity.Payload = ConversionUtil.Convert<BaseEvent>(payload);
            // A null topics array leaves entity.Topics unassigned here. Topics built this way skip
            // Topic's name validation.
            if (topics != null) entity.Topics = topics.Select(topicName => new Topic() {Name = topicName}).ToArray();
        }

        public virtual void PopulateDtoWithEntity(EventWrapper entity)
        {
            channel = entity.Channel;
            payload = ConversionUtil.Convert<BaseEventDto>(entity.Payload);
            topics = ConversionUtil.ConvertEnumerable<string>(entity.Topics)?.ToArray();
        }
    }
}
