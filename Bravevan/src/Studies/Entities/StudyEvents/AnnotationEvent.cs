/*
 * A study event recording an annotation. The typed ConvertTo is virtual, and
 * StartStopAnnotationEvent overrides it. The StudyEventDto and BaseEventDto overrides route
 * through Convert to AnnotationEventDto.
 */
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.Studies.Entities.Annotations;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.Studies.Entities.StudyEvents
{
	public class AnnotationEvent : StudyEvent, IConvertTo<AnnotationEventDto>
	{
		public Annotation Annotation { get; set; }

		/// <summary>
		/// Passes version 0 to StudyEvent.
		/// </summary>
		public AnnotationEvent() : base (0) {}
		
		public virtual void ConvertTo(out AnnotationEventDto dto)
		{
			dto = new AnnotationEventDto();
			dto.PopulateDtoWithEntity(this);
		}

		public override void ConvertTo(out Studies.Dtos.StudyEvents.StudyEventDto dto)
		{
			dto = this.Convert<AnnotationEventDto>();
		}

		public override void ConvertTo(out BaseEventDto dto)
		{
			dto = this.Convert<AnnotationEventDto>();
		}
	}
}
