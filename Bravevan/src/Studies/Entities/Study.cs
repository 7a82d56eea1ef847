/*
 * A study with its name, sites and participant groups; conversion creates a StudyDto and has it
 * populate itself from this entity.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.TypeConversion;

namespace Bravevan.Studies.Entities
{
	public class Study : BaseEntity, IConvertTo<StudyDto>
	{
		public int Id { set; get; }
		public string Name { set; get; }
		public StudySite[] Sites { set; get; }
		public StudyParticipantGroup[] Groups { set; get; }

		public void ConvertTo(out StudyDto dto)
		{
			dto = new StudyDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}
