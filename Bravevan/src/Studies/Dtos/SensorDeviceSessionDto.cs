/*
 * Maps a sensor device session between its entity and DTO forms. The device type is a string on
 * the DTO and a DeviceTypes enum on the entity. Going out, the enum's enum-member value becomes
 * the string. Coming in, the string is turned back into the enum, with one string special-cased.
 * These DTOs also appear nested in StudySessionDto.sensorDeviceSessions.
 */
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.Annotations;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System;


namespace Bravevan.Studies.Dtos
{
	public class SensorDeviceSessionDto : EntityDto<SensorDeviceSession>
    {
		public int? id;
		/// <summary>
		/// This is nullable, so a device session can carry no study session id.
		/// </summary>
		public Nullable<int> studySessionId;
		public string deviceType;
		public string deviceId;
		public string deviceSessionId;
		public DateTime startTime;
		public SensorDeviceSession.States state;
		public string deviceMode;

        public override void PopulateDtoWithEntity(SensorDeviceSession entity)
        {
            base.PopulateDtoWithEntity(entity);
			this.deviceType = entity.DeviceType.GetEnumMemberValue();
		}

        protected override void PopulateEntityWithDto(SensorDeviceSession entity)
        {
            base.PopulateEntityWithDto(entity);
			// "watch-bravevan" is mapped to BravevanV3 by hand. Any other string, including null, goes
			// through enum-member deserialization.
			if (deviceType == "watch-bravevan")
				entity.DeviceType = Studies.Entities.DeviceTypes.BravevanV3;
			else
				entity.DeviceType = deviceType.DeserializeEnum<DeviceTypes>();
		}

        public override void ConvertTo(out SensorDeviceSession entity)
        {
            entity = new SensorDeviceSession();
            PopulateEntityWithDto(entity);
        }
    }
}
