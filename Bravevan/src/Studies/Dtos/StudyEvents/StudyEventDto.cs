/*
 * Abstract base for study event DTOs, registered under the type alias Study.StudyEventDto. Every
 * concrete subclass must implement the conversion to a StudyEvent entity.
 */
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.Serialization;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System;


namespace Bravevan.Studies.Dtos.StudyEvents
{
    [TypeAlias("Study.StudyEventDto")]
    public abstract class StudyEventDto : BaseEventDto, IConvertTo<StudyEvent>
    {
        public int? id;
        public int version;
        public int? sessionId;
		public string participantId;
		public DateTime time;

        public abstract void ConvertTo(out StudyEvent entity);
	}
}
