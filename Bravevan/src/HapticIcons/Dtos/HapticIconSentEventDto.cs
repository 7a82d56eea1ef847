/*
 * Transfer form of the event raised when a haptic icon is sent. It converts in both directions by
 * delegating the shared event fields to ActivityEventDto and converting the embedded icon between
 * entity and DTO form.
 */
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Entities;
using Bravevan.HapticIcons.Entities;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;
using Bravevan.Util.DatesAndTime;
using SelbeVan.HapticIcons.Entities;
using System;

namespace Bravevan.HapticIcons.Dtos
{
	public class HapticIconSentEventDto : ActivityEventDto, IConvertTo<HapticIconSentEvent>
	{
		public override string type { get; set; } = nameof(HapticIconSentEventDto);
		/// <summary>
		/// Taken from the entity's EventName attribute, so the DTO and entity carry the same event
		/// name.
		/// </summary>
		public override string name { get; set; } = EventNameAttribute.GetFor<HapticIconSentEvent>();

		public HapticIconDto icon;

		public override void PopulateDtoWithEntity(BaseEvent entity)
		{
			base.PopulateDtoWithEntity(entity);
			// The icon is converted to the abstract HapticIconDto, so its concrete DTO type
			// follows the icon's own conversion.
			if (entity is HapticIconSentEvent iconEvent)
				icon = iconEvent.Icon.Convert<HapticIconDto>();
		}

		protected override void PopulateEntityWithDto(BaseEvent entity)
		{
			base.PopulateEntityWithDto(entity);
			// Only a HapticIconSentEvent receives the icon; other event types get the base fields
			// alone.
			if (entity is HapticIconSentEvent iconEvent)
				iconEvent.Icon = icon.Convert<HapticIcon>();
		}

		public void ConvertTo(out HapticIconSentEvent entity)
		{
			entity = new HapticIconSentEvent();
			PopulateEntityWithDto(entity);
		}

		/// <summary>
		/// Both base-typed overloads produce a HapticIconSentEvent through the generic Convert.
		/// </summary>
		public override void ConvertTo(out ActivityEvent entity) => entity = this.Convert<HapticIconSentEvent>();
		public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<HapticIconSentEvent>();
	}
}
