/*
 * A command event carrying a set of subscriptions, tagged with the topics 'system' and 'command'.
 * It converts to an UpdateSubscriptionsCommandDto resolved from Injector, even when asked for a
 * BaseEventDto.
 */
using Newtonsoft.Json;
using Bravevan.DependencyInjection;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.PublishSubscribe.Entities
{
    [EventName("UpdateSubscriptionsCommand")]
    [Topics("system", "command")]
    public class UpdateSubscriptionsCommand : BaseEvent, IConvertTo<UpdateSubscriptionsCommandDto>
    {
        public Subscription[] Subscriptions { get; set; }

        public void ConvertTo(out UpdateSubscriptionsCommandDto dto)
        {
            dto = Injector.Get<UpdateSubscriptionsCommandDto>();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Going through the concrete DTO keeps the Subscriptions.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = ConversionUtil.Convert<UpdateSubscriptionsCommandDto>(this);
        }

    }
}
