/*
 * An annotation event with optional start and end times. It overrides the three inherited DTO
 * overloads for StudyEventDto, BaseEventDto and AnnotationEventDto so that each one routes through
 * Convert to StartStopAnnotationEventDto. Whichever base type a caller holds, the start/stop DTO
 * results, and the class inherits version 0 from AnnotationEvent.
 */
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.Studies.Entities.StudyEvents
{
	public class StartStopAnnotationEvent : AnnotationEvent, IConvertTo<StartStopAnnotationEventDto>
	{
		public DateTime? StartTime { get; set; }
		public DateTime? EndTime { get; set; }

		public void ConvertTo(out StartStopAnnotationEventDto dto)
		{
			dto = new StartStopAnnotationEventDto();
			dto.PopulateDtoWithEntity(this);
		}

		public override void ConvertTo(out Studies.Dtos.StudyEvents.StudyEventDto dto)
		{
			dto = this.Convert<StartStopAnnotationEventDto>();
		}

		public override void ConvertTo(out BaseEventDto dto)
		{
			dto = this.Convert<StartStopAnnotationEventDto>();
		}

		public override void ConvertTo(out AnnotationEventDto dto)
		{
			dto = this.Convert<StartStopAnnotationEventDto>();
		}
	}
}
