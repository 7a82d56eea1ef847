/*
 * Activity event that carries the haptic icon that was sent, tagged with the "haptic" topic and
 * its event name. Converting it to a DTO makes a new HapticIconSentEventDto fill itself from this
 * event, and the base-typed overloads return that same DTO type.
 */
using System;
using System.Text;
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Entities;
using Bravevan.HapticIcons.Dtos;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.TypeConversion;
using SelbeVan.HapticIcons.Entities;

namespace Bravevan.HapticIcons.Entities
{
	[Topics("haptic")]
	[EventName("HapticIconSentEvent")]
	public class HapticIconSentEvent : ActivityEvent, IConvertTo<HapticIconSentEventDto>
	{
		public HapticIcon Icon;

		public HapticIconSentEvent() : base(0)
		{
		}

		public void ConvertTo(out HapticIconSentEventDto dto)
		{
			dto = new HapticIconSentEventDto();
			dto.PopulateDtoWithEntity(this);
		}

		public override void ConvertTo(out ActivityEventDto dto) => dto = this.Convert<HapticIconSentEventDto>();
		public override void ConvertTo(out BaseEventDto dto) => dto = this.Convert<HapticIconSentEventDto>();
	}
}
