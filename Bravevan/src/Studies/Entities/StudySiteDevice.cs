/*
 * Pairs a site device's id with its device type; conversion creates a StudySiteDeviceDto and has
 * it read this entity.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.Studies.Entities
{
	public class StudySiteDevice : BaseEntity, IConvertTo<StudySiteDeviceDto>
	{
		public string DeviceId { get; set; }
		public DeviceTypes DeviceType { get; set; }

		public void ConvertTo(out StudySiteDeviceDto dto)
		{
			dto = new StudySiteDeviceDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}
