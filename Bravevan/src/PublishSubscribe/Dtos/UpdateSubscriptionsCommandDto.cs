/*
 * Transfer form of UpdateSubscriptionsCommand with fixed name and type values. When it is filled
 * from the entity, each subscription is converted to a SubscriptionDto, and entities are created
 * through Injector.
 */
using Newtonsoft.Json;
using Bravevan.DependencyInjection;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;
using System;
using System.Linq;

namespace Bravevan.PublishSubscribe.Dtos
{
    public class UpdateSubscriptionsCommandDto : BaseEventDto, IConvertTo<UpdateSubscriptionsCommand>
    {
        /// <summary>
        /// Taken from the EventName attribute of UpdateSubscriptionsCommand.
        /// </summary>
        public override string name { get; set; } = EventNameAttribute.GetFor<UpdateSubscriptionsCommand>();
        public override string type { get; set; } = "UpdateSubscriptionsCommandDto";
        public SubscriptionDto[] subscriptions;

        public void ConvertTo(out UpdateSubscriptionsCommand entity)
        {
            entity = Injector.Get<UpdateSubscriptionsCommand>();
            this.PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Routes base-typed conversion to the concrete command, so a caller holding a BaseEventDto
        /// still gets an UpdateSubscriptionsCommand.
        /// </summary>
        public override void ConvertTo(out BaseEvent entity)
        {
            entity = ConversionUtil.Convert<UpdateSubscriptionsCommand>(this);
        }

        public virtual void PopulateDtoWithEntity(UpdateSubscriptionsCommand entity)
        {
            base.PopulateDtoWithEntity(entity);
            subscriptions = ConversionUtil.ConvertEnumerable<SubscriptionDto>(entity.Subscriptions)?.ToArray();
        }
    }
}
