/*
 * Pairs a participant's device id with its device type; conversion creates a
 * StudyParticipantDeviceDto and has it copy from this entity.
 */
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.Studies.Entities
{
	public class StudyParticipantDevice : BaseEntity, IConvertTo<StudyParticipantDeviceDto>
	{
		public string DeviceId { get; set; }
		public DeviceTypes DeviceType { set; get; }

		public void ConvertTo(out StudyParticipantDeviceDto dto)
		{
			dto = new StudyParticipantDeviceDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}
