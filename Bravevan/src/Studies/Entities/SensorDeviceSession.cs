/*
 * Holds one device recording session as an entity: its ids, the device's type and identifiers,
 * start time, state and mode. ConvertTo turns it into a SensorDeviceSessionDto by creating a new
 * DTO and having PopulateDtoWithEntity fill it from this entity.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.TypeConversion;
using System;
using System.Runtime.Serialization;

namespace Bravevan.Studies.Entities
{
	public class SensorDeviceSession : BaseEntity, IConvertTo<SensorDeviceSessionDto>
	{
		/// <summary>
		/// The serialized strings come from EnumMember. Changing a Value changes the stored and
		/// sent state.
		/// </summary>
		public enum States
		{
			/// <summary>
			/// Ongoing is the first member, so its numeric value is 0, which is also
			/// default(States); reordering members changes the numeric values but not the
			/// EnumMember strings.
			/// </summary>
			[EnumMember(Value = "ongoing")]
			Ongoing,
			[EnumMember(Value = "stopped-ready-to-download")]
			StoppedReadyToDownload,
			[EnumMember(Value = "downloaded")]
			Downloaded,
			[EnumMember(Value = "deleted")]
			Deleted,
			[EnumMember(Value = "not-set")]
			NotSet,
			[EnumMember(Value = "scheduled")]
			Scheduled,
			[EnumMember(Value = "triggered")]
			Triggered,
			[EnumMember(Value = "incomplete")]
			Incomplete,
			[EnumMember(Value = "completed")]
			Completed,
			[EnumMember(Value = "ended")]
			Ended,
			[EnumMember(Value = "unsynchronized")]
			Unsynchronized,
			[EnumMember(Value = "upload-in-progress")]
			UploadInProgress,
			[EnumMember(Value = "clearing-wearable-device")]
			ClearingWearableDevice,
			[EnumMember(Value = "wearable-device-cleared")]
			WearableDeviceCleared,
			[EnumMember(Value = "faulty")]
			Faulty,
			[EnumMember(Value = "error")]
			Error,
			[EnumMember(Value = "expired")]
			Expired
		}

		/// <summary>
		/// Both ids are nullable, so a session can be built and converted before either is set.
		/// </summary>
		public int? Id { get; set; }
		public int? StudySessionId { get; set; }

		public DeviceTypes DeviceType { get; set; }

		public string DeviceId { get; set; }
		public string DeviceSessionId { get; set; }

		public DateTime StartTime { set; get; }

		/// <summary>
		/// New sessions start as Ongoing. StudySession.HasDataLeftInDevices treats Ongoing and
		/// StoppedReadyToDownload as data still on the device.
		/// </summary>
		public States State { set; get; } = States.Ongoing;

		public string DeviceMode { set; get; }

		public void ConvertTo(out SensorDeviceSessionDto dto)
		{
			// A new DTO is made on every call, and PopulateDtoWithEntity decides which fields are
			// copied into it.
			dto = new SensorDeviceSessionDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}
