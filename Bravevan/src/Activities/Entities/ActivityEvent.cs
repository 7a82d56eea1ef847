/*
 * Abstract base for events raised by a source actor inside an activity instance, with a timestamp
 * and a schema version that each subclass passes to the constructor.
 */
using Bravevan.Activities.Dtos;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;
using System;
using Bravevan.Util.DatesAndTime;

namespace Bravevan.Activities.Entities {

    [Topics("activity")]
    [EventName("ActivityEvent")]
    public abstract class ActivityEvent : BaseEvent, IConvertTo<ActivityEventDto> {
        public int? Id;
        public int? ActivityInstanceId;
        public int SourceActorId;
        private DateTime _time;
        public abstract void ConvertTo(out ActivityEventDto dto);
        public DateTime Time {
            get => _time;
            // The setter rounds to whole milliseconds with RoundTo, so sub-millisecond ticks never
            // reach storage.
            set => _time = value.RoundTo(TimeUnits.Milliseconds);
        }
        public int Version = 0;

        protected ActivityEvent(int version) {
            Version = version;
        }

        /// <summary>
        /// Returns the runtime type name, e.g. "ActivityEndEvent" for an end event.
        /// </summary>
        public override string ToString() {
            return GetType().Name;
        }
    }
}
