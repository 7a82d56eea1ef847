/*
 * Annotation event DTO with optional start and end times. It reuses AnnotationEventDto's
 * population, so the annotation is copied as well. It overrides the BaseEvent, StudyEvent and
 * AnnotationEvent conversions so each one yields a StartStopAnnotationEvent.
 */
using Bravevan.Serialization;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System;
using System.Text;


namespace Bravevan.Studies.Dtos.StudyEvents
{
	public class StartStopAnnotationEventDto : AnnotationEventDto, IConvertTo<StartStopAnnotationEvent>
    {
		/// <summary>
		/// Replaces the parent's default type and name strings.
		/// </summary>
		public override string type { get; set; } = "StartStopAnnotationEventDto";
		public override string name { get; set; } = "StartStopAnnotationEvent";

		public DateTime? startTime;
        public DateTime? endTime;

		public void ConvertTo(out StartStopAnnotationEvent entity)
        {
            entity = new StartStopAnnotationEvent();
            this.PopulateEntityWithDto(entity);
        }
		public override void ConvertTo(out PublishSubscribe.Entities.BaseEvent entity)
		{
			entity = this.Convert<StartStopAnnotationEvent>();
		}
		public override void ConvertTo(out StudyEvent entity)
		{
			entity = this.Convert<StartStopAnnotationEvent>();
		}
		public override void ConvertTo(out AnnotationEvent entity)
		{
			entity = this.Convert<StartStopAnnotationEvent>();
		}
	}
}
