/*
 * Event that records why an activity ended, published under the "activity" topic as
 * "ActivityEndEvent" with schema version 0.
 */
using System;
using Bravevan.Activities.Dtos;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;
using Bravevan.Util.Extensions;
using System.Runtime.Serialization;

namespace Bravevan.Activities.Entities {
    
    [Topics("activity")]
    [EventName("ActivityEndEvent")]
    public class ActivityEndEvent : ActivityEvent, IConvertTo<ActivityEndEventDto> {

        /// <summary>
        /// EnumMember values give each reason a lowercase wire name, e.g. AppCrashed becomes
        /// "app_crashed", for serializers that honor the attribute.
        /// </summary>
        public enum Reasons {
            [EnumMember(Value = "finished")]
            Finished,
            [EnumMember(Value = "app_crashed")]
            AppCrashed,
            [EnumMember(Value = "abandoned")]
            Abandoned
        }
        public ActivityEndEvent.Reasons Reason;
        
        public ActivityEndEvent() : base(version: 0) { }
        public void ConvertTo(out ActivityEndEventDto dto) {
            dto = new ActivityEndEventDto();
            dto.PopulateDtoWithEntity(this);
        }
        /// <summary>
        /// Both base-typed overloads return an ActivityEndEventDto via Convert, so the DTO's
        /// runtime type is the same whichever overload is called.
        /// </summary>
        public override void ConvertTo(out ActivityEventDto dto) {
            dto = this.Convert<ActivityEndEventDto>();
        }

        public override void ConvertTo(out BaseEventDto dto) {
            dto = this.Convert<ActivityEndEventDto>();
        }
    }
}
