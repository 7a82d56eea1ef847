/*
 * A named participant group, optionally tied to a study by id; converting creates a
 * StudyParticipantGroupDto that reads its values from this entity.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.TypeConversion;

namespace Bravevan.Studies.Entities
{
	public class StudyParticipantGroup : BaseEntity, IConvertTo<StudyParticipantGroupDto>
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public int? StudyId { get; set; }
		
		public void ConvertTo(out StudyParticipantGroupDto dto)
		{
			dto = new StudyParticipantGroupDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}
