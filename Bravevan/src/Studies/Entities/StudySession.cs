/*
 * Tracks one participant's session for an activity: its times, state, per-device sessions, last
 * update time and local sync markers. Equality and hashing cover only the identifying, timing and
 * state fields, so two sessions that differ only in device sessions, update time, local flag or
 * commit stage compare equal.
 */
using Bravevan.RestApiClients;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Dtos.Converters;
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.TypeConversion;
using Bravevan.Util.DatesAndTime;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bravevan.Studies.Entities
{
	public class StudySession : BaseEntity, IConvertTo<StudySessionDto>
	{
		public int? Id { get; set; }
		public int? ActivityId { get; set; }
		public string ParticipantId { get; set; }
		/// <summary>
		/// Starts as an empty list, so HasDataLeftInDevices is false on a new session.
		/// </summary>
		public List<SensorDeviceSession> SensorDeviceSessions { get; set; } = new List<SensorDeviceSession>(); 
		/// <summary>
		/// Starts at the Unix epoch until a real update time is assigned.
		/// </summary>
		public DateTime LastUpdateTime { get; set; } = DatesUtil.UnixEpoc;
		public DateTime? StartTime { get; set; }
		public DateTime? EndTime { get; set; }
		public SessionStates? State { get; set; }

		public virtual bool HasBeenUpdatedLocally { get; set; } = false;
		public CommitStages CommitStage { get; set; }

		/// <summary>
		/// Built from Id alone; a null Id yields an empty key.
		/// </summary>
		public virtual string UniqueKey => $"{Id}";

		/// <summary>
		/// True only when State is Started; a null State gives false.
		/// </summary>
		public bool IsOngoing => State == SessionStates.Started;

		/// <summary>
		/// True when any device session is Ongoing or StoppedReadyToDownload; the ?. together with
		/// == true turns a null list into false.
		/// </summary>
		public bool HasDataLeftInDevices => SensorDeviceSessions?.Any((deviceSession) => deviceSession.State == SensorDeviceSession.States.Ongoing || deviceSession.State == SensorDeviceSession.States.StoppedReadyToDownload) == true;

		public virtual void ConvertTo(out StudySessionDto dto)
		{
			dto = new StudySessionDto();
			dto.PopulateDtoWithEntity(this);
		}

		public override string ToString()
		{
			return $"StudySession ({Id} - {State})";
		}

		public override bool Equals(object obj)
		{
			return AreEqual(this, obj as StudySession);
		}

		/// <summary>
		/// A null on either side gives false, so Equals(null) is false and even two null arguments
		/// compare unequal.
		/// </summary>
		public static bool AreEqual(StudySession a, StudySession b)
		{
			if (a == null || b == null)
				return false;
			return
				a.Id == b.Id &&
				a.ActivityId == b.ActivityId &&
				a.ParticipantId == b.ParticipantId &&
				a.StartTime == b.StartTime &&
				a.EndTime == b.EndTime &&
				a.State == b.State;
        }

       	/// <summary>
       	/// Combines the same six fields that AreEqual compares, so sessions that compare equal also
       	/// hash alike.
       	/// </summary>
       	public override int GetHashCode()
		{
			var hashCode = -1614977949;
			hashCode = hashCode * -1521134295 + Id.GetHashCode();
			hashCode = hashCode * -1521134295 + ActivityId.GetHashCode();
			hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(ParticipantId);
			hashCode = hashCode * -1521134295 + StartTime.GetHashCode();
			hashCode = hashCode * -1521134295 + EndTime.GetHashCode();
			hashCode = hashCode * -1521134295 + State.GetHashCode();
			return hashCode;
		}
	}
}
