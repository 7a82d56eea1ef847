/*
 * Maps a study session, including its sensor device sessions, between its entity and DTO forms.
 * Besides the entity fields, the DTO holds hasBeenUpdatedLocally, a lastUpdateTime defaulting to
 * DatesUtil.UnixEpoc and a commitStage defaulting to CommitStages.Server. Nested sessions convert
 * through SensorDeviceSessionDto, which maps their device type strings. A null collection stays
 * null, and the entity receives a list.
 */
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.Annotations;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using Bravevan.Util.DatesAndTime;
using System;
using System.Linq;

using Bravevan.RestApiClients;



namespace Bravevan.Studies.Dtos
{
	public class StudySessionDto : ParentEntityDto<StudySession>
    {
		public int? id;
		public int? activityId;
		public string participantId;
		public DateTime? startTime;
		public DateTime? endTime;
		public SessionStates? state;

		public bool hasBeenUpdatedLocally;
		public DateTime lastUpdateTime = DatesUtil.UnixEpoc;
		public CommitStages commitStage = CommitStages.Server;
		public override string type { get; set; } = "StudySessionDto";

		public SensorDeviceSessionDto[] sensorDeviceSessions;

        public override void PopulateDtoWithEntity(StudySession entity)
        {
            base.PopulateDtoWithEntity(entity);
			this.sensorDeviceSessions = entity.SensorDeviceSessions?.Convert<SensorDeviceSessionDto>().ToArray();
		}

        protected override void PopulateEntityWithDto(StudySession entity)
        {
            base.PopulateEntityWithDto(entity);
			entity.SensorDeviceSessions = this.sensorDeviceSessions?.Convert<SensorDeviceSession>()?.ToList();

		}

        public override void ConvertTo(out StudySession entity)
        {
            entity = new StudySession();
            PopulateEntityWithDto(entity);
        }
    }
}
