/*
 * One run of an activity: it references the activity, optional content and its actors, and keeps
 * start and end times rounded to milliseconds by its property setters.
 */
using System;
using Bravevan.RestApiClients;
using Bravevan.Activities.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.Util.Extensions;
using Bravevan.TypeConversion;
using Bravevan.Activities.Extensions;
using Bravevan.Util.DatesAndTime;

namespace Bravevan.Activities.Entities {
    public class ActivityInstance : BaseEntity, IConvertTo<ActivityInstanceDto> {
        public int? Id;
        public int ActivityId;
        public int? ActivityContentId;
        public Activity Activity;
        public ActivityContent Content;
        /// <summary>
        /// LocalActivityDataStorageManager pairs these actors by index with the server's copy, so
        /// their order matters.
        /// </summary>
        public ActivityActor[] Actors;
        private DateTime? _startTime;
        private DateTime? _endTime;

        public ActivityInstance() {
            // Every new instance counts as started at creation, stamped with local DateTime.Now
            // rather than UTC.
            StartTime = DateTime.Now;
        }

        public DateTime? StartTime {
            get => _startTime;
            // Null passes through unchanged; any other value is rounded to milliseconds before it
            // is stored.
            set => _startTime = value == null ? value : value.Value.RoundTo(TimeUnits.Milliseconds);
        }
        public DateTime? EndTime {
            get => _endTime;
            set => _endTime = value == null ? value : value.Value.RoundTo(TimeUnits.Milliseconds);
        }
        /// <summary>
        /// True only between start and end: a fresh instance is started, and setting EndTime or
        /// clearing StartTime makes this false.
        /// </summary>
        public bool IsStarted => StartTime != null && EndTime == null;

        // ====================================================================
        // ========================= TYPE CONVERSION ==========================
        // ====================================================================

        public void ConvertTo(out ActivityInstanceDto dto) {
            dto = new ActivityInstanceDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}
