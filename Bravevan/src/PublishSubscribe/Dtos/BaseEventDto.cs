/*
 * Base for event DTOs; each subclass must supply its event name.
 */
using Newtonsoft.Json;
using Bravevan.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization.Dtos;
using Bravevan.TypeConversion;

namespace Bravevan.PublishSubscribe.Dtos
{
    public abstract class BaseEventDto : ParentEntityDto<BaseEvent>
    {
        public abstract string name { get; set; }
    }
}
