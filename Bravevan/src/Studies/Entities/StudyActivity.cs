/*
 * One activity in a study, with a display order, icon, the device settings to record with and the
 * annotations that can be added during it.
 */
using Bravevan.GardeVex.Entities.ProtoClasses.Session;
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities.Annotations;
using Bravevan.TypeConversion;

namespace Bravevan.Studies.Entities
{
	public class StudyActivity : BaseEntity, IConvertTo<StudyActivityDto>
	{
		public int? Id { get; set; }
		public int StudyId { get; set; }
		public int DisplayOrder { set; get; }
		public string Name { get; set; }
		public string Icon { get; set; }
		public SensorDeviceConfigs SensorDeviceConfigs { set; get; }
		public Annotation[] Annotations { set; get; }

		public void ConvertTo(out StudyActivityDto dto)
		{
			dto = new StudyActivityDto();
			dto.PopulateDtoWithEntity(this);
		}

		public override string ToString()
		{
			// Gives for example "StudyActivity (3 - Walk)"; a null Id prints as empty, giving
			// "StudyActivity ( - Walk)".
			return "StudyActivity (" + Id + " - " + Name + ")";
		}
	}
}
