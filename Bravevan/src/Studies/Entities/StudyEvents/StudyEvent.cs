/*
 * Abstract base for events tagged with the "studies" topic. Each event carries an optional event
 * id, session id and participant id, plus a version set by the subclass constructor.
 */
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;
using Bravevan.Util.DatesAndTime;
using Bravevan.Util.DynamicResources;
using System;

namespace Bravevan.Studies.Entities.StudyEvents
{
	[Topics("studies")]
	[EventName("StudyEvent")]
	public abstract class StudyEvent: BaseEvent, IConvertTo<StudyEventDto>
	{
		public int? Id;
		public int? SessionId;
		public string ParticipantId;
		private DateTime _time;

		/// <summary>
		/// Hides the base Time with one whose setter rounds to milliseconds; code reading Time
		/// through a BaseEvent reference gets the base property, not this one.
		/// </summary>
		public new DateTime Time {
			get => _time;
			set => _time = value.RoundTo(TimeUnits.Milliseconds);
		}
	    public int Version = 0;

        protected StudyEvent(int version)
        {
            Version = version;
        }

		public abstract void ConvertTo(out StudyEventDto dto);

		/// <summary>
		/// Returns the runtime type name, for example "AnnotationEvent".
		/// </summary>
		public override string ToString()
		{
			return GetType().Name;
		}
	}
}
